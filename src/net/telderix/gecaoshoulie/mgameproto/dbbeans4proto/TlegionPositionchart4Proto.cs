/*
 * Defines three protobuf-net message contracts for legion position rows: a single row of integer
 * settings and timestamps, an array message that carries a list of those rows plus two long
 * stamps, and a page message that wraps one array with paging counts. Data flows outward by
 * nesting: rows are added to the array's list, the array is assigned to the page, and the library
 * serializes the whole tree by the tag numbers in the ProtoMember attributes. None of these types
 * has behavior beyond storing values. Each class keeps unknown wire fields in its extension
 * object, so a read-then-write round trip does not drop them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region Messages
    /// <summary>
    /// One position row; wire compatibility rests on each member's tag number, not on the property
    /// name or declaration order, so a tag must not be changed or reused once data has been written
    /// with it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionPositionchart4Proto")]
    public class TlegionPositionchart4Proto : global::ProtoBuf.IExtensible
    {
        private int _positionId;
        /// <summary>
        /// The initializer matches the DefaultValue("") on the property; protobuf-net skips writing
        /// a value equal to that default and leaves the field at its initializer when the tag is
        /// absent, so the two must stay equal or a name sent as empty could read back as something
        /// else.
        /// </summary>
        private string _positionName = string.Empty;
        /// <summary>
        /// The same rule holds for every optional int and long below: each initializer is zero to
        /// match its DefaultValue, so a zero value costs no bytes on the wire and reads back as
        /// zero.
        /// </summary>
        private int _canAppoint = default(int);
        private int _whetherDisplay = default(int);
        private int _positionNumber = default(int);
        private int _positionAppointment = default(int);
        private int _dissolutionLegion = default(int);
        private int _joinCondition = default(int);
        private int _modifyNotice = default(int);
        private int _outOfLegion = default(int);
        private int _chengyExamine = default(int);
        private int _automaticTurnTime = default(int);
        private int _automaticTransferCondition = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Required, so the key is written even when it is 0; TwosComplement here is a plain
        /// varint, where 300 takes two bytes but any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(182, IsRequired = true, Name = @"positionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int positionId
        {
            get { return _positionId; }
            set { _positionId = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name = @"positionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string positionName
        {
            get { return _positionName; }
            set { _positionName = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name = @"canAppoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int canAppoint
        {
            get { return _canAppoint; }
            set { _canAppoint = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name = @"whetherDisplay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int whetherDisplay
        {
            get { return _whetherDisplay; }
            set { _whetherDisplay = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name = @"positionNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int positionNumber
        {
            get { return _positionNumber; }
            set { _positionNumber = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name = @"positionAppointment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int positionAppointment
        {
            get { return _positionAppointment; }
            set { _positionAppointment = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name = @"dissolutionLegion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dissolutionLegion
        {
            get { return _dissolutionLegion; }
            set { _dissolutionLegion = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name = @"joinCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int joinCondition
        {
            get { return _joinCondition; }
            set { _joinCondition = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name = @"modifyNotice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int modifyNotice
        {
            get { return _modifyNotice; }
            set { _modifyNotice = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name = @"outOfLegion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int outOfLegion
        {
            get { return _outOfLegion; }
            set { _outOfLegion = value; }
        }
        /// <summary>
        /// Tags 192 to 194 are declared after the 195 to 197 group; a reader matches these
        /// properties by tag number, so the position of the declaration has no effect on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name = @"chengyExamine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chengyExamine
        {
            get { return _chengyExamine; }
            set { _chengyExamine = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name = @"automaticTurnTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int automaticTurnTime
        {
            get { return _automaticTurnTime; }
            set { _automaticTurnTime = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name = @"automaticTransferCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int automaticTransferCondition
        {
            get { return _automaticTransferCondition; }
            set { _automaticTransferCondition = value; }
        }
        /// <summary>
        /// The timestamp pair and del_flag use tags 189 to 191, the same numbers the question bank
        /// row uses for its matching fields.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Hands protobuf-net the per-instance store for fields this contract does not declare; the
        /// store is created only when createIfMissing is true and none exists yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a list of rows; lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate wire
    /// fields, and setting one leaves the other untouched.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionPositionchart4ProtoArray")]
    public class TlegionPositionchart4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net fills it by
        /// adding to this instance; merging a message into an object that already holds rows adds
        /// to them, and a message with no rows leaves the list empty rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TlegionPositionchart4Proto> _tlegionPositionchartItems = new global::System.Collections.Generic.List<TlegionPositionchart4Proto>();
        private long _lastUpdatedTime = default(long);
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Repeated field under tag 182; each row is written as a length-delimited nested message,
        /// and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(182, Name = @"tlegionPositionchartItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlegionPositionchart4Proto> tlegionPositionchartItems
        {
            get { return _tlegionPositionchartItems; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// One page of a query result; totalCount, pageSize and pageNo are required, so they are
    /// written even when zero, and an empty page still sends totalCount 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionPositionchart4ProtoDataPage")]
    public class TlegionPositionchart4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and, being optional with no default object, is not written while null; after
        /// reading a page whose sender omitted it, it stays null, so readers must check it before
        /// using tlegionPositionchartArray.tlegionPositionchartItems.
        /// </summary>
        private TlegionPositionchart4ProtoArray _tlegionPositionchartArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tlegionPositionchartArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TlegionPositionchart4ProtoArray tlegionPositionchartArray
        {
            get { return _tlegionPositionchartArray; }
            set { _tlegionPositionchartArray = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}
