#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// The ProtoContract Name is the message name protobuf-net uses for this type, so renaming the
    /// C# class leaves the wire format unchanged; only the tag numbers must stay fixed.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranklistRanklist4Proto")]
    public class TranklistRanklist4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Because id is required it is always written, even when zero: an id of 0 still costs two
        /// bytes, key 0x08 then value 0x00, unlike the optional fields below, which are dropped at
        /// their default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _worship;
        /// <summary>
        /// DefaultValue(0) together with IsRequired false makes protobuf-net skip the field when it
        /// holds 0, and a missing field decodes as 0, so a receiver cannot tell zero from not sent.
        /// For example, worship 5 goes out as key 0x10, which is (2 &lt;&lt; 3) | 0, followed by
        /// 0x05. Under TwosComplement, worship -1 becomes a ten-byte varint, or eleven bytes with
        /// its key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"worship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int worship
        {
            get { return _worship; }
            set { _worship = value; }
        }
        private int _worshipNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"worshipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int worshipNum
        {
            get { return _worshipNum; }
            set { _worshipNum = value; }
        }
        private int _currencyType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }
        private int _currencyNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currencyNum
        {
            get { return _currencyNum; }
            set { _currencyNum = value; }
        }
        private int _ranking;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        private int _zhanlibangUpdateTime;
        /// <summary>
        /// The six per-board update times sit on tags 7 to 12 as 32-bit ints, encoded like the
        /// fields above, while the bookkeeping times at tags 189 and 190 are 64-bit. Changing any
        /// tag breaks decoding of data written with the old one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zhanlibangUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zhanlibangUpdateTime
        {
            get { return _zhanlibangUpdateTime; }
            set { _zhanlibangUpdateTime = value; }
        }
        private int _dengjibangUpdateTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dengjibangUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dengjibangUpdateTime
        {
            get { return _dengjibangUpdateTime; }
            set { _dengjibangUpdateTime = value; }
        }
        private int _jingjibangUpdateTime;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"jingjibangUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jingjibangUpdateTime
        {
            get { return _jingjibangUpdateTime; }
            set { _jingjibangUpdateTime = value; }
        }
        private int _juntuanbangUpdateTime;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"juntuanbangUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int juntuanbangUpdateTime
        {
            get { return _juntuanbangUpdateTime; }
            set { _juntuanbangUpdateTime = value; }
        }
        private int _mobaibangUpdateTime;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mobaibangUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobaibangUpdateTime
        {
            get { return _mobaibangUpdateTime; }
            set { _mobaibangUpdateTime = value; }
        }
        private int _tiaozhanbangUpdateTime;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"tiaozhanbangUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tiaozhanbangUpdateTime
        {
            get { return _tiaozhanbangUpdateTime; }
            set { _tiaozhanbangUpdateTime = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tags above 15 need a two-byte key: tag 189 as a varint field gives key 1512, written
        /// 0xE8 0x0B. The reward class below uses the same tags 189 to 191 for its bookkeeping
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        /// <summary>
        /// Like the other optional ints, a del_flag of 0 is never written, so only a nonzero value
        /// adds bytes to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. protobuf-net stores them here on
        /// decode and writes them back on encode, so a record passed through this class keeps data
        /// it does not know about.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible. The Extensible
        /// helper creates the extension object on first demand when createIfMissing is true, and
        /// otherwise leaves it as it is.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranklistRanklist4ProtoArray")]
    public class TranklistRanklist4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private readonly global::System.Collections.Generic.List<TranklistRanklist4Proto> _tranklistRanklistItems = new global::System.Collections.Generic.List<TranklistRanklist4Proto>();
        /// <summary>
        /// The list is created once and has no setter, so it is never null, and protobuf-net fills
        /// it by adding to the existing instance. Decoding into an object that already holds
        /// entries therefore appends rather than replaces. Each entry goes on the wire as its own
        /// length-prefixed field-2 record, and decoding keeps that order, so three entries sent
        /// yield three items in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tranklistRanklistItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TranklistRanklist4Proto> tranklistRanklistItems
        {
            get { return _tranklistRanklistItems; }
        }
        private long _lastUpdatedTime;
        /// <summary>
        /// Field 8 is a separate value from lastUpdateTime at tag 1. Both are optional longs that
        /// are omitted at 0, and nothing here keeps them in step.
        /// </summary>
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranklistRanklist4ProtoDataPage")]
    public class TranklistRanklist4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TranklistRanklist4ProtoArray _tranklistRanklistArray;
        /// <summary>
        /// This embedded message has no default. If it is null, nothing is written, and if the
        /// field is absent on decode the property stays null, so readers must check it before
        /// touching its items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tranklistRanklistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TranklistRanklist4ProtoArray tranklistRanklistArray
        {
            get { return _tranklistRanklistArray; }
            set { _tranklistRanklistArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are all required, so each is written even when 0.
        /// Nothing in this class checks them against the list: a page with pageSize 20 may carry
        /// fewer entries, and no page count is derived from totalCount.
        /// </summary>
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranklistWorshipreward4Proto")]
    public class TranklistWorshipreward4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// The tier id is required and always sent, while the two bounds and the reward id are
        /// optional and drop out at 0, so a tier with rankUp 0 arrives with only its id and any
        /// nonzero fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _rankUp;
        /// <summary>
        /// rankUp and rankDown are stored exactly as given. This class neither orders them nor
        /// checks that they form a range, and no comparison against an entry's ranking is made
        /// here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankUp
        {
            get { return _rankUp; }
            set { _rankUp = value; }
        }
        private int _rankDown;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankDown
        {
            get { return _rankDown; }
            set { _rankDown = value; }
        }
        private int _rewardId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
