/*
 * Defines the protobuf-net contracts for loot box entries bound to luck ranges, a list wrapper for
 * them and a page wrapper, in the same three-layer shape as the recruitment config: a page holds
 * an optional list object and the list holds entries. Each entry pairs a box id, type and name
 * with luckMin and luckMax bounds. The classes only store these values and do no matching
 * themselves. Tags 3 to 5 and 8 to 10 are undeclared, and bookkeeping fields sit on 189 to 191.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    /// <summary>
    /// Optional ints default to zero and are left out on write when zero. A missing tag on read
    /// leaves the initializer value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TtimelimitrecruitBox4Proto")]
    public class TtimelimitrecruitBox4Proto : global::ProtoBuf.IExtensible
    {
        public TtimelimitrecruitBox4Proto() {}
        
        /// <summary>
        /// Required, so it is written even when 0. It is separate from itemboxId on tag 12.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _itemboxType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemboxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxType
        {
            get { return _itemboxType; }
            set { _itemboxType = value; }
        }

        /// <summary>
        /// luckMin and luckMax are independent ints. Nothing here requires luckMin &lt;= luckMax,
        /// or that ranges of different entries avoid overlaps or gaps. For example, entries
        /// spanning 0–50 and 50–100 both contain 50, and which one a lookup picks depends on how
        /// the caller compares the bounds.
        /// </summary>
        private int _luckMin = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"luckMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int luckMin
        {
            get { return _luckMin; }
            set { _luckMin = value; }
        }

        private int _luckMax = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"luckMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int luckMax
        {
            get { return _luckMax; }
            set { _luckMax = value; }
        }

        /// <summary>
        /// Starts as string.Empty, so an entry read without tag 11 has an empty name rather than
        /// null. protobuf-net writes nothing for an empty or null name, and otherwise writes it as
        /// length-prefixed UTF-8.
        /// </summary>
        private string _itemboxName = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"itemboxName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemboxName
        {
            get { return _itemboxName; }
            set { _itemboxName = value; }
        }

        /// <summary>
        /// An itemboxId of 0 is omitted on write and reads back as 0, just like one that was never
        /// set.
        /// </summary>
        private int _itemboxId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId
        {
            get { return _itemboxId; }
            set { _itemboxId = value; }
        }

        /// <summary>
        /// These sit on the same high tags as in the recruitment config row, each with a two-byte
        /// key, and each is omitted when 0.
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

        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Lazily holds fields with undeclared tags, such as 3 to 5 or 8 to 10, so that they
        /// round-trip unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TtimelimitrecruitBox4ProtoArray")]
    public class TtimelimitrecruitBox4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TtimelimitrecruitBox4ProtoArray() {}
        
        /// <summary>
        /// Getter-only and never null. Deserializing adds entries to this list, so reading into a
        /// reused instance appends to its existing entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TtimelimitrecruitBox4Proto> _ttimelimitrecruitBoxItems = new global::System.Collections.Generic.List<TtimelimitrecruitBox4Proto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"ttimelimitrecruitBoxItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TtimelimitrecruitBox4Proto> ttimelimitrecruitBoxItems
        {
            get { return _ttimelimitrecruitBoxItems; }
        }

        /// <summary>
        /// Both timestamps are optional, are stored independently and are omitted when 0.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TtimelimitrecruitBox4ProtoDataPage")]
    public class TtimelimitrecruitBox4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TtimelimitrecruitBox4ProtoDataPage() {}
        
        /// <summary>
        /// Null by default and skipped on write while null. Readers must null-check it before
        /// reading entries.
        /// </summary>
        private TtimelimitrecruitBox4ProtoArray _ttimelimitrecruitBoxArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttimelimitrecruitBoxArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TtimelimitrecruitBox4ProtoArray ttimelimitrecruitBoxArray
        {
            get { return _ttimelimitrecruitBoxArray; }
            set { _ttimelimitrecruitBoxArray = value; }
        }

        /// <summary>
        /// The three paging fields are required, so they are always written. Nothing here checks
        /// them against the entry count.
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
