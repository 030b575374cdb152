/*
 * Defines three protobuf-net message contracts for a scheduled job record: a single record, a list
 * of records with two update stamps, and a page that wraps such a list with required paging
 * counts. A page holds the list by reference and the list holds the records, so decoding a page
 * builds the whole tree in one pass. Each class keeps wire fields it does not declare in its own
 * extension object, so those fields survive a decode and re-encode.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZonerecordSchedulejobrecord4Proto")]
    public class Tuser4ZonerecordSchedulejobrecord4Proto : global::ProtoBuf.IExtensible
    {
        public Tuser4ZonerecordSchedulejobrecord4Proto() {}
        
        /// <summary>
        /// Tag 1 is IsRequired, so protobuf-net writes it even when it is 0, while the other ints
        /// here are left out at their default. Under TwosComplement a negative value still costs
        /// ten bytes on the wire.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// DefaultValue matches the field initializer, and that is what makes leaving the field out
        /// safe: a zoneId of 0 is not written, and the reader keeps 0 from its own initializer.
        /// Change both together, or a sent 0 would decode as the new initializer value.
        /// </summary>
        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        /// <summary>
        /// From here through isSuccess the members follow at tags 3 to 8.
        /// </summary>
        private string _scheduleJobClass = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scheduleJobClass", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string scheduleJobClass
        {
            get { return _scheduleJobClass; }
            set { _scheduleJobClass = value; }
        }
        private int _sameJobClassId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sameJobClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sameJobClassId
        {
            get { return _sameJobClassId; }
            set { _sameJobClassId = value; }
        }
        private string _jobParam = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jobParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string jobParam
        {
            get { return _jobParam; }
            set { _jobParam = value; }
        }
        private long _planExcuteTime = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"planExcuteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long planExcuteTime
        {
            get { return _planExcuteTime; }
            set { _planExcuteTime = value; }
        }
        private long _actualExcuteTime = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"actualExcuteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long actualExcuteTime
        {
            get { return _actualExcuteTime; }
            set { _actualExcuteTime = value; }
        }
        private int _isSuccess = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        /// <summary>
        /// Tags 189 to 191 are the same in the player contract, so these three audit fields keep
        /// one wire layout across both message types. Tags must stay unique within this class,
        /// because a reused number would make old payloads decode into the new member.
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
        /// Written only when non-zero. At 0 the field is absent from the payload and the reader
        /// keeps its initializer.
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
        /// Store for wire fields that no member claims, created lazily. With createIfMissing false
        /// it returns null until such a field has been read, and any stored fields are written back
        /// on serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZonerecordSchedulejobrecord4ProtoArray")]
    public class Tuser4ZonerecordSchedulejobrecord4ProtoArray : global::ProtoBuf.IExtensible
    {
        public Tuser4ZonerecordSchedulejobrecord4ProtoArray() {}
        
        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null and decoding
        /// appends each tag 10 item to it. Merging a second payload into the same instance
        /// therefore adds records rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZonerecordSchedulejobrecord4Proto> _tuser4ZonerecordSchedulejobrecordItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZonerecordSchedulejobrecord4Proto>();
        [global::ProtoBuf.ProtoMember(10, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZonerecordSchedulejobrecord4Proto> tuser4ZonerecordSchedulejobrecordItems
        {
            get { return _tuser4ZonerecordSchedulejobrecordItems; }
        }
  
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate wire fields. Setting one
        /// leaves the other at 0, and neither is written while it is 0.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZonerecordSchedulejobrecord4ProtoDataPage")]
    public class Tuser4ZonerecordSchedulejobrecord4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public Tuser4ZonerecordSchedulejobrecord4ProtoDataPage() {}
        
        /// <summary>
        /// Null by default and left out of the payload while null, so a page decoded from a payload
        /// without it has no array at all. Check tuser4ZonerecordSchedulejobrecordArray for null
        /// before touching its items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZonerecordSchedulejobrecord4ProtoArray _tuser4ZonerecordSchedulejobrecordArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4ZonerecordSchedulejobrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZonerecordSchedulejobrecord4ProtoArray tuser4ZonerecordSchedulejobrecordArray
        {
            get { return _tuser4ZonerecordSchedulejobrecordArray; }
            set { _tuser4ZonerecordSchedulejobrecordArray = value; }
        }
        /// <summary>
        /// The three paging counts are IsRequired, so each is written even at 0. For example, an
        /// empty result still sends totalCount 0 along with pageSize and pageNo.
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
        /// This store is separate from the nested array's store, so unknown page-level fields stay
        /// on the page.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
