/*
 * Carries one page of small emoticon entries through protobuf-net, wrapping the array message at
 * tag 1 with total count, page size and page number at tags 2 to 4. All four are required, so each
 * int is written even when it holds zero, and the ints use plain varint encoding.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TchatChatsmallemotion4ProtoDataPage")]
  public class TchatChatsmallemotion4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TchatChatsmallemotion4ProtoDataPage() {}
    
    /// <summary>
    /// Not created by the constructor; it remains null until it is set or read from the stream.
    /// </summary>
    private TchatChatsmallemotion4ProtoArray _tchatChatsmallemotionArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tchatChatsmallemotionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TchatChatsmallemotion4ProtoArray tchatChatsmallemotionArray
    {
      get { return _tchatChatsmallemotionArray; }
      set { _tchatChatsmallemotionArray = value; }
    }
    /// <summary>
    /// With TwosComplement, a negative int is encoded as a ten-byte varint, while small
    /// non-negative counts take one byte.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
