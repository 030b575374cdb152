/*
 * Defines protobuf-net message contracts for two record kinds and for the list and paging wrappers
 * around each, so that rows can be written to and read from the protobuf wire format. Each record
 * class keeps its values in private backing fields exposed through plain properties. The
 * ProtoMember tags on those properties, not the declaration order, fix the wire layout. An Array
 * class wraps a List of records plus two timestamp values, and a DataPage class wraps one Array
 * with a total count, page size and page number. The classes share no state and need no call
 * order, since protobuf-net reads and writes them by reflection over the attributes.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// The wire format carries only tag numbers, so renaming the class or changing the contract
    /// Name leaves the encoded bytes unchanged as long as every tag stays the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcrossserverwarCrossserverwar4Proto")]
    public class TcrossserverwarCrossserverwar4Proto : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Numeric backing fields start at the CLR default of 0, which matches the DefaultValue
        /// attributes below, so a member that was skipped on write reads back as the same value.
        /// </summary>
        private int _id;
        private int _activityContinueTime;
        private int _activityIntervalTime;
        /// <summary>
        /// String fields start as string.Empty rather than null to match DefaultValue(""): an empty
        /// string is not written, and a missing field reads back as "" instead of null.
        /// </summary>
        private string _startTime = string.Empty;
        private string _endTime = string.Empty;
        private int _enemyCoefficient;
        private int _enemyLimitUp;
        private int _mapId;
        private int _fightTime;
        private int _showRankNum;
        private int _showRankUpperLimit;
        private int _teamNum;
        /// <summary>
        /// The long members also use plain varints, so a negative value takes ten bytes on the wire
        /// while small positive values take one or two.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private string _currencyTypeUpperLimit = string.Empty;
        private string _copyStartTime = string.Empty;
        private string _copyEndTime = string.Empty;
        private string _rarityItemReward = string.Empty;
        /// <summary>
        /// IsRequired forces id onto the wire even when it is 0, unlike the optional members, which
        /// protobuf-net drops whenever they equal their DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so 300 becomes the two bytes 0xAC 0x02,
        /// while any negative value is sign-extended to 64 bits and always takes ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"activityContinueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityContinueTime {
            get { return _activityContinueTime; }
            set { _activityContinueTime = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"activityIntervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityIntervalTime {
            get { return _activityIntervalTime; }
            set { _activityIntervalTime = value; }
        }

        /// <summary>
        /// Strings are length-delimited: the key for tag 4 is (4 &lt;&lt; 3) | 2 = 34, one byte,
        /// followed by a length prefix and the UTF-8 bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string startTime {
            get { return _startTime; }
            set { _startTime = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string endTime {
            get { return _endTime; }
            set { _endTime = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"enemyCoefficient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enemyCoefficient {
            get { return _enemyCoefficient; }
            set { _enemyCoefficient = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"enemyLimitUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enemyLimitUp {
            get { return _enemyLimitUp; }
            set { _enemyLimitUp = value; }
        }

        /// <summary>
        /// Tags jump from 7 to 9 here, and 8, 10, 11, 14 and 15 are not used anywhere in this
        /// class. A new member must take an unused number, since reusing one makes existing data
        /// decode into the wrong property.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// Members are declared out of tag order (21 before 19, 12 and 13), and only the tag
        /// matters on the wire. Tags above 15 need a two-byte key: for tag 21 as a varint the key
        /// is (21 &lt;&lt; 3) | 0 = 168, which exceeds 127.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightTime {
            get { return _fightTime; }
            set { _fightTime = value; }
        }

        /// <summary>
        /// Tag 19 is declared between 21 and 12, but the writer still emits it by tag number, so
        /// moving this property in the source does not change the bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"currencyTypeUpperLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string currencyTypeUpperLimit {
            get { return _currencyTypeUpperLimit; }
            set { _currencyTypeUpperLimit = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"showRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showRankNum {
            get { return _showRankNum; }
            set { _showRankNum = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"showRankUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showRankUpperLimit {
            get { return _showRankUpperLimit; }
            set { _showRankUpperLimit = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"copyStartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string copyStartTime {
            get { return _copyStartTime; }
            set { _copyStartTime = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"copyEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string copyEndTime {
            get { return _copyEndTime; }
            set { _copyEndTime = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"rarityItemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rarityItemReward {
            get { return _rarityItemReward; }
            set { _rarityItemReward = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"teamNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int teamNum {
            get { return _teamNum; }
            set { _teamNum = value; }
        }

        /// <summary>
        /// Tags 189, 190 and 191 carry the same three bookkeeping members in both record classes
        /// here. Each key is two bytes, e.g. (189 &lt;&lt; 3) = 1512.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields read from the stream whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, so it is reachable only through the interface.
        /// Protobuf-net calls it to store unknown fields while reading and to write them back, so
        /// data carrying extra tags survives a read-then-write cycle.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a list of TcrossserverwarCrossserverwar4Proto records together with two timestamp
    /// values, using the same shape as the Expreward array further down.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcrossserverwarCrossserverwar4ProtoArray")]
    public class TcrossserverwarCrossserverwar4ProtoArray : global::ProtoBuf.IExtensible {
        private long _lastUpdateTime;
        /// <summary>
        /// The list is readonly and created with the object, so the getter never returns null.
        /// Protobuf-net fills it through the getter by adding each decoded item, so deserializing
        /// into an instance that already holds items appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TcrossserverwarCrossserverwar4Proto> _tcrossserverwarCrossserverwarItems = new global::System.Collections.Generic.List<TcrossserverwarCrossserverwar4Proto>();
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each item is written as its own length-delimited field 2 entry in list order, and an
        /// empty list writes nothing, so an empty array and one with no items field decode the same
        /// way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tcrossserverwarCrossserverwarItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TcrossserverwarCrossserverwar4Proto> tcrossserverwarCrossserverwarItems {
            get { return _tcrossserverwarCrossserverwarItems; }
        }

        /// <summary>
        /// This value lives at tag 8 and is separate from lastUpdateTime at tag 1. Nothing in the
        /// class links the two; each is set and read on its own.
        /// </summary>
        private long _lastUpdatedTime;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs one page of Crossserverwar records with the paging numbers that describe it. All four
    /// members are IsRequired, so each is written even when it holds 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcrossserverwarCrossserverwar4ProtoDataPage")]
    public class TcrossserverwarCrossserverwar4ProtoDataPage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Not initialized, so a freshly constructed page holds null here until a caller assigns an
        /// array.
        /// </summary>
        private TcrossserverwarCrossserverwar4ProtoArray _tcrossserverwarCrossserverwarArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// The nested array is written as a length-delimited submessage at tag 1. Its length prefix
        /// counts the encoded bytes of the list items and both timestamps.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcrossserverwarCrossserverwarArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcrossserverwarCrossserverwar4ProtoArray tcrossserverwarCrossserverwarArray {
            get { return _tcrossserverwarCrossserverwarArray; }
            set { _tcrossserverwarCrossserverwarArray = value; }
        }

        /// <summary>
        /// Because the member is required, a value of 0 is still written, taking two bytes: the key
        /// (2 &lt;&lt; 3) | 0 = 16 and the varint 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A smaller record with the same id and bookkeeping layout as the Crossserverwar record: a
    /// required id at tag 1, two optional payload members at tags 2 and 3, then tags 189 to 191.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcrossserverwarExpreward4Proto")]
    public class TcrossserverwarExpreward4Proto : global::ProtoBuf.IExtensible {

        private int _id;
        private int _integral;
        /// <summary>
        /// As with the other string members, string.Empty matches DefaultValue(""), so an empty
        /// reward string is skipped on write and reads back as "" rather than null.
        /// </summary>
        private string _itemReward = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Required as in the other record, so an id of 0 is still encoded as the bytes 8 and 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// With a default of 0, a zero integral is omitted and the reader gets 0 from the field's
        /// initial value, so an explicit 0 and an absent value cannot be told apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int integral {
            get { return _integral; }
            set { _integral = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemReward {
            get { return _itemReward; }
            set { _itemReward = value; }
        }

        /// <summary>
        /// Same tag numbers as the matching members of the Crossserverwar record, so both record
        /// kinds encode these three values with identical keys.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as the Crossserverwar array: timestamps at tags 1 and 8, and the repeated items
    /// at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcrossserverwarExpreward4ProtoArray")]
    public class TcrossserverwarExpreward4ProtoArray : global::ProtoBuf.IExtensible {
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and created with the object, so the getter is never null, and deserializing
        /// into a populated instance appends decoded items after the existing ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TcrossserverwarExpreward4Proto> _tcrossserverwarExprewardItems = new global::System.Collections.Generic.List<TcrossserverwarExpreward4Proto>();
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Get-only, so callers change the contents through the list itself. Each element is
        /// written as a separate tag 2 submessage in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tcrossserverwarExprewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TcrossserverwarExpreward4Proto> tcrossserverwarExprewardItems {
            get { return _tcrossserverwarExprewardItems; }
        }

        /// <summary>
        /// Independent of lastUpdateTime at tag 1; neither value is derived from the other inside
        /// this class.
        /// </summary>
        private long _lastUpdatedTime;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stores unknown fields for this array message only; each nested record keeps its own
        /// extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Paging wrapper for Expreward records. Like the Crossserverwar page, all four members are
    /// IsRequired and are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcrossserverwarExpreward4ProtoDataPage")]
    public class TcrossserverwarExpreward4ProtoDataPage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Starts null, so code building a page has to assign an array before the page is used.
        /// </summary>
        private TcrossserverwarExpreward4ProtoArray _tcrossserverwarExprewardArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// Written as a length-delimited submessage at tag 1, with key (1 &lt;&lt; 3) | 2 = 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcrossserverwarExprewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcrossserverwarExpreward4ProtoArray tcrossserverwarExprewardArray {
            get { return _tcrossserverwarExprewardArray; }
            set { _tcrossserverwarExprewardArray = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Lets unknown tags read into a page be written back out unchanged on the next
        /// serialization of the same instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
