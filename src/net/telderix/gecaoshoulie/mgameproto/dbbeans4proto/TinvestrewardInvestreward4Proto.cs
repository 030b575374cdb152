/*
 * Defines protobuf-net message contracts for invest-reward records and the wrappers that carry
 * them: a single record, a timestamped list of records, and a page that pairs one such list with
 * paging counts. The ProtoMember tags fix the wire layout, not the property names or the order of
 * declaration. Optional fields with a DefaultValue are left off the wire when they hold that
 * default, and read back as that default when absent. Each class keeps an extension object, so
 * fields under tags it does not declare survive a read-and-write round trip.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One invest-reward record; only id is marked required, and every other member is optional.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"TinvestrewardInvestreward4Proto")]
    public class TinvestrewardInvestreward4Proto : global::ProtoBuf.IExtensible
    {
        public TinvestrewardInvestreward4Proto() { }

        private int _id;
        /// <summary>
        /// Tag 1 is required, so protobuf-net writes id even when it is 0. ZigZag encoding keeps
        /// small negative values as short as small positive ones: -1 encodes as 1 and 1 as 2.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _conditionType = default(int);
        /// <summary>
        /// Tags in this class run 7, 8, 9, 5, 6 in declaration order; readers match fields by these
        /// numbers, so renumbering any of them breaks reading data written earlier.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"conditionType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType
        {
            get { return _conditionType; }
            set { _conditionType = value; }
        }
        private int _pickParam = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"pickParam", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickParam
        {
            get { return _pickParam; }
            set { _pickParam = value; }
        }
        /// <summary>
        /// Starts as string.Empty rather than null, matching the DefaultValue below, so a record
        /// read without tag 9 keeps an empty string.
        /// </summary>
        private string _showTxt = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"showTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string showTxt
        {
            get { return _showTxt; }
            set { _showTxt = value; }
        }
        private int _showMechaId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"showMechaId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int showMechaId
        {
            get { return _showMechaId; }
            set { _showMechaId = value; }
        }
        private string _itemReward = string.Empty;
        /// <summary>
        /// Carried as one string on the wire; nothing in this class parses or checks its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// The bookkeeping fields use tags 189 to 191, the same numbers the invitation-code record
        /// uses for its fields of the same names.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields read under undeclared tags; Extensible.GetExtensionObject creates it only
        /// when createIfMissing is true, so records without such fields carry no extra buffer.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a list of records together with two separate timestamps, under tags 1 and 8.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"TinvestrewardInvestreward4ProtoArray")]
    public class TinvestrewardInvestreward4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TinvestrewardInvestreward4ProtoArray() { }

        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly with no setter, so protobuf-net adds decoded items to this existing list; it is
        /// never null, and an empty list writes nothing for tag 2.
        /// </summary>
        private readonly System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvestrewardInvestreward4Proto> _tinvestrewardInvestrewardItems = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvestrewardInvestreward4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tinvestrewardInvestrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvestrewardInvestreward4Proto> tinvestrewardInvestrewardItems
        {
            get { return _tinvestrewardInvestrewardItems; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
    /// One page of results: the record list plus totalCount, pageSize and pageNo, all four marked
    /// required.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"TinvestrewardInvestreward4ProtoDataPage")]
    public class TinvestrewardInvestreward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TinvestrewardInvestreward4ProtoDataPage() { }

        /// <summary>
        /// Starts null; the array object is supplied by the caller or by deserialization, not
        /// created here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvestrewardInvestreward4ProtoArray _tinvestrewardInvestrewardArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tinvestrewardInvestrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvestrewardInvestreward4ProtoArray tinvestrewardInvestrewardArray
        {
            get { return _tinvestrewardInvestrewardArray; }
            set { _tinvestrewardInvestrewardArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// Required, so a value of 0 is still written, unlike the optional ints in the record
        /// class, which are dropped when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Same lazy extension storage as the other two classes, kept per instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
