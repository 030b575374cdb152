/*
 * Declares protobuf-net messages for the daily top-up event. The entry type has an id, a top-up
 * amount, a reward string and three bookkeeping fields; a holder groups entries with two
 * timestamps, and a page wrapper puts paging counts around one holder. Every class keeps
 * unrecognised wire fields in its own extension object, so they survive a read and re-send. Fields
 * marked optional are skipped on write when they hold their default value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityEverydayrecharge4Proto")]
public class ToperateactivityEverydayrecharge4Proto : global::ProtoBuf.IExtensible
{
  
  private int _id;
  /// <summary>
  /// The only required field of the entry: it is written even when 0, while the optional fields
  /// after it are left out at their defaults.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }

  private int _rechargeNum = default(int);
  /// <summary>
  /// ZigZag rather than TwosComplement: -1 is sent as 1 and 1 as 2, so a small negative amount
  /// takes one byte instead of the ten a plain negative varint needs.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int rechargeNum
  {
    get { return _rechargeNum; }
    set { _rechargeNum = value; }
  }

  /// <summary>
  /// Starts as string.Empty rather than null, so reading the reward of a freshly built entry never
  /// returns null.
  /// </summary>
  private string _itemReward = string.Empty;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string itemReward
  {
    get { return _itemReward; }
    set { _itemReward = value; }
  }

  private long _added_time_long = default(long);
  /// <summary>
  /// Tags from 16 up need a two-byte field key; for tag 189 the key is 189 shifted left by 3, which
  /// is 1512, so each of these three fields costs two bytes before its value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long added_time_long
  {
    get { return _added_time_long; }
    set { _added_time_long = value; }
  }

  private long _lastupdated_time_long = default(long);
  [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastupdated_time_long
  {
    get { return _lastupdated_time_long; }
    set { _lastupdated_time_long = value; }
  }
  private int _del_flag = default(int);
  /// <summary>
  /// Sent as a plain varint int; like the other optional fields, a value of 0 is not written at
  /// all.
  /// </summary>
  [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int del_flag
  {
    get { return _del_flag; }
    set { _del_flag = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityEverydayrecharge4ProtoArray")]
public class ToperateactivityEverydayrecharge4ProtoArray : global::ProtoBuf.IExtensible
{
  
  private long _lastUpdateTime = default(long);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastUpdateTime
  {
    get { return _lastUpdateTime; }
    set { _lastUpdateTime = value; }
  }
  /// <summary>
  /// Created once and exposed without a setter, so the list cannot be null or replaced; entries are
  /// added to it in place.
  /// </summary>
  private readonly global::System.Collections.Generic.List<ToperateactivityEverydayrecharge4Proto> _toperateactivityEverydayrechargeItems = new global::System.Collections.Generic.List<ToperateactivityEverydayrecharge4Proto>();
  [global::ProtoBuf.ProtoMember(2, Name=@"toperateactivityEverydayrechargeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ToperateactivityEverydayrecharge4Proto> toperateactivityEverydayrechargeItems
  {
    get { return _toperateactivityEverydayrechargeItems; }
  }

  private long _lastUpdatedTime = default(long);
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastUpdatedTime
  {
    get { return _lastUpdatedTime; }
    set { _lastUpdatedTime = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityEverydayrecharge4ProtoDataPage")]
public class ToperateactivityEverydayrecharge4ProtoDataPage : global::ProtoBuf.IExtensible
{
  
  /// <summary>
  /// Starts null and has no default, so code reading a page must check it before use.
  /// </summary>
  private ToperateactivityEverydayrecharge4ProtoArray _toperateactivityEverydayrechargeArray;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityEverydayrechargeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public ToperateactivityEverydayrecharge4ProtoArray toperateactivityEverydayrechargeArray
  {
    get { return _toperateactivityEverydayrechargeArray; }
    set { _toperateactivityEverydayrechargeArray = value; }
  }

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
  /// Like totalCount and pageSize, the page number is required and written even when 0; nothing
  /// here checks it against totalCount.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int pageNo
  {
    get { return _pageNo; }
    set { _pageNo = value; }
  }

  /// <summary>
  /// Each class has its own extension slot, so unknown fields of the page and of the holder inside
  /// it are kept apart.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
