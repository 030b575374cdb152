/*
 * Sends a single PlayerGuideInfo message from the herogrow namespace under optional tag 1. Any
 * tags this class does not know are stored in the extension object rather than lost.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyPlayerGuideInfoChanged")]
  public class DataNotifyPlayerGuideInfoChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerGuideInfo _playerGuideInfo;
    private IExtension extensionObject;

    public DataNotifyPlayerGuideInfoChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// A null playerGuideInfo produces no bytes. When the field is missing on input, the property
    /// stays at its initial null, so callers see null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="playerGuideInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerGuideInfo playerGuideInfo {
      get { return this._playerGuideInfo; }
      set { this._playerGuideInfo = value; }
    }

  }

}
