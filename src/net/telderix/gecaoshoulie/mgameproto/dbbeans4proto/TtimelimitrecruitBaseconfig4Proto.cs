/*
 * Defines the protobuf-net contracts for one time-limited recruitment configuration row, a list
 * wrapper of such rows with two timestamps, and a page wrapper that nests that list with a count
 * and paging numbers. Data nests inward: a page holds an optional list object, the list holds
 * rows, and each row is a flat set of int and long fields keyed by fixed tag numbers. Single-draw
 * fields sit on tags 5 to 11, multi-draw fields on 12 to 18, and bookkeeping fields on 189 to 191.
 * The tag numbers, not property order, define the wire format. Each class keeps its own extension
 * store, so fields with undeclared tags survive a read and write cycle.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    /// <summary>
    /// Every optional member carries a DefaultValue of zero, so protobuf-net leaves out any member
    /// equal to zero when writing. When a tag is absent on read, the member keeps its initializer
    /// value, so a reader cannot tell a zero cost or id from one that was never sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TtimelimitrecruitBaseconfig4Proto")]
    public class TtimelimitrecruitBaseconfig4Proto : global::ProtoBuf.IExtensible
    {
        public TtimelimitrecruitBaseconfig4Proto() {}
        
        /// <summary>
        /// Marked required, so id is written even when it is 0. It has no initializer, so a new
        /// instance reads 0 until it is set.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tags 2 to 4 are not declared in this contract. If incoming bytes carry them,
        /// protobuf-net keeps them in the extension store rather than dropping them, and writes
        /// them back out unchanged.
        /// </summary>
        private int _onceRecruitMoneyType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"onceRecruitMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceRecruitMoneyType
        {
            get { return _onceRecruitMoneyType; }
            set { _onceRecruitMoneyType = value; }
        }

        /// <summary>
        /// TwosComplement is a plain varint. A value of 300 here is written as key byte 48 (tag 6
        /// shifted left three bits, wire type 0) followed by the two bytes 0xAC 0x02. A negative
        /// value is sign-extended and always takes ten bytes.
        /// </summary>
        private int _onceRecruitMoney = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"onceRecruitMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceRecruitMoney
        {
            get { return _onceRecruitMoney; }
            set { _onceRecruitMoney = value; }
        }

        private int _onceItemId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"onceItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceItemId
        {
            get { return _onceItemId; }
            set { _onceItemId = value; }
        }

        private int _onceItemNum = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"onceItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceItemNum
        {
            get { return _onceItemNum; }
            set { _onceItemNum = value; }
        }

        /// <summary>
        /// Held as a plain int with no range check in this class, so negative or very large luck
        /// values pass through unchanged.
        /// </summary>
        private int _onceLuck = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"onceLuck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceLuck
        {
            get { return _onceLuck; }
            set { _onceLuck = value; }
        }

        private int _onceAwardId = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"onceAwardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceAwardId
        {
            get { return _onceAwardId; }
            set { _onceAwardId = value; }
        }

        private int _onceAwardNum = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"onceAwardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int onceAwardNum
        {
            get { return _onceAwardNum; }
            set { _onceAwardNum = value; }
        }

        /// <summary>
        /// moreRecruitNum and the multi-draw cost fields are stored independently of the
        /// single-draw ones. Nothing here derives one from the other, so a multi-draw cost is not
        /// checked against moreRecruitNum times the single cost.
        /// </summary>
        private int _moreRecruitNum = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"moreRecruitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreRecruitNum
        {
            get { return _moreRecruitNum; }
            set { _moreRecruitNum = value; }
        }

        private int _moreRecruitMoneyType = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"moreRecruitMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreRecruitMoneyType
        {
            get { return _moreRecruitMoneyType; }
            set { _moreRecruitMoneyType = value; }
        }

        private int _moreRecruitMoney = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"moreRecruitMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreRecruitMoney
        {
            get { return _moreRecruitMoney; }
            set { _moreRecruitMoney = value; }
        }

        private int _moreItemId = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"moreItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreItemId
        {
            get { return _moreItemId; }
            set { _moreItemId = value; }
        }

        /// <summary>
        /// Tag 16 is the first field that needs a two-byte key: 16 &lt;&lt; 3 is 128, which no
        /// longer fits in seven bits. This field and every later one therefore cost one extra byte
        /// whenever they are present.
        /// </summary>
        private int _moreItemNum = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"moreItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreItemNum
        {
            get { return _moreItemNum; }
            set { _moreItemNum = value; }
        }

        private int _moreAwardId = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"moreAwardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreAwardId
        {
            get { return _moreAwardId; }
            set { _moreAwardId = value; }
        }

        private int _moreAwardNum = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"moreAwardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moreAwardNum
        {
            get { return _moreAwardNum; }
            set { _moreAwardNum = value; }
        }

        /// <summary>
        /// Zero is both the unset value and the omitted-on-write value, so an absent featured id
        /// and an id of 0 look the same after a round trip.
        /// </summary>
        private int _showMechaId = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"showMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int showMechaId
        {
            get { return _showMechaId; }
            set { _showMechaId = value; }
        }

        /// <summary>
        /// Tag 189 gives a key value of 189 &lt;&lt; 3 = 1512, a two-byte varint. Each timestamp
        /// therefore costs two key bytes plus up to ten value bytes, and it is omitted entirely
        /// when 0.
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

        /// <summary>
        /// Carried like any other int. This class does not filter or skip rows by its value.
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
        /// protobuf-net fills this with fields whose tags the contract does not declare.
        /// GetExtensionObject only allocates it when createIfMissing is true, so a row built in
        /// code and never read from bytes keeps it null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The row list sits on tag 3 and is not packed, so each row is written as its own
    /// length-prefixed tag-3 entry in list order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TtimelimitrecruitBaseconfig4ProtoArray")]
    public class TtimelimitrecruitBaseconfig4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TtimelimitrecruitBaseconfig4ProtoArray() {}
        
        /// <summary>
        /// The list is readonly and has only a getter. protobuf-net fills it by adding to the
        /// existing list, so the property is never null and an empty list writes nothing.
        /// Deserializing into an instance that already holds rows appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TtimelimitrecruitBaseconfig4Proto> _ttimelimitrecruitBaseconfigItems = new global::System.Collections.Generic.List<TtimelimitrecruitBaseconfig4Proto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"ttimelimitrecruitBaseconfigItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TtimelimitrecruitBaseconfig4Proto> ttimelimitrecruitBaseconfigItems
        {
            get { return _ttimelimitrecruitBaseconfigItems; }
        }

        /// <summary>
        /// lastUpdateTime on tag 1 and lastUpdatedTime on tag 8 are independent fields. Nothing
        /// here keeps them in step, and each is omitted when 0.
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
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps one array sub-message with three required paging integers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TtimelimitrecruitBaseconfig4ProtoDataPage")]
    public class TtimelimitrecruitBaseconfig4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TtimelimitrecruitBaseconfig4ProtoDataPage() {}
        
        /// <summary>
        /// Defaults to null and is not written while null. A page read from bytes without tag 1
        /// therefore exposes null here rather than an empty array, so readers must check it before
        /// touching the items.
        /// </summary>
        private TtimelimitrecruitBaseconfig4ProtoArray _ttimelimitrecruitBaseconfigArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttimelimitrecruitBaseconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TtimelimitrecruitBaseconfig4ProtoArray ttimelimitrecruitBaseconfigArray
        {
            get { return _ttimelimitrecruitBaseconfigArray; }
            set { _ttimelimitrecruitBaseconfigArray = value; }
        }

        /// <summary>
        /// totalCount, pageSize and pageNo are required, so they are always written, even as 0, and
        /// they have no initializers. Nothing here checks that they agree with the nested list's
        /// length.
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
    
}
