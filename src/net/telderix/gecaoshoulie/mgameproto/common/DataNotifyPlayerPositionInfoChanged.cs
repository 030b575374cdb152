/*
 * Wraps one PlayerPositionInfo message from the herogrow namespace as optional field 1.
 * Unrecognised incoming fields are held in the extension object so they round-trip.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyPlayerPositionInfoChanged")]
  public class DataNotifyPlayerPositionInfoChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerPositionInfo _playerPositionInfo;
    private IExtension extensionObject;

    public DataNotifyPlayerPositionInfoChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Left null, playerPositionInfo is skipped when writing. A message without tag 1 reads back
    /// with the property null, indistinguishable from an explicit unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="playerPositionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerPositionInfo playerPositionInfo {
      get { return this._playerPositionInfo; }
      set { this._playerPositionInfo = value; }
    }

  }

}
