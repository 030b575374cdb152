/*
 * Defines the protobuf-net message contracts for one effect simplification record, a list message
 * and a page message. Each record carries an id plus cpu and gpu strings. The list message wraps
 * many records and two update timestamps, and the page message wraps one list with paging totals.
 * Data nests one way only: a page holds one list, and the list holds the records. Each type keeps
 * unknown fields in its own extension object, so a message read from a newer schema and written
 * back keeps fields this code does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// Fields 1 to 3 carry the payload and fields 189 to 191 carry bookkeeping. Protobuf matches
    /// fields by number, not name, so keeping these tag numbers unchanged is what keeps old and new
    /// payloads readable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeffectsimplificationEffectsimplification4Proto")]
    public class TeffectsimplificationEffectsimplification4Proto : global::ProtoBuf.IExtensible
    {
        public TeffectsimplificationEffectsimplification4Proto() {}

        private int _id;
        /// <summary>
        /// Marked required, so protobuf-net writes it on every serialize even when it is 0. As a
        /// varint, an id of 5 takes one byte, while any negative id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The string.Empty initializer matches the DefaultValue of "". An empty cpu is therefore
        /// skipped on write, and a message without field 2 reads back as "" rather than null. The
        /// same pairing holds for gpu below.
        /// </summary>
        private string _cpu = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cpu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cpu
        {
            get { return _cpu; }
            set { _cpu = value; }
        }
        private string _gpu = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gpu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string gpu
        {
            get { return _gpu; }
            set { _gpu = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tags above 15 need a two-byte field key, so each of these three fields costs one byte
        /// more than the low-numbered ones. A value of 0 matches the DefaultValue and is not
        /// written at all.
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
    
        private int _del_flag = default(int);
        /// <summary>
        /// Like the two times above, a del_flag of 0 is left off the wire, so a reader cannot tell
        /// a sent 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
    
        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily, only when createIfMissing is true. It
        /// holds unknown fields found while reading, so they are written back on the next
        /// serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups records under field 2. lastUpdateTime at tag 1 and lastUpdatedTime at tag 8 are
    /// separate fields, so setting one leaves the other at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeffectsimplificationEffectsimplification4ProtoArray")]
    public class TeffectsimplificationEffectsimplification4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TeffectsimplificationEffectsimplification4ProtoArray() {}

        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net fills it by adding each
        /// decoded record to this same instance. Callers add or clear items rather than assign a
        /// new list, and an empty list writes nothing for field 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectsimplificationEffectsimplification4Proto> _teffectsimplificationEffectsimplificationItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectsimplificationEffectsimplification4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"teffectsimplificationEffectsimplificationItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectsimplificationEffectsimplification4Proto> teffectsimplificationEffectsimplificationItems
        {
            get { return _teffectsimplificationEffectsimplificationItems; }
        }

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
    /// Carries one page of records: the nested list message plus totalCount, pageSize and pageNo.
    /// All four are marked required, so the three counts are written even when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeffectsimplificationEffectsimplification4ProtoDataPage")]
    public class TeffectsimplificationEffectsimplification4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TeffectsimplificationEffectsimplification4ProtoDataPage() {}
        
        /// <summary>
        /// Has no initializer, so it is null on a new page until it is assigned or filled by
        /// deserialization. Code reading a page should set or check it before touching its items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectsimplificationEffectsimplification4ProtoArray _teffectsimplificationEffectsimplificationArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teffectsimplificationEffectsimplificationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TeffectsimplificationEffectsimplification4ProtoArray teffectsimplificationEffectsimplificationArray
        {
            get { return _teffectsimplificationEffectsimplificationArray; }
            set { _teffectsimplificationEffectsimplificationArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Nothing here ties totalCount, pageSize and pageNo to each other or to the number of
        /// items in the list. Each is a separate required varint, sent exactly as set.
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
