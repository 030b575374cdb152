/*
 * Declares protobuf-net message contracts for one record, a list of those records, and a paged
 * result that wraps the list. The three classes contain no logic beyond property accessors;
 * protobuf-net reads the ProtoContract and ProtoMember attributes to decide how each member is
 * encoded, so tag numbers and flags define the wire format. Data nests one level per class: a page
 * holds one array object, and the array holds a list of records plus two timestamps. Each class
 * keeps its own extension object, so fields it does not declare are kept when a message is read
 * and written back.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

         
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The contract Name is used only for schema naming; encoded data identifies members by tag
  /// number alone, so renaming a C# property leaves existing data readable, but changing a tag
  /// number breaks it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TbaptizationBaptizeaptitude4Proto")]
  [global::System.Serializable]
  public class TbaptizationBaptizeaptitude4Proto : global::ProtoBuf.IExtensible
  {
             
    /// <summary>
    /// Carries no initializer because id is marked required below and is written on every
    /// serialization, including when it is zero.
    /// </summary>
    private int _id;
    /// <summary>
    /// Each default(int) initializer matches its DefaultValue attribute. protobuf-net does not
    /// write an optional member whose value equals its DefaultValue, so a zero is sent as absent
    /// and reads back as zero from this initializer; keeping the two equal is what makes that round
    /// trip correct.
    /// </summary>
    private int _baptizeType = default(int);
    private int _valueMin = default(int);
    private int _valueMax = default(int);
    private int _qualityOdds1 = default(int);
    private int _qualityOdds2 = default(int);
    private int _qualityOdds3 = default(int);
    private int _qualityOdds4 = default(int);
    private int _qualityOdds5 = default(int);
    private int _aptitudeMin1 = default(int);
    private int _aptitudeMax1 = default(int);
    private int _aptitudeMin2 = default(int);
    private int _aptitudeMax2 = default(int);
    private int _aptitudeMin3 = default(int);
    private int _aptitudeMax3 = default(int);
    private int _aptitudeMin4 = default(int);
    private int _aptitudeMax4 = default(int);
    private int _aptitudeMin5 = default(int);
    private int _aptitudeMax5 = default(int);
    private int _expendId = default(int);
    private int _expendNum = default(int);
    private int _expendCurrencyType = default(int);
    private int _expendCurrencyNum = default(int);
    /// <summary>
    /// The 0L initializers equal default(long), matching the DefaultValue attributes on the two
    /// timestamp properties.
    /// </summary>
    private long _added_time_long = 0L;
    private long _lastupdated_time_long = 0L;
    private int _del_flag = default(int);
    /// <summary>
    /// Tag numbers need not follow declaration order: id is tag 21 while baptizeType, declared
    /// after it, is tag 1. IsRequired = true forces id onto the wire even when its value is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint. Small non-negative values stay short, but any negative
    /// int takes ten bytes because it is sign-extended to 64 bits before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baptizeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int baptizeType
    {
      get { return _baptizeType; }
      set { _baptizeType = value; }
    }
    /// <summary>
    /// valueMin and valueMax use tags 22 and 23, after id's 21, although they are declared before
    /// the members tagged 2 to 20.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"valueMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int valueMin
    {
      get { return _valueMin; }
      set { _valueMin = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"valueMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int valueMax
    {
      get { return _valueMax; }
      set { _valueMax = value; }
    }
    /// <summary>
    /// qualityOdds1 to qualityOdds5 take consecutive tags 2 to 6. The aptitude members that follow
    /// continue at 7 to 16, alternating min and max, so aptitudeMin3 is tag 11 and aptitudeMax3 is
    /// tag 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qualityOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qualityOdds1
    {
      get { return _qualityOdds1; }
      set { _qualityOdds1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"qualityOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qualityOdds2
    {
      get { return _qualityOdds2; }
      set { _qualityOdds2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"qualityOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qualityOdds3
    {
      get { return _qualityOdds3; }
      set { _qualityOdds3 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"qualityOdds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qualityOdds4
    {
      get { return _qualityOdds4; }
      set { _qualityOdds4 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qualityOdds5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qualityOdds5
    {
      get { return _qualityOdds5; }
      set { _qualityOdds5 = value; }
    }
    /// <summary>
    /// Tags 1 to 15 fit in a one-byte field key. From aptitudeMax5 (tag 16) onward each key takes
    /// two bytes, so changing a tag across that boundary also changes message size.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aptitudeMin1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMin1
    {
      get { return _aptitudeMin1; }
      set { _aptitudeMin1 = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"aptitudeMax1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMax1
    {
      get { return _aptitudeMax1; }
      set { _aptitudeMax1 = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"aptitudeMin2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMin2
    {
      get { return _aptitudeMin2; }
      set { _aptitudeMin2 = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"aptitudeMax2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMax2
    {
      get { return _aptitudeMax2; }
      set { _aptitudeMax2 = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"aptitudeMin3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMin3
    {
      get { return _aptitudeMin3; }
      set { _aptitudeMin3 = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"aptitudeMax3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMax3
    {
      get { return _aptitudeMax3; }
      set { _aptitudeMax3 = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"aptitudeMin4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMin4
    {
      get { return _aptitudeMin4; }
      set { _aptitudeMin4 = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"aptitudeMax4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMax4
    {
      get { return _aptitudeMax4; }
      set { _aptitudeMax4 = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"aptitudeMin5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMin5
    {
      get { return _aptitudeMin5; }
      set { _aptitudeMin5 = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"aptitudeMax5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aptitudeMax5
    {
      get { return _aptitudeMax5; }
      set { _aptitudeMax5 = value; }
    }
    /// <summary>
    /// The four expend members take tags 17 to 20, closing the consecutive run that starts at tag
    /// 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"expendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendId
    {
      get { return _expendId; }
      set { _expendId = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"expendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum
    {
      get { return _expendNum; }
      set { _expendNum = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"expendCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendCurrencyType
    {
      get { return _expendCurrencyType; }
      set { _expendCurrencyType = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"expendCurrencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendCurrencyNum
    {
      get { return _expendCurrencyNum; }
      set { _expendCurrencyNum = value; }
    }
    /// <summary>
    /// The timestamp and flag members use tags 189 to 191, far from the 1 to 23 range. Tag 189
    /// gives the key (189 &lt;&lt; 3) | 0 = 1512, which encodes as a two-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// del_flag is stored as a plain int with default 0; as an optional member, a zero is omitted
    /// on the wire like the other optional ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they survive a read-then-write. The
    /// explicit interface method creates the store lazily, and only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a repeated field of records together with two long timestamps.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TbaptizationBaptizeaptitude4ProtoArray")]
  [global::System.Serializable]
  public class TbaptizationBaptizeaptitude4ProtoArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly, created at construction and exposed without a setter, so it is never
    /// null. protobuf-net fills it by adding items to this existing list, which means deserializing
    /// into an instance that already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationBaptizeaptitude4Proto> _tbaptizationBaptizeaptitudeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationBaptizeaptitude4Proto>();
    /// <summary>
    /// With DataFormat.Default on a message type, each record is written as its own
    /// length-delimited entry under tag 2, repeated once per item. An empty list writes nothing and
    /// reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tbaptizationBaptizeaptitudeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationBaptizeaptitude4Proto> tbaptizationBaptizeaptitudeItems
    {
      get { return _tbaptizationBaptizeaptitudeItems; }
    }
  
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate members with separate tags.
    /// A reader sees only the one the sender filled, and the other stays 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Same lazily created store for undeclared tags as in the record class, held per instance of
    /// the array wrapper.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one array of records together with three int paging values. All four members are
  /// marked required, so every one is written even when it is zero.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TbaptizationBaptizeaptitude4ProtoDataPage")]
  [global::System.Serializable]
  public class TbaptizationBaptizeaptitude4ProtoDataPage : global::ProtoBuf.IExtensible
  {
             
    /// <summary>
    /// Unlike the list inside the array class, this reference has no initializer. It stays null
    /// until it is assigned or set by deserialization, so code must check or assign it before
    /// reading items through it.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationBaptizeaptitude4ProtoArray _tbaptizationBaptizeaptitudeArray;
    /// <summary>
    /// totalCount, pageSize and pageNo are plain ints with no DefaultValue attributes. Because they
    /// are required, a page where all three are 0 still encodes them explicitly.
    /// </summary>
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    /// <summary>
    /// DataFormat.Default here encodes the nested array object as a length-delimited embedded
    /// message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tbaptizationBaptizeaptitudeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationBaptizeaptitude4ProtoArray tbaptizationBaptizeaptitudeArray
    {
      get { return _tbaptizationBaptizeaptitudeArray; }
      set { _tbaptizationBaptizeaptitudeArray = value; }
    }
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
    /// <summary>
    /// Keeps undeclared tags for the page wrapper, separate from the stores in the array and record
    /// objects it contains.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
