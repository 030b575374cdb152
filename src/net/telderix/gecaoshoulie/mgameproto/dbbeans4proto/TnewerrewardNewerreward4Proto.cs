/*
 * Defines the protobuf-net contracts for per-day new-player reward records: a single record, a
 * list wrapper with two timestamp fields, and a page wrapper that adds paging counts around one
 * list. Deserialization fills the page, then its list, then each record. Each level keeps an
 * extension object for unrecognized fields. Fields without ProtoMember are not serialized, and
 * non-required fields equal to their DefaultValue are omitted when written.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerreward4Proto")]
  public class TnewerrewardNewerreward4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net calls this parameterless constructor to create each record while reading.
    /// </summary>
    public TnewerrewardNewerreward4Proto() {}
    
    /// <summary>
    /// Required, so the field is written even at 0. For example, id 12 encodes as key 08 followed
    /// by 0C.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Key 0x10 (field 2, varint), so day 3 encodes as 10 03. Day 0 matches the default and is not
    /// written, and it reads back as 0.
    /// </summary>
    private int _day = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day {
      get { return _day; }
      set { _day = value; }
    }
    private int _activityTypeId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityTypeId {
      get { return _activityTypeId; }
      set { _activityTypeId = value; }
    }
    private string _conditionId = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"conditionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string conditionId {
      get { return _conditionId; }
      set { _conditionId = value; }
    }
    private int _labelType = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"labelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int labelType {
      get { return _labelType; }
      set { _labelType = value; }
    }
    /// <summary>
    /// The bookkeeping tags 189–191 each take a two-byte key because they exceed 15, and zero
    /// values are omitted.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject to hold unknown fields, so they round-trip
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerreward4ProtoArray")]
  public class TnewerrewardNewerreward4ProtoArray : global::ProtoBuf.IExtensible {
    public TnewerrewardNewerreward4ProtoArray() {}
    
    /// <summary>
    /// Field 1 and field 8 are stored independently, and each is omitted when it is 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// protobuf-net fills this list in place through the getter; it is never replaced and never
    /// null. Reading twice into the same instance appends the second set of records after the
    /// first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TnewerrewardNewerreward4Proto> _tnewerrewardNewerrewardItems = new global::System.Collections.Generic.List<TnewerrewardNewerreward4Proto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"tnewerrewardNewerrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TnewerrewardNewerreward4Proto> tnewerrewardNewerrewardItems {
      get { return _tnewerrewardNewerrewardItems; }
    }
  
    private long _lastUpdatedTime = default(long);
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerreward4ProtoDataPage")]
  public class TnewerrewardNewerreward4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TnewerrewardNewerreward4ProtoDataPage() {}
    
    /// <summary>
    /// Left null when field 1 is absent from the input, and skipped when writing while null.
    /// </summary>
    private TnewerrewardNewerreward4ProtoArray _tnewerrewardNewerrewardArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tnewerrewardNewerrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TnewerrewardNewerreward4ProtoArray tnewerrewardNewerrewardArray {
      get { return _tnewerrewardNewerrewardArray; }
      set { _tnewerrewardNewerrewardArray = value; }
    }
    /// <summary>
    /// Required like pageSize and pageNo, so all three appear on the wire even when 0. None of them
    /// is checked against the number of items in the array.
    /// </summary>
    private int _totalCount;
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
    /// <summary>
    /// Unknown fields found while reading a page are kept here and written back when the page is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
