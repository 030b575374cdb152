/*
 * Wraps a repeated list of friend records between two optional long timestamps for protobuf-net
 * encoding. Each list element travels as its own nested message under tag 2.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfriendFriend4ProtoArray")]
  public class TfriendFriend4ProtoArray : global::ProtoBuf.IExtensible {
    public TfriendFriend4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private readonly global::System.Collections.Generic.List<TfriendFriend4Proto> _tfriendFriendItems = new global::System.Collections.Generic.List<TfriendFriend4Proto>();
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net appends into it and it is never
    /// null. Repeated tag-2 entries accumulate in arrival order, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tfriendFriendItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TfriendFriend4Proto> tfriendFriendItems {
      get { return _tfriendFriendItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// This is tag 8, a separate field from lastUpdateTime at tag 1. Each one is skipped when it is
    /// zero.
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
