/*
 * Defines the wire messages for the launch event: one per-player state record and three small
 * records. StartUpRewardInfo is the root, and it nests StartUpShoppingRecord entries under tag 12.
 * StartUpTypeStatus and StartUpRecordStatus stand alone and nothing in this file refers to them.
 * No class has any logic. protobuf-net reads and writes each tagged property from its attributes,
 * and any field absent from the bytes falls back to its field initializer. Every class also keeps
 * unknown fields in a lazily created extension object, so those fields pass through a read
 * followed by a write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.startup
{
    /// <summary>
    /// Per-player state for the launch event. Each scalar has a DefaultValue attribute that matches
    /// its initializer, so protobuf-net does not write a member that holds its default, and the
    /// reader restores it from the initializer. A player with no name and all counters at zero
    /// therefore writes nothing for those fields.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"StartUpRewardInfo")]
    public class StartUpRewardInfo : ProtoBuf.IExtensible
    {
        public StartUpRewardInfo() {}
        
        private int _activitySeq = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint. The key byte is (1 &lt;&lt; 3) | 0 = 0x08, and a
        /// value of 300 follows as 0xAC 0x02. A negative value takes the full ten varint bytes, so
        /// small non-negative values are the cheapest.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activitySeq
        {
            get { return _activitySeq; }
            set { _activitySeq = value; }
        }
        /// <summary>
        /// The field starts as an empty string, not null. A message read without field 2 therefore
        /// yields "", and an empty name is not written because it equals the DefaultValue.
        /// </summary>
        private string _activityName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net adds into it in place.
        /// Deserializing into an instance that already holds items appends to them rather than
        /// replacing them. There is no IsPacked, so every element gets its own key: [3, 5] is
        /// written as 0x18 0x03 0x18 0x05. An empty list writes nothing, and duplicates and order
        /// are kept exactly as given.
        /// </summary>
        private readonly List<int> _availableRewards = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"availableRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> availableRewards
        {
            get { return _availableRewards; }
        }
  
        private readonly List<int> _fetchedRewards = new List<int>();
        /// <summary>
        /// Uses the same repeated-int encoding as availableRewards, under tag 4 with key byte 0x20.
        /// The two lists are independent, and nothing here stops one id from appearing in both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"fetchedRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> fetchedRewards
        {
            get { return _fetchedRewards; }
        }
  
        private long _lastStartTime = default(long);
        /// <summary>
        /// Written as a 64-bit varint. Zero matches the DefaultValue and is never written, so a
        /// reader cannot tell an explicit 0 from an absent field. The same holds for every long
        /// below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastStartTime
        {
            get { return _lastStartTime; }
            set { _lastStartTime = value; }
        }
        private int _startUpPoints = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"startUpPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int startUpPoints
        {
            get { return _startUpPoints; }
            set { _startUpPoints = value; }
        }
        private readonly List<int> _fetchedPointsRewards = new List<int>();
        /// <summary>
        /// Repeated ints under tag 7 with key byte 0x38, one key per element, like the other id
        /// lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"fetchedPointsRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> fetchedPointsRewards
        {
            get { return _fetchedPointsRewards; }
        }
  
        private readonly List<int> _openDays = new List<int>();
        /// <summary>
        /// Repeated ints under tag 8 with key byte 0x40. An empty list is not written and reads
        /// back as empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"openDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> openDays
        {
            get { return _openDays; }
        }
  
        /// <summary>
        /// startDates and endDays are separate repeated longs. Nothing in this type ties their
        /// lengths together or pairs an entry of one with an entry of the other by index.
        /// </summary>
        private readonly List<long> _startDates = new List<long>();
        [global::ProtoBuf.ProtoMember(9, Name=@"startDates", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> startDates
        {
            get { return _startDates; }
        }
  
        private readonly List<long> _endDays = new List<long>();
        [global::ProtoBuf.ProtoMember(10, Name=@"endDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> endDays
        {
            get { return _endDays; }
        }
  
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private readonly List<StartUpShoppingRecord> _shoppingRecords = new List<StartUpShoppingRecord>();
        /// <summary>
        /// Each record is a nested, length-delimited message. It is written as key byte (12
        /// &lt;&lt; 3) | 2 = 0x62, then the record's byte length, then its fields. Reading appends
        /// one new StartUpShoppingRecord for each occurrence.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"shoppingRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StartUpShoppingRecord> shoppingRecords
        {
            get { return _shoppingRecords; }
        }
  
        private long _dayStamp = default(long);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        private long _lastLoginTime = default(long);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastLoginTime
        {
            get { return _lastLoginTime; }
            set { _lastLoginTime = value; }
        }
        private long _totalStartUpDiamondConsumption = default(long);
        /// <summary>
        /// Both totals are longs, so running sums beyond the int range still fit. As with every
        /// scalar here, a total of zero is left out on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"totalStartUpDiamondConsumption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long totalStartUpDiamondConsumption
        {
            get { return _totalStartUpDiamondConsumption; }
            set { _totalStartUpDiamondConsumption = value; }
        }
        private long _totalStartUpDiamondCharge = default(long);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"totalStartUpDiamondCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long totalStartUpDiamondCharge
        {
            get { return _totalStartUpDiamondCharge; }
            set { _totalStartUpDiamondCharge = value; }
        }
        /// <summary>
        /// Holds fields that this contract does not declare. Extensible.GetExtensionObject creates
        /// it on first use, and only when createIfMissing is true, so it stays null for a message
        /// that never met an unknown tag.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// One purchase entry inside StartUpRewardInfo.shoppingRecords. Its tags 1 to 3 are counted
    /// separately from the parent's tags, because a nested message numbers its own fields.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"StartUpShoppingRecord")]
    public class StartUpShoppingRecord : ProtoBuf.IExtensible
    {
        public StartUpShoppingRecord() {}
        
        private int _configId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"configId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int configId
        {
            get { return _configId; }
            set { _configId = value; }
        }
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _buyCount = default(int);
        /// <summary>
        /// Zero is the default and is not written. A record with buyCount 0 therefore carries only
        /// configId and itemId on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Pairs an int with a hint string. StartUpRecordStatus below has the same wire layout, an int
    /// at tag 1 and a string at tag 2, so bytes written from one type parse as the other.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"StartUpTypeStatus")]
    public class StartUpTypeStatus : ProtoBuf.IExtensible
    {
        public StartUpTypeStatus() {}
        
        private int _typeId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        private string _showHint = "";
        /// <summary>
        /// An empty hint is not written, and a reader that gets no tag 2 restores "" rather than
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showHint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string showHint
        {
            get { return _showHint; }
            set { _showHint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [Serializable, ProtoBuf.ProtoContract(Name=@"StartUpRecordStatus")]
    public class StartUpRecordStatus : ProtoBuf.IExtensible
    {
        public StartUpRecordStatus() {}
        
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private string _showHint = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showHint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string showHint
        {
            get { return _showHint; }
            set { _showHint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
