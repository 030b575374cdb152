/*
 * Holds reclaim-entry records in three layers that protobuf-net reads and writes: a flat entry, a
 * list wrapper that owns a collection of entries, and a page that nests one list wrapper beside
 * paging counts. On read, data flows from page to wrapper to entries, and the reverse on write.
 * None of the types has logic beyond field access. Each type keeps a private extension slot, so
 * fields with unrecognised tags survive a read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The row fields sit at tags 1 to 10 and the three bookkeeping fields at tags 189, 190 and
  /// 191.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackIntrusioncarrier4Proto")]
  public class TrewardbackIntrusioncarrier4Proto : global::ProtoBuf.IExtensible
  {
    private int _serialNumber;
    private int _rewardBackType;
    private int _playerLevel;
    private int _subCopyId;
    /// <summary>
    /// Strings start as empty rather than null, so a freshly built record can be read and compared
    /// without null checks.
    /// </summary>
    private string _subCopyName = string.Empty;
    private string _rewardBackDescribe = string.Empty;
    private int _backDiamondsCost;
    private int _backDiamondsReward;
    private int _backGoldCost;
    private int _backGoldReward;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing true, which happens when an
    /// unknown field is met while reading; it then keeps those raw fields so writing the object
    /// back preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    public TrewardbackIntrusioncarrier4Proto () {}
    
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference;
    /// the library helper allocates the holder on demand through the ref argument.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serialNumber
    {
      get { return _serialNumber; }
      set { _serialNumber = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardBackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardBackType
    {
      get { return _rewardBackType; }
      set { _rewardBackType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLevel
    {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"subCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subCopyId
    {
      get { return _subCopyId; }
      set { _subCopyId = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"subCopyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string subCopyName
    {
      get { return _subCopyName; }
      set { _subCopyName = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardBackDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardBackDescribe
    {
      get { return _rewardBackDescribe; }
      set { _rewardBackDescribe = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"backDiamondsCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backDiamondsCost
    {
      get { return _backDiamondsCost; }
      set { _backDiamondsCost = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"backDiamondsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backDiamondsReward
    {
      get { return _backDiamondsReward; }
      set { _backDiamondsReward = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"backGoldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backGoldCost
    {
      get { return _backGoldCost; }
      set { _backGoldCost = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"backGoldReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backGoldReward
    {
      get { return _backGoldReward; }
      set { _backGoldReward = value; }
    }
    /// <summary>
    /// DefaultValue 0 together with IsRequired false means protobuf-net skips writing this field
    /// when it is 0, and a reader that finds it absent leaves it at 0. TwosComplement is a plain
    /// varint, so a value like 1000 takes two bytes while any negative value takes ten.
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
    /// Same default rule applies: a del_flag of 0 is never written, so 0 and absent read back
    /// identically.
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
  /// Wraps the entry list with two separate long stamps at tags 1 and 8; each is written on its
  /// own, and this class never sets either.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackIntrusioncarrier4ProtoArray")]
  public class TrewardbackIntrusioncarrier4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Readonly and created with the object, so the getter never returns null. Because there is no
    /// setter, protobuf-net appends decoded items to this existing list, so reading into a reused
    /// wrapper adds to the items it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrewardbackIntrusioncarrier4Proto> _trewardbackIntrusioncarrierItems = new global::System.Collections.Generic.List<TrewardbackIntrusioncarrier4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;
    
    public TrewardbackIntrusioncarrier4ProtoArray () {}
    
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
    /// Tag 2 repeats once per item as a length-prefixed sub-message, in list order; an empty list
    /// writes nothing, and it reads back as empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"trewardbackIntrusioncarrierItems")]
    public global::System.Collections.Generic.List<TrewardbackIntrusioncarrier4Proto> trewardbackIntrusioncarrierItems
    {
      get { return _trewardbackIntrusioncarrierItems; }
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
  /// Pairs one list wrapper with totalCount, pageSize and pageNo; nothing here checks that the item
  /// count agrees with pageSize or totalCount.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackIntrusioncarrier4ProtoDataPage")]
  public class TrewardbackIntrusioncarrier4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    private TrewardbackIntrusioncarrier4ProtoArray _trewardbackIntrusioncarrierArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;
    
    public TrewardbackIntrusioncarrier4ProtoDataPage () {}
    
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// The constructor does not create the wrapper, so it is null on a new page and stays null
    /// after reading a message without tag 1. When it is null on write, the field is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TrewardbackIntrusioncarrierArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrewardbackIntrusioncarrier4ProtoArray trewardbackIntrusioncarrierArray
    {
      get { return _trewardbackIntrusioncarrierArray; }
      set { _trewardbackIntrusioncarrierArray = value; }
    }
    /// <summary>
    /// IsRequired true makes protobuf-net write this count even when it is 0, unlike the optional
    /// fields that drop their default value.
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
