/*
 * Defines protobuf-net message contracts for two character state tables, each in three layers: a
 * row record, a list wrapper that carries rows with update timestamps, and a page wrapper that
 * nests one list with counts. On write, data flows inward: a page writes its list as a nested
 * message, and the list writes each row as a repeated entry in list order. The types hold no logic
 * and share no state. Each instance keeps its own extension object, so fields it does not declare
 * survive a read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

  /// <summary>
  /// Row of the action map: one action name paired with the action that follows it and a float
  /// switch value, plus the bookkeeping fields at tags 189 to 191 that the other row type also
  /// uses.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblstatusActionstatusmap4Proto")]
  public class TblstatusActionstatusmap4Proto : global::ProtoBuf.IExtensible
  {
    public TblstatusActionstatusmap4Proto() {}
    
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net always write id, even when it is 0. With TwosComplement it is
    /// a plain varint, so id 5 takes one byte while a negative id such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Initialized to empty, so an instance whose actionName was never received reads as empty
    /// rather than null. Because the DefaultValue is also empty, an empty name is left off the wire
    /// when written.
    /// </summary>
    private string _actionName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actionName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
    public string actionName
    {
      get { return _actionName; }
      set { _actionName = value; }
    }
    /// <summary>
    /// Follows the same initialize-and-omit rule as actionName.
    /// </summary>
    private string _nextActionName = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextActionName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
    public string nextActionName
    {
      get { return _nextActionName; }
      set { _nextActionName = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four raw bytes. A value of 0 equals the default and is not
    /// written, so a reader cannot tell 0 from an absent field.
    /// </summary>
    private float _nextActionSwitchNtime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextActionSwitchNtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float nextActionSwitchNtime
    {
      get { return _nextActionSwitchNtime; }
      set { _nextActionSwitchNtime = value; }
    }
    /// <summary>
    /// Field numbers above 15 need a two-byte key: tag 189 gives key (189 &lt;&lt; 3) | 0 = 1512,
    /// which encodes as two varint bytes. Tags 189 to 191 are the same in both row types.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Stored as an int with no range check; any value, including negatives, round-trips unchanged.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields from the wire that this contract does not declare, so they are written back
    /// out. GetExtensionObject creates it on first use only when createIfMissing is true; otherwise
    /// it can stay null. It is implemented explicitly, so it is reachable only through the
    /// IExtensible interface.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// List wrapper for action-map rows with two separate long timestamps at tags 1 and 8; setting
  /// one never changes the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblstatusActionstatusmap4ProtoArray")]
  public class TblstatusActionstatusmap4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TblstatusActionstatusmap4ProtoArray() {}
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly with no setter, so protobuf-net fills the existing list on read, and deserializing
    /// into an instance that already holds rows appends to them rather than replacing them. Rows
    /// are written as repeated tag-2 entries in list order, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TblstatusActionstatusmap4Proto> _tblstatusActionstatusmapItems = new global::System.Collections.Generic.List<TblstatusActionstatusmap4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tblstatusActionstatusmapItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TblstatusActionstatusmap4Proto> tblstatusActionstatusmapItems
    {
      get { return _tblstatusActionstatusmapItems; }
    }
  
    /// <summary>
    /// Tag 8 still fits in a one-byte key, since (8 &lt;&lt; 3) | 0 = 64. It is optional and
    /// omitted when 0, like lastUpdateTime.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Page wrapper: one nested list plus three counts, all marked required so each is written even
  /// when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblstatusActionstatusmap4ProtoDataPage")]
  public class TblstatusActionstatusmap4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TblstatusActionstatusmap4ProtoDataPage() {}
    
    /// <summary>
    /// Starts null and is never created here, so a fresh page has no list until one is assigned or
    /// read from the wire.
    /// </summary>
    private TblstatusActionstatusmap4ProtoArray _tblstatusActionstatusmapArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblstatusActionstatusmapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TblstatusActionstatusmap4ProtoArray tblstatusActionstatusmapArray
    {
      get { return _tblstatusActionstatusmapArray; }
      set { _tblstatusActionstatusmapArray = value; }
    }
    /// <summary>
    /// No relation among totalCount, pageSize and pageNo is checked; each is stored exactly as set.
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

  /// <summary>
  /// Row of the status-condition table: a from-name and to-name pair with two int fields,
  /// zhudongqiehuan and beidongqiehuan, and the same bookkeeping tags 189 to 191 as the action-map
  /// row.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblstatusStatuscondition4Proto")]
  public class TblstatusStatuscondition4Proto : global::ProtoBuf.IExtensible
  {
    public TblstatusStatuscondition4Proto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// statusNameFrom and statusNameTo follow the empty-default rule: an empty value is not
    /// written, and an absent one reads back as the empty initializer.
    /// </summary>
    private string _statusNameFrom = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"statusNameFrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
    public string statusNameFrom
    {
      get { return _statusNameFrom; }
      set { _statusNameFrom = value; }
    }
    private string _statusNameTo = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"statusNameTo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
    public string statusNameTo
    {
      get { return _statusNameTo; }
      set { _statusNameTo = value; }
    }
    /// <summary>
    /// Optional int with default 0, so 0 is never written and a missing field reads as 0. Any other
    /// value is kept, and negatives cost ten bytes as varints.
    /// </summary>
    private int _zhudongqiehuan;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zhudongqiehuan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int zhudongqiehuan
    {
      get { return _zhudongqiehuan; }
      set { _zhudongqiehuan = value; }
    }
    /// <summary>
    /// Same encoding and default as zhudongqiehuan, at tag 5.
    /// </summary>
    private int _beidongqiehuan;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"beidongqiehuan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int beidongqiehuan
    {
      get { return _beidongqiehuan; }
      set { _beidongqiehuan = value; }
    }
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Per-instance unknown-field store, with the same behavior as in the action-map row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same shape as the action-map list wrapper, holding status-condition rows instead.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblstatusStatuscondition4ProtoArray")]
  public class TblstatusStatuscondition4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TblstatusStatuscondition4ProtoArray() {}
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Like the action-map list, this is filled in place on read, so reusing an instance for a
    /// second deserialize accumulates rows from both.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TblstatusStatuscondition4Proto> _tblstatusStatusconditionItems = new global::System.Collections.Generic.List<TblstatusStatuscondition4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tblstatusStatusconditionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TblstatusStatuscondition4Proto> tblstatusStatusconditionItems
    {
      get { return _tblstatusStatusconditionItems; }
    }
  
    /// <summary>
    /// Distinct from lastUpdateTime at tag 1; both are optional and omitted when 0.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same page layout as the action-map page, wrapping a status-condition list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblstatusStatuscondition4ProtoDataPage")]
  public class TblstatusStatuscondition4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TblstatusStatuscondition4ProtoDataPage() {}
    
    /// <summary>
    /// Null until assigned or read, as in the action-map page.
    /// </summary>
    private TblstatusStatuscondition4ProtoArray _tblstatusStatusconditionArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblstatusStatusconditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TblstatusStatuscondition4ProtoArray tblstatusStatusconditionArray
    {
      get { return _tblstatusStatusconditionArray; }
      set { _tblstatusStatusconditionArray = value; }
    }
    /// <summary>
    /// Because the counts are required, a page with totalCount, pageSize and pageNo all 0 still
    /// writes all three, each as a one-byte key and a one-byte value.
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
    /// <summary>
    /// Extension store for this page only; the nested list keeps its own separately.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
