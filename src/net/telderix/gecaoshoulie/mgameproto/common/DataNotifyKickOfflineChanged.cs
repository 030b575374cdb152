/*
 * Carries one optional string, message, as protobuf field 1. It starts as string.Empty to match
 * its declared default, and fields not declared here land in the extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyKickOfflineChanged")]
  public class DataNotifyKickOfflineChanged : IExtensible {
    private IExtension extensionObject;

    private string _message = string.Empty;

    public DataNotifyKickOfflineChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty message is not written, so an empty notice and one lacking the field decode the
    /// same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string message {
      get { return this._message; }
      set { this._message = value; }
    }

  }

}
