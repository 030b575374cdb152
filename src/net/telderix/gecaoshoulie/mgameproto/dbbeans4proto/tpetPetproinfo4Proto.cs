/*
 * Defines protobuf-net contracts for a single TpetPetproinfo4Proto record, a list of those records
 * and one page of that list. A record carries two strings, six long attributes, the int aileixing,
 * two time values and del_flag. The list nests records as repeated field 2 beside two time fields,
 * and the page nests the list as field 1 beside three required counters. Optional fields equal to
 * their default are left off the wire, and undeclared fields are kept through IExtensible for
 * re-encoding.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetPetproinfo4Proto")]
    public class TpetPetproinfo4Proto : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Field 1; a petId of 0 is not written.
        /// </summary>
        private int _petId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int petId {
            get { return _petId; }
            set { _petId = value; }
        }
        /// <summary>
        /// Starts equal to its DefaultValue, so an unset name is omitted when encoding, and an
        /// absent one decodes back to that same value rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Carried as a string, not a number, and follows the same default rule as name.
        /// </summary>
        private string _potential = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"potential", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string potential {
            get { return _potential; }
            set { _potential = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint: small non-negative values take one or two bytes,
        /// while any negative value takes ten.
        /// </summary>
        private long _attrWuligongji;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrWuligongji {
            get { return _attrWuligongji; }
            set { _attrWuligongji = value; }
        }
        private long _attrNenglianggongji;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrNenglianggongji {
            get { return _attrNenglianggongji; }
            set { _attrNenglianggongji = value; }
        }
        private long _attrWulichuantou;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrWulichuantou {
            get { return _attrWulichuantou; }
            set { _attrWulichuantou = value; }
        }
        private long _attrNengliangchuantou;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrNengliangchuantou {
            get { return _attrNengliangchuantou; }
            set { _attrNengliangchuantou = value; }
        }
        private long _attrBaoji;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrBaoji {
            get { return _attrBaoji; }
            set { _attrBaoji = value; }
        }
        private long _attrBaojishanghai;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrBaojishanghai {
            get { return _attrBaojishanghai; }
            set { _attrBaojishanghai = value; }
        }
        /// <summary>
        /// Optional int with default 0, so a record whose aileixing is 0 adds no bytes for this
        /// field.
        /// </summary>
        private int _aileixing;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"aileixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aileixing {
            get { return _aileixing; }
            set { _aileixing = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Field numbers 189 to 191 are above 15, so each of these three fields needs a two-byte
        /// tag, one byte more than fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        /// <summary>
        /// Independent of added_time_long; nothing here ties the two values together or checks
        /// their order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        /// <summary>
        /// An int rather than a bool; 0 matches the default and is omitted, so only nonzero values
        /// appear in encoded data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Created on demand to hold undeclared fields read during decoding, and written back out
        /// when the record is encoded again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetPetproinfo4ProtoArray")]
    public class TpetPetproinfo4ProtoArray : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Field 1 of the list; a value of 0 is omitted on the wire.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Created once and never replaced, so merging decoded data into an instance that already
        /// holds records appends to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TpetPetproinfo4Proto> _tpetPetproinfoItems = new global::System.Collections.Generic.List<TpetPetproinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tpetPetproinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpetPetproinfo4Proto> tpetPetproinfoItems {
            get { return _tpetPetproinfoItems; }
        }
  
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetPetproinfo4ProtoDataPage")]
    public class TpetPetproinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Optional nested list: when null, the page encodes only its three counters, and a page
        /// decoded without field 1 leaves this null.
        /// </summary>
        private TpetPetproinfo4ProtoArray _tpetPetproinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tpetPetproinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TpetPetproinfo4ProtoArray tpetPetproinfoArray {
            get { return _tpetPetproinfoArray; }
            set { _tpetPetproinfoArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Required fields 2 to 4 are written even when their value is 0, so every encoded page
        /// carries all three counters.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        /// <summary>
        /// Nothing here checks pageNo or pageSize against totalCount or against the number of
        /// records in the array; the values are carried as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Same unknown-field store as in the record and list classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
