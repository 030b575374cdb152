/*
 * Wraps one PlayerGameSetting message from the herogrow namespace as optional field 1. Fields not
 * declared here are held in an extension object that is created only when first requested.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyPlayerGameSettingChanged")]
  public class DataNotifyPlayerGameSettingChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerGameSetting _playerGameSetting;
    private IExtension extensionObject;

    public DataNotifyPlayerGameSettingChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Null is the default, so an unset playerGameSetting is skipped on write. An absent field 1
    /// decodes as null, and code reading this property has to allow for that.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="playerGameSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerGameSetting playerGameSetting {
      get { return this._playerGameSetting; }
      set { this._playerGameSetting = value; }
    }

  }

}
