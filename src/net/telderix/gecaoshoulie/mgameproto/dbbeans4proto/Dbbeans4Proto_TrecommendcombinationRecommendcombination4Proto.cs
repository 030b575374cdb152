/*
 * Describes for protobuf-net a recommended line-up record, an array object that carries a list of
 * those records with two timestamps, and a page object that wraps one optional array with three
 * required counters. Records nest in arrays and arrays nest in pages. Each level keeps unknown
 * wire fields in its own extension store, so fields sent by a peer that this side does not know
 * about are not lost when the object is written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Field numbers 1 to 6 hold id, label and the three mache ids, and 187 to 191 hold text, times
    /// and del_flag; no member here uses 7 to 186.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrecommendcombinationRecommendcombination4Proto")]
  public class TrecommendcombinationRecommendcombination4Proto : global::ProtoBuf.IExtensible
  {
    public TrecommendcombinationRecommendcombination4Proto() {}

    /// <summary>
    /// The only required member of this record, so it is written even when 0, unlike the optional
    /// ints below, which are skipped at their default of 0.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _labelType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"labelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int labelType
    {
      get { return _labelType; }
      set { _labelType = value; }
    }
    /// <summary>
    /// Starts as an empty string, so a record built here reads an empty string rather than null. An
    /// empty value equals the DefaultValue and is not written.
    /// </summary>
    private string _labelName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"labelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string labelName
    {
      get { return _labelName; }
      set { _labelName = value; }
    }
    /// <summary>
    /// macheId1 to macheId3 are fields 4, 5 and 6 in that order. Each is 0 when unset and is then
    /// omitted, so a reader cannot tell an unset slot from one set to 0.
    /// </summary>
    private int _macheId1 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"macheId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int macheId1
    {
      get { return _macheId1; }
      set { _macheId1 = value; }
    }
    private int _macheId2 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"macheId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int macheId2
    {
      get { return _macheId2; }
      set { _macheId2 = value; }
    }
    private int _macheId3 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"macheId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int macheId3
    {
      get { return _macheId3; }
      set { _macheId3 = value; }
    }
    /// <summary>
    /// Field numbers above 15 need a two-byte key. For teamName the key is (187 &lt;&lt; 3) | 2 =
    /// 1498, which as a varint is the two bytes 0xDA 0x0B.
    /// </summary>
    private string _teamName = "";
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"teamName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string teamName
    {
      get { return _teamName; }
      set { _teamName = value; }
    }
    private string _teamDesc = "";
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"teamDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string teamDesc
    {
      get { return _teamDesc; }
      set { _teamDesc = value; }
    }
    /// <summary>
    /// TwosComplement writes the long as a plain varint, so a positive value takes up to nine bytes
    /// and a negative one always takes ten.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    /// <summary>
    /// Optional like added_time_long and skipped while 0; nothing in this class ties the two times
    /// together.
    /// </summary>
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Field 191; the default of 0 is skipped on write, so only nonzero values appear on the wire.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Unknown fields for this record land here. GetExtensionObject passes createIfMissing through,
    /// so a call without create leaves the store unallocated if none were seen.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as the reward array: timestamps in field 1 and field 8 around a list of records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrecommendcombinationRecommendcombination4ProtoArray")]
  public class TrecommendcombinationRecommendcombination4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TrecommendcombinationRecommendcombination4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Callers add records to this same list. The property has no setter, so the list cannot be
    /// replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrecommendcombinationRecommendcombination4Proto> _trecommendcombinationRecommendcombinationItems = new global::System.Collections.Generic.List<TrecommendcombinationRecommendcombination4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"trecommendcombinationRecommendcombinationItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrecommendcombinationRecommendcombination4Proto> trecommendcombinationRecommendcombinationItems
    {
      get { return _trecommendcombinationRecommendcombinationItems; }
    }
  
    /// <summary>
    /// Field 8, apart from field 1 lastUpdateTime; each is 0 and omitted until set.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrecommendcombinationRecommendcombination4ProtoDataPage")]
  public class TrecommendcombinationRecommendcombination4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TrecommendcombinationRecommendcombination4ProtoDataPage() {}
    
    /// <summary>
    /// Null until set. protobuf-net writes it as a length-prefixed nested message only when it is
    /// non-null.
    /// </summary>
    private TrecommendcombinationRecommendcombination4ProtoArray _trecommendcombinationRecommendcombinationArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trecommendcombinationRecommendcombinationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrecommendcombinationRecommendcombination4ProtoArray trecommendcombinationRecommendcombinationArray
    {
      get { return _trecommendcombinationRecommendcombinationArray; }
      set { _trecommendcombinationRecommendcombinationArray = value; }
    }
    /// <summary>
    /// Required, so always written. A value of 0 still costs two bytes on the wire: the key 0x10
    /// and the varint 0x00.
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
    /// <summary>
    /// Required like totalCount and pageSize; as field 4 its key byte is 0x20.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Each page keeps its own unknown-field store, separate from the one inside its array.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
