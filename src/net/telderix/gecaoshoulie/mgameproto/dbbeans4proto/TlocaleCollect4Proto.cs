/*
 * Defines protobuf-net message contracts for two parallel kinds of text-table record. Each kind
 * has a single-row message, a list wrapper that holds rows plus update stamps, and a page message
 * that wraps one list together with paging counts. Data nests in that order: rows go into the
 * wrapper's list, the wrapper is set on the page, and protobuf-net writes or reads the page as a
 * whole. Fields are identified on the wire by tag number, not property name, so both kinds use the
 * same numbering. Each class keeps unrecognized fields in its own extension store, so they survive
 * a read followed by a re-write.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The contract Name is the message name protobuf-net reports for this type, so renaming the C#
    /// class alone does not change it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocaleCollect4Proto")]
    public class TlocaleCollect4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor when it creates an instance while
        /// reading a message.
        /// </summary>
        public TlocaleCollect4Proto() {}
        
        private int _id;
        /// <summary>
        /// Required, so id is written even when it is 0. With TwosComplement, an id of 5 costs a
        /// key byte 0x08 and a value byte 0x05, while any negative id expands to a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The initializer matches DefaultValue(""), so an empty localeKey is left off the wire. An
        /// instance read from a message without tag 2 still holds an empty string, not null.
        /// </summary>
        private string _localeKey = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localeKey
        {
            get { return _localeKey; }
            set { _localeKey = value; }
        }
        /// <summary>
        /// label follows the same rule: an empty value is skipped when writing and comes back as an
        /// empty string after reading.
        /// </summary>
        private string _label = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"label", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string label
        {
            get { return _label; }
            set { _label = value; }
        }
        /// <summary>
        /// rtx, cmt and enumName behave like localeKey: they are skipped when empty and restored as
        /// empty strings.
        /// </summary>
        private string _rtx = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rtx
        {
            get { return _rtx; }
            set { _rtx = value; }
        }
        private string _cmt = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cmt
        {
            get { return _cmt; }
            set { _cmt = value; }
        }
        private string _enumName = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enumName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string enumName
        {
            get { return _enumName; }
            set { _enumName = value; }
        }
        /// <summary>
        /// Tags 189 to 191 are above 15, so each key takes two bytes. For 189 the key is (189
        /// &lt;&lt; 3) | 0 = 1512, written as 0xE8 0x0B. A value of 0 matches DefaultValue and is
        /// not written at all.
        /// </summary>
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
        /// <summary>
        /// del_flag is carried as a plain int, and nothing in this class acts on its value. A
        /// negative value costs ten bytes under TwosComplement.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields whose tags this contract does not declare. protobuf-net fills it while
        /// reading and writes it back on serialization, so undeclared fields pass through
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on demand only when createIfMissing is
        /// true; otherwise an unused store stays null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocaleCollect4ProtoArray")]
    public class TlocaleCollect4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlocaleCollect4ProtoArray() {}
        
        /// <summary>
        /// Written under tag 1 only when it is non-zero.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net appends decoded rows to this
        /// same instance. Merging a message into an object that already has rows adds to them
        /// rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocaleCollect4Proto> _tlocaleCollectItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocaleCollect4Proto>();
        /// <summary>
        /// Each row is written as its own length-prefixed entry under tag 2. An empty list writes
        /// nothing and reads back as an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tlocaleCollectItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocaleCollect4Proto> tlocaleCollectItems
        {
            get { return _tlocaleCollectItems; }
        }
  
        /// <summary>
        /// Tag 8 is a separate field from lastUpdateTime at tag 1. The two are stored and sent
        /// independently, and this class does not derive either from the other.
        /// </summary>
        private long _lastUpdatedTime;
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocaleCollect4ProtoDataPage")]
    public class TlocaleCollect4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TlocaleCollect4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null and is optional, so a page written without an array omits tag 1. A page read
        /// from such a message keeps a null array, and code reading its items must check for that
        /// first.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocaleCollect4ProtoArray _tlocaleCollectArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlocaleCollectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocaleCollect4ProtoArray tlocaleCollectArray
        {
            get { return _tlocaleCollectArray; }
            set { _tlocaleCollectArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so each is written even when 0. None of
        /// them is checked against the array's row count here; for example, pageSize 20 may arrive
        /// with 3 rows.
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

    /// <summary>
    /// Mirrors TlocaleCollect4Proto field for field, with the same tags and defaults and only a
    /// different contract Name. Because the wire carries no type name, bytes written from one kind
    /// decode into the other without error.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocalePlot4Proto")]
    public class TlocalePlot4Proto : global::ProtoBuf.IExtensible
    {
        public TlocalePlot4Proto() {}
        
        private int _id;
        /// <summary>
        /// Required as in the collect row: always written, and a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Empty strings here are skipped when writing and restored as string.Empty when reading,
        /// matching the DefaultValue.
        /// </summary>
        private string _localeKey = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localeKey
        {
            get { return _localeKey; }
            set { _localeKey = value; }
        }
        private string _label = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"label", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string label
        {
            get { return _label; }
            set { _label = value; }
        }
        private string _rtx = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rtx
        {
            get { return _rtx; }
            set { _rtx = value; }
        }
        private string _cmt = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cmt
        {
            get { return _cmt; }
            set { _cmt = value; }
        }
        private string _enumName = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enumName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string enumName
        {
            get { return _enumName; }
            set { _enumName = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Same two-byte keys as the collect row: tag 189 encodes as 0xE8 0x0B, and 0 is never
        /// written.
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
        /// Carried as a plain int with default 0, and nothing in this class interprets it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Each instance keeps its own store of undeclared fields, separate from any rows or arrays
        /// it is nested in.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same layout as TlocaleCollect4ProtoArray (tags 1, 2 and 8), holding plot rows instead.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocalePlot4ProtoArray")]
    public class TlocalePlot4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlocalePlot4ProtoArray() {}
        
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly, so decoding appends into this list, and a merge onto a filled instance
        /// accumulates rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocalePlot4Proto> _tlocalePlotItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocalePlot4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlocalePlotItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocalePlot4Proto> tlocalePlotItems
        {
            get { return _tlocalePlotItems; }
        }
  
        /// <summary>
        /// Independent of lastUpdateTime at tag 1; each is written only when non-zero.
        /// </summary>
        private long _lastUpdatedTime;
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
    /// Same paging layout as TlocaleCollect4ProtoDataPage, wrapping a TlocalePlot4ProtoArray.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocalePlot4ProtoDataPage")]
    public class TlocalePlot4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TlocalePlot4ProtoDataPage() {}
        
        /// <summary>
        /// May be null after reading if tag 1 was absent, so check it before using
        /// tlocalePlotItems.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocalePlot4ProtoArray _tlocalePlotArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlocalePlotArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlocalePlot4ProtoArray tlocalePlotArray
        {
            get { return _tlocalePlotArray; }
            set { _tlocalePlotArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Required paging counts: a page with all three set to 0 still writes all three fields.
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
        /// <summary>
        /// Undeclared fields of the page itself are kept here, separate from the extension store of
        /// its nested array.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
