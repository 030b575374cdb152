/*
 * Defines protobuf-net contracts for target-condition rows: a single record, a batch holding many
 * records plus two timestamps, and a page holding one batch plus paging counts. On serialization
 * data nests inward: the page wraps the batch, the batch wraps a list of records, and each record
 * carries two integer parameter lists. Each type keeps its own extension object, so fields under
 * tags it does not declare survive a read-then-write round trip.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{    
  /// <summary>
  /// Tag numbers, not member order, define the wire layout. Tags 189 to 191 hold timestamp and
  /// deletion data, kept apart from the row's own tags 1 to 5. Renumbering any tag makes previously
  /// written data decode into the wrong members.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TblskillTargetcond4Proto")]
  public class TblskillTargetcond4Proto : IExtensible
  {
    public TblskillTargetcond4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so it is written even when zero. TwosComplement is plain varint encoding, so a
    /// negative id takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as an empty string to match DefaultValue. An unset description is therefore left off
    /// the wire and reads back as empty rather than null.
    /// </summary>
    private string _selectDesc = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"selectDesc", DataFormat = DataFormat.Default)]
    public string selectDesc
    {
      get { return _selectDesc; }
      set { _selectDesc = value; }
    }
    private string _enumName = "";
    [ProtoMember(3, IsRequired = false, Name=@"enumName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string enumName
    {
      get { return _enumName; }
      set { _enumName = value; }
    }
    /// <summary>
    /// Getter-only and created once, so it is never null. protobuf-net adds decoded elements into
    /// this same list, so reading into a reused instance appends to what it already holds. Without
    /// IsPacked, each element is written as its own tag 4 field.
    /// </summary>
    private readonly List<int> _canshu1 = new List<int>();
    [ProtoMember(4, Name=@"canshu1", DataFormat = DataFormat.TwosComplement)]
    public List<int> canshu1
    {
      get { return _canshu1; }
    }

    private readonly List<int> _canshu2 = new List<int>();
    [ProtoMember(5, Name=@"canshu2", DataFormat = DataFormat.TwosComplement)]
    public List<int> canshu2
    {
      get { return _canshu2; }
    }

    /// <summary>
    /// Zero matches DefaultValue and is omitted on write, as with the two fields below. A zero
    /// timestamp and an absent one therefore read back the same.
    /// </summary>
    private long _added_time_long;
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject only when an unknown tag is read or
    /// createIfMissing is true. It holds those fields so they are written out again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"TblskillTargetcond4ProtoArray")]
  public class TblskillTargetcond4ProtoArray : IExtensible
  {
    public TblskillTargetcond4ProtoArray() {}
    
    /// <summary>
    /// Items use tag 2 and lastUpdateTime uses tag 1. protobuf-net writes fields in tag order, so
    /// the timestamp comes before the items regardless of declaration order.
    /// </summary>
    private readonly List<TblskillTargetcond4Proto> _tblskillTargetcondItems = new List<TblskillTargetcond4Proto>();
    [ProtoMember(2, Name=@"tblskillTargetcondItems", DataFormat = DataFormat.Default)]
    public List<TblskillTargetcond4Proto> tblskillTargetcondItems
    {
      get { return _tblskillTargetcondItems; }
    }

    private long _lastUpdateTime;
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Tag 8 is independent of tag 1. Neither timestamp is computed from the items; both are stored
    /// exactly as set.
    /// </summary>
    private long _lastUpdatedTime;
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"TblskillTargetcond4ProtoDataPage")]
  public class TblskillTargetcond4ProtoDataPage : IExtensible
  {
    public TblskillTargetcond4ProtoDataPage() {}
    
    private TblskillTargetcond4ProtoArray _tblskillTargetcondArray;
    [ProtoMember(1, IsRequired = true, Name=@"tblskillTargetcondArray", DataFormat = DataFormat.Default)]
    public TblskillTargetcond4ProtoArray tblskillTargetcondArray
    {
      get { return _tblskillTargetcondArray; }
      set { _tblskillTargetcondArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Required like the other page members, so zero counts are still written. For example, a page
    /// with totalCount 0 and pageNo 0 keeps both fields on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
