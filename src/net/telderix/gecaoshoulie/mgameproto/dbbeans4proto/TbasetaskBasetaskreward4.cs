#pragma warning disable 1591, 0612, 3021

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The contract Name gives the message name protobuf-net uses for this type, independent of the
    /// C# namespace.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbasetaskBasetaskreward4Proto")]
    public class TbasetaskBasetaskreward4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id is the only required row member, so it is always written, even when it is 0, while
        /// optional members equal to their default are skipped.
        /// </summary>
        private int _id;
        private int _levelLowerLimit;
        private int _levelUpperLimit;
        private int _appearLowerLimit;
        private int _appearUpperLimit;
        /// <summary>
        /// The string fields start as string.Empty to match DefaultValue(""), so a row that never
        /// sets them reads back empty rather than null and writes nothing for them.
        /// </summary>
        private string _taskReward = string.Empty;
        private string _taskId = string.Empty;
        private string _appearWeight = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// TwosComplement is the plain varint encoding, so small non-negative values are compact
        /// and negative values take the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// With a declared default of 0, a level bound of 0 is left off the wire, and on read it is
        /// restored as 0 from the field initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"levelLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelLowerLimit
        {
            get { return _levelLowerLimit; }
            set { _levelLowerLimit = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"levelUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelUpperLimit
        {
            get { return _levelUpperLimit; }
            set { _levelUpperLimit = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"appearLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int appearLowerLimit
        {
            get { return _appearLowerLimit; }
            set { _appearLowerLimit = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"appearUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int appearUpperLimit
        {
            get { return _appearUpperLimit; }
            set { _appearUpperLimit = value; }
        }
        /// <summary>
        /// taskReward, taskId and appearWeight are carried as opaque strings, and no parsing or
        /// cross-checking of them happens in this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"taskReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string taskReward
        {
            get { return _taskReward; }
            set { _taskReward = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"appearWeight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string appearWeight
        {
            get { return _appearWeight; }
            set { _appearWeight = value; }
        }
        /// <summary>
        /// Tags 189 to 191 sit apart from the column tags 1 to 8. Each tag must stay unique within
        /// the contract and unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Passes the extensionObject field by ref, so protobuf-net can create the store lazily
        /// when createIfMissing is true and hold unknown fields read from the stream.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbasetaskBasetaskreward4ProtoArray")]
    public class TbasetaskBasetaskreward4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created with the instance and has no setter, so protobuf-net appends decoded
        /// rows to it and the property is never null after construction or deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TbasetaskBasetaskreward4Proto> _tbasetaskBasetaskrewardItems = new global::System.Collections.Generic.List<TbasetaskBasetaskreward4Proto>();
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// As a repeated member, each row is written as its own tag-2 entry, and an empty list
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tbasetaskBasetaskrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TbasetaskBasetaskreward4Proto> tbasetaskBasetaskrewardItems
        {
            get { return _tbasetaskBasetaskrewardItems; }
        }

        /// <summary>
        /// lastUpdatedTime (tag 8) and lastUpdateTime (tag 1) are independent fields, and nothing
        /// here keeps them in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbasetaskBasetaskreward4ProtoDataPage")]
    public class TbasetaskBasetaskreward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No array is created by default, so a page built in code holds null here until the caller
        /// assigns one.
        /// </summary>
        private TbasetaskBasetaskreward4ProtoArray _tbasetaskBasetaskrewardArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// All four page members are required and always written. For example, an empty page still
        /// sends totalCount 0, pageSize 20 and pageNo 1. Nothing checks totalCount against the item
        /// count or pageNo against the page range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tbasetaskBasetaskrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbasetaskBasetaskreward4ProtoArray tbasetaskBasetaskrewardArray
        {
            get { return _tbasetaskBasetaskrewardArray; }
            set { _tbasetaskBasetaskrewardArray = value; }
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
        /// <summary>
        /// Uses the same lazy extension store as the row and array types, scoped to this page
        /// object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore 1591, 0612, 3021
