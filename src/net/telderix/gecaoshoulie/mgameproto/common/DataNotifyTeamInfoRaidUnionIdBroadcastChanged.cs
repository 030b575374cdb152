/*
 * Sends a single int, newRaidUnionId, as optional field 1 in varint form. Fields outside tag 1 are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTeamInfoRaidUnionIdBroadcastChanged")]
  public class DataNotifyTeamInfoRaidUnionIdBroadcastChanged : IExtensible {
    private int _newRaidUnionId;
    private IExtension extensionObject;

    public DataNotifyTeamInfoRaidUnionIdBroadcastChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// An id of 0 matches the default and is not transmitted, so a zero id and a missing one cannot
    /// be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="newRaidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newRaidUnionId {
      get { return this._newRaidUnionId; }
      set { this._newRaidUnionId = value; }
    }

  }

}
