/*
 * Describes reward-type settings records for protobuf-net in the same three-layer shape: a flat
 * record, a wrapper that owns a readonly list of records, and a page that nests one wrapper with
 * paging counts. Values move in and out only through property setters and the serializer, with no
 * checks or conversions. Each type keeps an extension slot that carries fields with unrecognised
 * tags through a read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// id is tag 1, the settings follow at tags 2 to 6, and the bookkeeping fields sit at tags 189
  /// to 191.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackRewardtype4Proto")]
  public class TrewardbackRewardtype4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// rewardBackType is a string here while the entry record declares a member of the same name as
    /// int, so values of the two cannot be compared directly.
    /// </summary>
    private string _rewardBackType = string.Empty;
    private string _rewardBackDetail = string.Empty;
    private int _isOpen;
    private int _rewardType;
    private int _parameter;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Null until the serializer requests it while reading unknown fields; it then keeps them for
    /// rewriting.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    public TrewardbackRewardtype4Proto () {}
    
    /// <summary>
    /// Reached only through an IExtensible reference; the helper creates the holder on first demand
    /// via the ref argument.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Required, so the id is written even when it is 0, and a default-constructed record carries
    /// id 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardBackType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardBackType
    {
      get { return _rewardBackType; }
      set { _rewardBackType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardBackDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardBackDetail
    {
      get { return _rewardBackDetail; }
      set { _rewardBackDetail = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardType
    {
      get { return _rewardType; }
      set { _rewardType = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"parameter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int parameter
    {
      get { return _parameter; }
      set { _parameter = value; }
    }
    /// <summary>
    /// Omitted on write when 0 because of the DefaultValue and IsRequired false, and left at 0 when
    /// absent on read; negative values cost ten bytes as a twos-complement varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// A del_flag of 0 is never written, so absent and 0 read back the same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  }
  
  /// <summary>
  /// Holds the settings list plus two independent long stamps at tags 1 and 8, neither set by this
  /// class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackRewardtype4ProtoArray")]
  public class TrewardbackRewardtype4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Never null; with no setter, protobuf-net adds decoded items to this same list, so reading
    /// into a reused wrapper accumulates items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrewardbackRewardtype4Proto> _trewardbackRewardtypeItems = new global::System.Collections.Generic.List<TrewardbackRewardtype4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;
    
    public TrewardbackRewardtype4ProtoArray () {}
    
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Each item goes out as its own length-prefixed sub-message under tag 2, in list order; an
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"trewardbackRewardtypeItems")]
    public global::System.Collections.Generic.List<TrewardbackRewardtype4Proto> trewardbackRewardtypeItems
    {
      get { return _trewardbackRewardtypeItems; }
    }
  
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }
  
  /// <summary>
  /// One nested wrapper plus paging counts; the counts are not checked against the number of items.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackRewardtype4ProtoDataPage")]
  public class TrewardbackRewardtype4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    private TrewardbackRewardtype4ProtoArray _trewardbackRewardtypeArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;
    
    public TrewardbackRewardtype4ProtoDataPage () {}
    
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Null on a new page and after reading a message that lacks tag 1; when null, it is left out
    /// on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TrewardbackRewardtypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrewardbackRewardtype4ProtoArray trewardbackRewardtypeArray
    {
      get { return _trewardbackRewardtypeArray; }
      set { _trewardbackRewardtypeArray = value; }
    }
    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
  }
  
}
