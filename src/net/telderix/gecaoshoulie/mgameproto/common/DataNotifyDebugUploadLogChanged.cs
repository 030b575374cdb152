/*
 * Holds two optional strings, startSuffix as field 1 and endSuffix as field 2. Both start as empty
 * strings, which matches their declared default of "". Fields outside these two tags are stored in
 * the extension object instead of being discarded.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyDebugUploadLogChanged")]
  public class DataNotifyDebugUploadLogChanged : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// This starts as string.Empty rather than null, so an instance that never receives field 1
    /// reports "", just as the DefaultValue attribute states.
    /// </summary>
    private string _startSuffix = string.Empty;

    private string _endSuffix = string.Empty;

    public DataNotifyDebugUploadLogChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="startSuffix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string startSuffix {
      get { return this._startSuffix; }
      set { this._startSuffix = value; }
    }

    /// <summary>
    /// An empty endSuffix equals the default and is not written. For "ab" the bytes are key 0x12
    /// (field 2, length-delimited), then length 0x02, then the two characters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="endSuffix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string endSuffix {
      get { return this._endSuffix; }
      set { this._endSuffix = value; }
    }

  }

}
