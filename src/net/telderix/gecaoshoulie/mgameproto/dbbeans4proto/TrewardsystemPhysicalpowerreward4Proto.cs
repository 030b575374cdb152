/*
 * Defines three nested protobuf-net contracts for stamina rewards: a record with a begin and an
 * over time held as text, a list wrapper of such records with two update timestamps, and a page
 * wrapper carrying one list with a total count, page size and page number. Data flows from page to
 * list to record when written and is rebuilt in the same order when read. Wire tags, not property
 * names, decide compatibility, and each class keeps unknown fields in its own extension store so
 * they survive a round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemPhysicalpowerreward4Proto")]
  public class TrewardsystemPhysicalpowerreward4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor lets protobuf-net create the object first and then set
    /// each member as its tag is read.
    /// </summary>
    public TrewardsystemPhysicalpowerreward4Proto() {}
    
    private int _id;
    /// <summary>
    /// Always written because it is required, even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _beginTime = "";
    /// <summary>
    /// Kept as a string, so nothing here parses or checks the time or its format; the empty default
    /// means an empty value is not written and a reader gets "" back, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private string _overTime = "";
    /// <summary>
    /// Same handling as beginTime under tag 3; nothing here compares it with beginTime, so an over
    /// time before the begin time passes through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"overTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string overTime
    {
      get { return _overTime; }
      set { _overTime = value; }
    }
    private int _tiliNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tiliNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tiliNum
    {
      get { return _tiliNum; }
      set { _tiliNum = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Optional 64-bit fields at tags 189 to 191 are omitted when 0, so a record with a zero
    /// timestamp or del_flag reads back the same as one that never set it.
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
    /// Filled with any fields whose tags this class lacks, and created only when GetExtensionObject
    /// is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemPhysicalpowerreward4ProtoArray")]
  public class TrewardsystemPhysicalpowerreward4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TrewardsystemPhysicalpowerreward4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Tag 1 and tag 8 are distinct wire fields despite their near identical names, and each is
    /// omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list exists from construction and has no setter, so deserialization appends into it;
    /// reusing an instance for a second read mixes old and new records. Each record is written as a
    /// separate length-delimited entry under tag 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrewardsystemPhysicalpowerreward4Proto> _trewardsystemPhysicalpowerrewardItems = new global::System.Collections.Generic.List<TrewardsystemPhysicalpowerreward4Proto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"trewardsystemPhysicalpowerrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrewardsystemPhysicalpowerreward4Proto> trewardsystemPhysicalpowerrewardItems
    {
      get { return _trewardsystemPhysicalpowerrewardItems; }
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemPhysicalpowerreward4ProtoDataPage")]
  public class TrewardsystemPhysicalpowerreward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TrewardsystemPhysicalpowerreward4ProtoDataPage() {}
    
    /// <summary>
    /// Null until set and skipped on write while null, so a page read from a message without tag 1
    /// holds no list at all, not an empty one.
    /// </summary>
    private TrewardsystemPhysicalpowerreward4ProtoArray _trewardsystemPhysicalpowerrewardArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardsystemPhysicalpowerrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrewardsystemPhysicalpowerreward4ProtoArray trewardsystemPhysicalpowerrewardArray
    {
      get { return _trewardsystemPhysicalpowerrewardArray; }
      set { _trewardsystemPhysicalpowerrewardArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Required, like pageSize and pageNo, so each is written even when 0, and no value here is
    /// derived from the others or from the list length.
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
