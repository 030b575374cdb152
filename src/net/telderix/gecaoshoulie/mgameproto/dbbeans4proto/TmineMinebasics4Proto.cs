/*
 * Describes, as protobuf-net contracts, the settings of one mining area, an array message carrying
 * many such records, and a page message that wraps that array with three counters. A record mixes
 * plain ints, strings and one repeated int list, all keyed by fixed tag numbers. Only miningAreaId
 * is required, so every other field is omitted when it equals its default. The page may hold the
 * array, the array owns its item list, and each class keeps an extension store so undeclared tags
 * survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmineMinebasics4Proto")]
    public class TmineMinebasics4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required key: written on every encode, including when it is 0; all later members are
        /// optional.
        /// </summary>
        private int _miningAreaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"miningAreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int miningAreaId
        {
        get { return _miningAreaId; }
        set { _miningAreaId = value; }
        }
        /// <summary>
        /// Same optional pattern as the other records: initializer and DefaultValue agree, so a 0
        /// is not sent and a missing tag decodes to 0.
        /// </summary>
        private int _mineType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mineType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mineType
        {
            get { return _mineType; }
            set { _mineType = value; }
        }
        /// <summary>
        /// String members start at the same value their DefaultValue names. A string equal to it is
        /// skipped on write, and an absent tag decodes to it rather than to null. Strings are
        /// written as UTF-8 with a length prefix.
        /// </summary>
        private string _miningAreaName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"miningAreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string miningAreaName
        {
            get { return _miningAreaName; }
            set { _miningAreaName = value; }
        }
        private string _miningAreaNameColor = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"miningAreaNameColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string miningAreaNameColor
        {
            get { return _miningAreaNameColor; }
            set { _miningAreaNameColor = value; }
        }
        private string _miningAreaIcon = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"miningAreaIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string miningAreaIcon
        {
            get { return _miningAreaIcon; }
            set { _miningAreaIcon = value; }
        }
        private string _battleMap = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"battleMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleMap
        {
            get { return _battleMap; }
            set { _battleMap = value; }
        }
        /// <summary>
        /// Plain int with no unit or range enforced here; whatever is received is stored as is, and
        /// a negative value, though legal, takes ten bytes as a varint.
        /// </summary>
        private int _battleTime = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }
        private int _openLevel = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// A single int kept apart from consumeCurrencyNumber, which is a list; nothing in these
        /// classes relates the single value to the list's contents.
        /// </summary>
        private int _consumeCurrency = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"consumeCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeCurrency
        {
            get { return _consumeCurrency; }
            set { _consumeCurrency = value; }
        }
        /// <summary>
        /// Repeated int without IsPacked, so each element goes out as its own tag-and-varint pair
        /// in list order. For example, a list of 3 small values costs 3 tag bytes plus 3 value
        /// bytes, and an empty list writes nothing. With no setter, decoding appends to this list
        /// instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _consumeCurrencyNumber = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"consumeCurrencyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> consumeCurrencyNumber
        {
            get { return _consumeCurrencyNumber; }
        }
  
        /// <summary>
        /// Optional int: a zero yield is not written, and a record without tag 11 decodes with
        /// basicsYield 0.
        /// </summary>
        private int _basicsYield = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"basicsYield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int basicsYield
        {
            get { return _basicsYield; }
            set { _basicsYield = value; }
        }
        /// <summary>
        /// The interval and the two cooldowns below are independent ints. Each 0 is left off the
        /// wire, so a receiver cannot tell a sent 0 from an unsent field.
        /// </summary>
        private int _produceIntervalTime = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"produceIntervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int produceIntervalTime
        {
            get { return _produceIntervalTime; }
            set { _produceIntervalTime = value; }
        }
        private int _occupyDekaronCd = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"occupyDekaronCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int occupyDekaronCd
        {
            get { return _occupyDekaronCd; }
            set { _occupyDekaronCd = value; }
        }
        private int _occupyProtectCd = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"occupyProtectCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int occupyProtectCd
        {
            get { return _occupyProtectCd; }
            set { _occupyProtectCd = value; }
        }
        /// <summary>
        /// Stored as long so values beyond the int range are kept; as varints, larger values take
        /// more bytes, up to ten.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Int flag with default 0; only a nonzero value is encoded.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared tags, filled while reading and written back on the
        /// next encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  /// <summary>
  /// Wraps mining-area records as one repeated message so a whole table travels in a single
  /// payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmineMinebasics4ProtoArray")]
  public class TmineMinebasics4ProtoArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Read-only list created with the object. protobuf-net adds each decoded record to it, so
    /// reusing an instance for a second decode appends to the first set.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TmineMinebasics4Proto> _tmineMinebasicsItems = new global::System.Collections.Generic.List<TmineMinebasics4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"tmineMinebasicsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TmineMinebasics4Proto> tmineMinebasicsItems
    {
      get { return _tmineMinebasicsItems; }
    }
  
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Optional long at tag 8; a 0 is omitted, and tags 3 to 7 are not declared in this contract.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
 
  /// <summary>
  /// Pairs one array of records with required counters; all three counters are always written, even
  /// for an empty page.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmineMinebasics4ProtoDataPage")]
  public class TmineMinebasics4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null by default and not encoded while null, so a decoded page lacking tag 1 has no array at
    /// all rather than an empty one; check for null before reading tmineMinebasicsItems.
    /// </summary>
    private TmineMinebasics4ProtoArray _tmineMinebasicsArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tmineMinebasicsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TmineMinebasics4ProtoArray))]
    public TmineMinebasics4ProtoArray tmineMinebasicsArray
    {
      get { return _tmineMinebasicsArray; }
      set { _tmineMinebasicsArray = value; }
    }
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Same lazily created store for undeclared tags as the record and array classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
