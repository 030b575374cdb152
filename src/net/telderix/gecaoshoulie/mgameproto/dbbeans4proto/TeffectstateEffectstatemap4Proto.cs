/*
 * Defines the protobuf-net contracts for effect state records, a list message and a page message.
 * Each record pairs an integer id with a statusName string. The list message holds many records
 * and two update timestamps, and the page message wraps one list with paging counts. A page
 * contains exactly one list and a list contains the records, so serializing a page walks all three
 * levels. Every type keeps unknown fields in its own extension object, so a message decoded from a
 * newer schema can be written back with them intact.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// The wire layout mirrors the simplification record: id at tag 1, the string at tag 2, and the
    /// bookkeeping times and del_flag at 189 to 191. Renaming a property leaves the wire format as
    /// it is, but renumbering a tag breaks existing payloads.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeffectstateEffectstatemap4Proto")]
    public class TeffectstateEffectstatemap4Proto : global::ProtoBuf.IExtensible
    {
        public TeffectstateEffectstatemap4Proto() {}

        private int _id;
        /// <summary>
        /// Always written because it is required. An id of 0 still costs two bytes on the wire: one
        /// for the key and one for the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// statusName starts as string.Empty to match its DefaultValue. A record sent without field
        /// 2 therefore reads back with "", and is never null unless code sets it to null.
        /// </summary>
        private string _statusName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"statusName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string statusName
        {
            get { return _statusName; }
            set { _statusName = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// These use two-byte keys, since the tags exceed 15. A value of 0 equals the DefaultValue,
        /// so each of these fields is omitted when it is 0.
        /// </summary>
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
        /// A del_flag of 0 is never sent, so only a nonzero flag appears in the encoded record.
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
        /// Filled only when protobuf-net meets tags this class does not declare. It stays null
        /// until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeffectstateEffectstatemap4ProtoArray")]
    public class TeffectstateEffectstatemap4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TeffectstateEffectstatemap4ProtoArray() {}

        /// <summary>
        /// The list is get-only and readonly, and deserialization appends decoded records to this
        /// same list. Reading into an object that already holds items therefore adds to them rather
        /// than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectstateEffectstatemap4Proto> _teffectstateEffectstatemapItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectstateEffectstatemap4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"teffectstateEffectstatemapItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectstateEffectstatemap4Proto> teffectstateEffectstatemapItems
        {
            get { return _teffectstateEffectstatemapItems; }
        }

        /// <summary>
        /// Tag 1 here and tag 8 below are two distinct varint fields. Each is dropped from the
        /// payload when it is 0, so a reader sees 0 for whichever field the sender left unset.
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
    /// All four members are required, so pageSize and pageNo go out even when they are 0. The
    /// nested list is written as a length-delimited message under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeffectstateEffectstatemap4ProtoDataPage")]
    public class TeffectstateEffectstatemap4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TeffectstateEffectstatemap4ProtoDataPage() {}
        
        /// <summary>
        /// Null on a fresh page, since nothing here creates it. Assign a
        /// TeffectstateEffectstatemap4ProtoArray before reading its items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectstateEffectstatemap4ProtoArray _teffectstateEffectstatemapArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teffectstateEffectstatemapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectstateEffectstatemap4ProtoArray teffectstateEffectstatemapArray
        {
            get { return _teffectstateEffectstatemapArray; }
            set { _teffectstateEffectstatemapArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Each count is kept exactly as set. The class does not compare totalCount with the list's
        /// item count or derive one value from another.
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
}

#pragma warning restore CS1591, CS0612, CS3021
