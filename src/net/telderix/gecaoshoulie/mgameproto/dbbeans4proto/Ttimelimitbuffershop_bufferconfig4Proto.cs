/*
 * Defines two protobuf-net message types for buff-shop configuration. The first is a list message
 * holding repeated config entries plus two timestamp fields. The second is a page message that
 * wraps one such list together with total count, page size and page number. When decoding, the
 * page hands over its nested list through a property that may be null, while the list collection
 * itself always exists and is filled by appending decoded entries. Both types keep unrecognised
 * fields in an extension object, so those fields survive a decode-then-encode round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtimelimitbuffershopBufferconfig4ProtoArray")]
  public class TtimelimitbuffershopBufferconfig4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TtimelimitbuffershopBufferconfig4ProtoArray() {}
    
    /// <summary>
    /// Optional field at tag 1 with default 0: protobuf-net does not write it when it is 0, so a
    /// reader cannot tell a 0 that was sent from a field that was absent.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly and getter-only, so the list is never null. protobuf-net adds each element decoded
    /// from tag 6 to this existing list, so decoding into an already-filled instance appends rather
    /// than replaces. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtimelimitbuffershopBufferconfig4Proto> _ttimelimitbuffershopBufferconfigItems = new global::System.Collections.Generic.List<TtimelimitbuffershopBufferconfig4Proto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"ttimelimitbuffershopBufferconfigItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtimelimitbuffershopBufferconfig4Proto> ttimelimitbuffershopBufferconfigItems
    {
      get { return _ttimelimitbuffershopBufferconfigItems; }
    }
  
    /// <summary>
    /// A separate timestamp at tag 8 that follows the same omit-when-0 rule as tag 1 and is
    /// independent of it.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtimelimitbuffershopBufferconfig4ProtoDataPage")]
  public class TtimelimitbuffershopBufferconfig4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TtimelimitbuffershopBufferconfig4ProtoDataPage() {}
    
    /// <summary>
    /// Optional and null by default; if the message lacks tag 1 the getter returns null, so callers
    /// must check it before reading the items.
    /// </summary>
    private TtimelimitbuffershopBufferconfig4ProtoArray _ttimelimitbuffershopBufferconfigArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttimelimitbuffershopBufferconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtimelimitbuffershopBufferconfig4ProtoArray ttimelimitbuffershopBufferconfigArray
    {
      get { return _ttimelimitbuffershopBufferconfigArray; }
      set { _ttimelimitbuffershopBufferconfigArray = value; }
    }
  
    /// <summary>
    /// Required fields are always written, including when the value is 0, unlike the optional
    /// fields above.
    /// </summary>
    private int _totalCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
  
    private int _pageSize = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
  
    private int _pageNo = default(int);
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
