/*
 * Defines three protobuf-net contracts for online rewards that nest into one another: a single
 * record, a list wrapper holding those records with two update timestamps, and a page wrapper
 * holding one list plus a total count, page size and page number. Serializing a page walks the
 * page, then its list, then each record, writing every tagged member, and deserializing rebuilds
 * the same chain. Each class keeps its own extension store, so fields it does not declare survive
 * a read and a rewrite.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemOnlinereward4Proto")]
  public class TrewardsystemOnlinereward4Proto : global::ProtoBuf.IExtensible
  {
    public TrewardsystemOnlinereward4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so tag 1 is always written even when id is 0; with TwosComplement a negative id
    /// costs ten bytes as a varint, so -1 takes ten bytes where 1 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    private int _rewardId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 are what identifies these fields on the wire, so renaming a property is
    /// harmless but changing a tag breaks reading data written earlier. Optional with DefaultValue
    /// 0, the field is skipped when it is 0, so a reader cannot tell a zero value from an absent
    /// one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields with tags this class does not declare; GetExtensionObject creates the store
    /// only when createIfMissing is true, so a message without unknown fields never allocates one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemOnlinereward4ProtoArray")]
  public class TrewardsystemOnlinereward4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TrewardsystemOnlinereward4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Tag 1 here and tag 8 below are separate fields despite their near identical names, and each
    /// is written only when it is non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly with no setter, so protobuf-net adds decoded records to this same list instead of
    /// replacing it, and reading into an object that already has items appends to them. Each record
    /// goes out as its own length-delimited entry under tag 7, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrewardsystemOnlinereward4Proto> _trewardsystemOnlinerewardItems = new global::System.Collections.Generic.List<TrewardsystemOnlinereward4Proto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"trewardsystemOnlinerewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrewardsystemOnlinereward4Proto> trewardsystemOnlinerewardItems
    {
      get { return _trewardsystemOnlinerewardItems; }
    }
  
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemOnlinereward4ProtoDataPage")]
  public class TrewardsystemOnlinereward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TrewardsystemOnlinereward4ProtoDataPage() {}
    
    /// <summary>
    /// Null by default and left out on write when null, so a page read from a message without tag 1
    /// has a null list rather than an empty one, and callers must check before reading items.
    /// </summary>
    private TrewardsystemOnlinereward4ProtoArray _trewardsystemOnlinerewardArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardsystemOnlinerewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrewardsystemOnlinereward4ProtoArray trewardsystemOnlinerewardArray
    {
      get { return _trewardsystemOnlinerewardArray; }
      set { _trewardsystemOnlinerewardArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// The three paging values are required and always written, zero included; nothing here checks
    /// them against the number of items in the list.
    /// </summary>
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
