/*
 * Wraps a single DebugConfig message as optional protobuf field 1. The contract name matches the
 * class name, and incoming fields with undeclared tags are held by the extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyDebugSetConfigChanged")]
  public class DataNotifyDebugSetConfigChanged : global::ProtoBuf.IExtensible {
    private DebugConfig _debugConfig;

    private global::ProtoBuf.IExtension extensionObject;

    public DataNotifyDebugSetConfigChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Nothing is written while debugConfig is null. On reading, a missing field 1 leaves the null
    /// the field started with.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="debugConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DebugConfig debugConfig {
      get { return this._debugConfig; }
      set { this._debugConfig = value; }
    }

  }

}
