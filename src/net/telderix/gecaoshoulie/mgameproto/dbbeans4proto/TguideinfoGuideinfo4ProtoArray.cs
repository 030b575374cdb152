/*
 * Wraps guide definition rows into a single protobuf-net message, laid out like the
 * function-unlock array type. Each row is written as a nested message under tag 2, alongside two
 * separate long timestamps at tags 1 and 8.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoGuideinfo4ProtoArray")]
  public class TguideinfoGuideinfo4ProtoArray : global::ProtoBuf.IExtensible {
    public TguideinfoGuideinfo4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created with the instance and never replaced, so it is never null. The
    /// serializer appends decoded rows to it, so merging data into a populated instance grows the
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TguideinfoGuideinfo4Proto> _tguideinfoGuideinfoItems = new global::System.Collections.Generic.List<TguideinfoGuideinfo4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tguideinfoGuideinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TguideinfoGuideinfo4Proto> tguideinfoGuideinfoItems {
      get { return _tguideinfoGuideinfoItems; }
    }
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the lazily created store of unknown fields, so data carrying undeclared tags is kept
    /// when the message is written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
