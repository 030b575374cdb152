/*
 * Wraps one page of friend-record arrays with totalCount, pageSize and pageNo for protobuf-net
 * transfer. Its layout matches the first-purchase page, so both kinds of page are read the same
 * way.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfriendFriend4ProtoDataPage")]
  public class TfriendFriend4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TfriendFriend4ProtoDataPage() {}
    
    private TfriendFriend4ProtoArray _tfriendFriendArray;
    /// <summary>
    /// The array is required and is written as a length-prefixed nested message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tfriendFriendArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TfriendFriend4ProtoArray tfriendFriendArray {
      get { return _tfriendFriendArray; }
      set { _tfriendFriendArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// All three paging ints are required, so they are written even when they are zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Undeclared tags are kept here and written back when the page is reserialized.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
