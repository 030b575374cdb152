/*
 * Wraps a list of TmodelCommoneffectinfo4Proto entries, together with two timestamp fields, so
 * they travel as one protobuf message. TmodelCommoneffectinfo4ProtoDataPage nests it as its
 * payload.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelCommoneffectinfo4ProtoArray")]
  public class TmodelCommoneffectinfo4ProtoArray : global::ProtoBuf.IExtensible {
    public TmodelCommoneffectinfo4ProtoArray() {}
    
    private long _lastUpdateTime;
    /// <summary>
    /// Tag 1 and tag 8 (lastUpdatedTime) are separate fields despite their near-identical names.
    /// Each is omitted from the output while it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Readonly and created up front, so the property is never null. protobuf-net adds decoded
    /// items to this existing list, so deserializing into an instance that already has items
    /// appends to them. Each entry is written as its own length-prefixed tag 10 record, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TmodelCommoneffectinfo4Proto> _tmodelCommoneffectinfoItems = new global::System.Collections.Generic.List<TmodelCommoneffectinfo4Proto>();
    [global::ProtoBuf.ProtoMember(10, Name=@"tmodelCommoneffectinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TmodelCommoneffectinfo4Proto> tmodelCommoneffectinfoItems {
      get { return _tmodelCommoneffectinfoItems; }
    }
  
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    /// <summary>
    /// Unknown fields from the incoming message are kept here, created on demand when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
