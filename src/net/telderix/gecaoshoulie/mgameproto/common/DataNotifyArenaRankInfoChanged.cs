/*
 * Carries one optional nested FightInfoItem4Notice message as protobuf field 1. Any incoming
 * fields this class does not declare are kept in a lazily created extension object, so they
 * survive a read followed by a rewrite.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyArenaRankInfoChanged")]
  public class DataNotifyArenaRankInfoChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.arena.FightInfoItem4Notice _records;
    private IExtension extensionObject;

    public DataNotifyArenaRankInfoChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Null is the declared default, so a null records is left off the wire. When field 1 is
    /// absent, reading leaves the property null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.arena.FightInfoItem4Notice records {
      get { return this._records; }
      set { this._records = value; }
    }

  }

}
