/*
 * Defines three protobuf-net message contracts that nest inside one another: a single
 * reward-recovery record, a list message carrying many records plus two timestamps, and a page
 * message wrapping one list with paging counts. None of the classes holds logic, and every value
 * is set and read as is. protobuf-net drives both directions from the ProtoMember tag numbers, so
 * those numbers, not the property names, define the wire layout. Serialization walks page, then
 * list, then each record, and deserialization rebuilds them the same way. Each class also keeps
 * fields it does not declare, so a message can carry them through a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// One reward-recovery record, with every field optional on the wire; fields left at their
  /// declared defaults are not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackHostagerescue4Proto")]
  public class TrewardbackHostagerescue4Proto : global::ProtoBuf.IExtensible
  {
    private int _serialNumber;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serialNumber
    {
      get { return _serialNumber; }
      set { _serialNumber = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must stay equal. protobuf-net skips writing a value equal
    /// to DefaultValue, and a reader that finds the field absent keeps the initializer, so a
    /// mismatch would turn an omitted field into a different value after a round trip.
    /// </summary>
    private int _rewardBackType = default(int);
    /// <summary>
    /// TwosComplement is the plain varint encoding: small non-negative numbers take one or two
    /// bytes, but a negative int takes ten, because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardBackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardBackType
    {
      get { return _rewardBackType; }
      set { _rewardBackType = value; }
    }
    private int _playerLevel = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLevel
    {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    private int _subCopyId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"subCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subCopyId
    {
      get { return _subCopyId; }
      set { _subCopyId = value; }
    }
    /// <summary>
    /// Starting from string.Empty, to match DefaultValue(""), means an absent subCopyName reads
    /// back as empty rather than null; the setter still accepts null.
    /// </summary>
    private string _subCopyName = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"subCopyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string subCopyName
    {
      get { return _subCopyName; }
      set { _subCopyName = value; }
    }
    private string _rewardBackDescribe = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardBackDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardBackDescribe
    {
      get { return _rewardBackDescribe; }
      set { _rewardBackDescribe = value; }
    }
    /// <summary>
    /// The four cost and reward amounts are stored exactly as assigned; nothing here rejects
    /// negatives or relates a cost to its reward.
    /// </summary>
    private int _backDiamondsCost = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"backDiamondsCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backDiamondsCost
    {
      get { return _backDiamondsCost; }
      set { _backDiamondsCost = value; }
    }
    private int _backDiamondsReward = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"backDiamondsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backDiamondsReward
    {
      get { return _backDiamondsReward; }
      set { _backDiamondsReward = value; }
    }
    private int _backGoldCost = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"backGoldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backGoldCost
    {
      get { return _backGoldCost; }
      set { _backGoldCost = value; }
    }
    private int _backGoldReward = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"backGoldReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backGoldReward
    {
      get { return _backGoldReward; }
      set { _backGoldReward = value; }
    }
    /// <summary>
    /// The bookkeeping fields jump to tags 189 to 191. A tag this high needs a two-byte key (189 ×
    /// 8 = 1512, above the one-byte limit of 127), while tags 1 to 15 fit in one byte.
    /// </summary>
    private long _added_time_long = default(long);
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
    /// Holds fields whose tags are not declared here; Extensible.GetExtensionObject creates it only
    /// when createIfMissing is true, so a message with no unknown fields never allocates one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper carrying a repeated list of records together with two independent timestamps.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackHostagerescue4ProtoArray")]
  public class TrewardbackHostagerescue4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    
    /// <summary>
    /// The list is created once and has no setter, and protobuf-net fills it by appending to this
    /// instance. It is therefore never null, and an empty list writes no entries. Merging into an
    /// instance that already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackHostagerescue4Proto> _trewardbackHostagerescueItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackHostagerescue4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"trewardbackHostagerescueItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackHostagerescue4Proto> trewardbackHostagerescueItems
    {
      get { return _trewardbackHostagerescueItems; }
    }
  
    /// <summary>
    /// Tag 8 is a separate field from lastUpdateTime at tag 1; setting one never changes the other.
    /// </summary>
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackHostagerescue4ProtoDataPage")]
  public class TrewardbackHostagerescue4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Defaults to null and has no DefaultValue, so a page read without tag 1 leaves it null;
    /// callers must check it before reaching the items.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackHostagerescue4ProtoArray _trewardbackHostagerescueArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardbackHostagerescueArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackHostagerescue4ProtoArray trewardbackHostagerescueArray
    {
      get { return _trewardbackHostagerescueArray; }
      set { _trewardbackHostagerescueArray = value; }
    }
  
    /// <summary>
    /// IsRequired makes protobuf-net always write totalCount, pageSize and pageNo, even when they
    /// are zero. Nothing here checks that pageSize is non-zero or that pageNo × pageSize stays
    /// within totalCount.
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
    /// This is the same unknown-field holder as in the other two classes; each message level keeps
    /// its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
