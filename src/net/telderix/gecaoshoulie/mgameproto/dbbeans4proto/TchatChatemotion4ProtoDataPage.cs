/*
 * Carries one page of chat emotion records through protobuf-net: a nested array message under tag
 * 1 and three int counters under tags 2 to 4 that place the page within the whole result. Every
 * member is required, so each is written even when zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TchatChatemotion4ProtoDataPage")]
  public class TchatChatemotion4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TchatChatemotion4ProtoDataPage() {}
    
    /// <summary>
    /// Null until it is assigned or filled by deserialization; the empty constructor never creates
    /// it.
    /// </summary>
    private TchatChatemotion4ProtoArray _tchatChatemotionArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tchatChatemotionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TchatChatemotion4ProtoArray tchatChatemotionArray
    {
      get { return _tchatChatemotionArray; }
      set { _tchatChatemotionArray = value; }
    }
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
    /// <summary>
    /// Lazily created store that keeps fields this contract does not declare, so they survive a
    /// read and rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
