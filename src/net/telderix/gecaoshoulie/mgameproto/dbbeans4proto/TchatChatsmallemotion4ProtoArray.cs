/*
 * Groups small emoticon entries into one repeated field at tag 2, alongside two separate long
 * timestamps at tags 1 and 8. Both timestamps are optional with a default of zero, so zero values
 * are omitted from the stream.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TchatChatsmallemotion4ProtoArray")]
  public class TchatChatsmallemotion4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TchatChatsmallemotion4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Exposed only through a getter; protobuf-net adds decoded items to this existing list, so
    /// deserializing into an instance that already has items appends rather than replaces. An empty
    /// list writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TchatChatsmallemotion4Proto> _tchatChatsmallemotionItems = new global::System.Collections.Generic.List<TchatChatsmallemotion4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tchatChatsmallemotionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TchatChatsmallemotion4Proto> tchatChatsmallemotionItems
    {
      get { return _tchatChatsmallemotionItems; }
    }
  
    /// <summary>
    /// Distinct from lastUpdateTime at tag 1; setting one leaves the other untouched.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
