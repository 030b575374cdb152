/*
 * Wraps a list of function-unlock rows into one protobuf-net message, each element written as a
 * nested message under tag 2. It also carries two independent long timestamps, at tags 1 and 8.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoFunctionopen4ProtoArray")]
  public class TguideinfoFunctionopen4ProtoArray : global::ProtoBuf.IExtensible {
    public TguideinfoFunctionopen4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so the serializer adds decoded rows to this existing
    /// list. Deserializing into an instance that already holds rows appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TguideinfoFunctionopen4Proto> _tguideinfoFunctionopenItems = new global::System.Collections.Generic.List<TguideinfoFunctionopen4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tguideinfoFunctionopenItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TguideinfoFunctionopen4Proto> tguideinfoFunctionopenItems {
      get { return _tguideinfoFunctionopenItems; }
    }
    
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// A separate field from lastUpdateTime at tag 1; this class never keeps the two in sync.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
