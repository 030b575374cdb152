/*
 * Defines protobuf-net message contracts for one limited-activity record, a list of such records
 * with two timestamps, and a paging wrapper around that list. A page holds one array message, and
 * the array holds the records, so a page serializes as a nested message inside a nested message.
 * Each type implements IExtensible, so fields read from the wire that match no member here are
 * kept in its private extensionObject rather than dropped. Field numbers, not member names,
 * identify values on the wire, so a number must not be reused or changed once data has been
 * written.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// One activity record, with two sets of opening hours and start and end times, grouping
    /// settings, and audit fields under high tag numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlimittestLimitactivity4Proto")]
    public class TlimittestLimitactivity4Proto : global::ProtoBuf.IExtensible
    {
        public TlimittestLimitactivity4Proto() {}
        
        /// <summary>
        /// Because IsRequired is true, this value is written even when it is 0, unlike the optional
        /// ints below.
        /// </summary>
        private int _activityId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
        /// <summary>
        /// Starts as an empty string, and DefaultValue("") lets protobuf-net omit it when it still
        /// equals "", so a reader cannot tell an unset name from an empty one.
        /// </summary>
        private string _activityName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so deserialization appends into this instance
        /// and callers change it with Add or Clear, not by assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _openingHours1 = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No packed encoding is set, so each hour is written as its own tag 3 varint, and under
        /// TwosComplement a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"openingHours1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> openingHours1
        {
            get { return _openingHours1; }
        }
        /// <summary>
        /// The time is kept as a string, and its format is not checked here, so whatever text is
        /// assigned travels unchanged.
        /// </summary>
        private string _startTime1 = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startTime1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string startTime1
        {
            get { return _startTime1; }
            set { _startTime1 = value; }
        }
        private string _endTime1 = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string endTime1
        {
            get { return _endTime1; }
            set { _endTime1 = value; }
        }
        /// <summary>
        /// The second time window mirrors the first on tags 6 to 8, with the same readonly-list and
        /// empty-string default rules.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _openingHours2 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"openingHours2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> openingHours2
        {
            get { return _openingHours2; }
        }
        private string _startTime2 = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"startTime2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string startTime2
        {
            get { return _startTime2; }
            set { _startTime2 = value; }
        }
        private string _endTime2 = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"endTime2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string endTime2
        {
            get { return _endTime2; }
            set { _endTime2 = value; }
        }
        /// <summary>
        /// Defaults to 0 and is omitted when 0, so a reader gets 0 whether the sender set 0 or left
        /// it unset.
        /// </summary>
        private int _groupingTime = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"groupingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupingTime
        {
            get { return _groupingTime; }
            set { _groupingTime = value; }
        }
        private int _groupingMaximumNumber = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"groupingMaximumNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupingMaximumNumber
        {
            get { return _groupingMaximumNumber; }
            set { _groupingMaximumNumber = value; }
        }
        /// <summary>
        /// The audit fields jump to tags 189 to 191, which leaves the numbers between 11 and 188
        /// free for new members without clashing.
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
        /// A plain int, optional with default 0, so a record carrying 0 here adds no bytes on the
        /// wire.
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
        /// Created only on demand, because Extensible.GetExtensionObject allocates it only when
        /// createIfMissing is true, and the explicit interface method keeps it off the public
        /// surface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps a list of activity records together with two separate timestamp fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlimittestLimitactivity4ProtoArray")]
    public class TlimittestLimitactivity4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlimittestLimitactivity4ProtoArray() {}
        
        /// <summary>
        /// Tag 1 holds lastUpdateTime, and tag 8 below holds the similarly named lastUpdatedTime,
        /// so they are distinct fields that are easy to mix up.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each element is written as a length-delimited nested message under tag 2, in list order,
        /// and a message with no elements writes nothing for this field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlimittestLimitactivity4Proto> _tlimittestLimitactivityItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlimittestLimitactivity4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlimittestLimitactivityItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlimittestLimitactivity4Proto> tlimittestLimitactivityItems
        {
            get { return _tlimittestLimitactivityItems; }
        }
  
        /// <summary>
        /// Tag 8 leaves tags 3 to 7 unused in this message, and it is independent of lastUpdateTime
        /// on tag 1.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlimittestLimitactivity4ProtoDataPage")]
    public class TlimittestLimitactivity4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TlimittestLimitactivity4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null, and a null value is not written, so after deserializing a page that lacks
        /// tag 1 this stays null and readers must check for that before using the items.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlimittestLimitactivity4ProtoArray _tlimittestLimitactivityArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlimittestLimitactivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlimittestLimitactivity4ProtoArray tlimittestLimitactivityArray
        {
            get { return _tlimittestLimitactivityArray; }
            set { _tlimittestLimitactivityArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are all marked required, so they are written even when
        /// 0.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// The page size is carried as sent, and nothing here ties it to the number of items in
        /// tlimittestLimitactivityArray.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// The page number is stored as given, and this class does not define whether counting
        /// starts at 0 or 1.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Same lazily created extension store as in the other two messages, keeping unknown
        /// page-level fields for a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
