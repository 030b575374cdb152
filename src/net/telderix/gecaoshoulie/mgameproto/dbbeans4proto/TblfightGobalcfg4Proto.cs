/*
 * Defines the protobuf-net contracts for combat settings entries and the two wrappers that carry
 * them. A TblfightGobalcfg4Proto holds one entry. TblfightGobalcfg4ProtoArray collects entries
 * along with update times, and TblfightGobalcfg4ProtoDataPage wraps one such array with paging
 * counts. The classes have no logic beyond property access: protobuf-net reads and writes them
 * through the ProtoMember tags. Each class keeps unknown wire fields in its extension object, so
 * those fields survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TblfightGobalcfg4Proto")]
    public class TblfightGobalcfg4Proto : IExtensible
    {
        /// <summary>
        /// Backs tag 1, which is required, so it is written on every serialize even when it is
        /// zero.
        /// </summary>
        private int _id;
        /// <summary>
        /// Starts empty so that, together with DefaultValue(""), an entry with no description is
        /// left out of the message and reads back as empty rather than null.
        /// </summary>
        private string _conDesc = string.Empty;
        private string _keyName = string.Empty;
        /// <summary>
        /// FixedSize stores the float in four bytes; a value of zero matches the DefaultValue and
        /// is not written.
        /// </summary>
        private float _singleValue;
        /// <summary>
        /// Readonly and exposed without a setter, so deserialization fills this same list in place
        /// and callers always get a non-null list; FixedSize writes each element as four bytes.
        /// </summary>
        private readonly List<float> _valueArr = new List<float>();
        /// <summary>
        /// Tags 189 to 191 sit far from the entry's own tags 1 to 5; changing any tag number stops
        /// existing data from mapping back onto its field.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        /// <summary>
        /// TwosComplement writes a varint, so a small non-negative flag takes one byte while a
        /// negative value takes ten.
        /// </summary>
        private int _del_flag;
        /// <summary>
        /// Holds fields read from the wire whose tags match nothing declared here;
        /// GetExtensionObject creates it on demand.
        /// </summary>
        private IExtension extensionObject;

        public TblfightGobalcfg4Proto() { }

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"conDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string conDesc
        {
            get { return _conDesc; }
            set { _conDesc = value; }
        }

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"keyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string keyName
        {
            get { return _keyName; }
            set { _keyName = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name = @"singleValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float singleValue
        {
            get { return _singleValue; }
            set { _singleValue = value; }
        }

        [ProtoMember(5, Name = @"valueArr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> valueArr
        {
            get { return _valueArr; }
        }

        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// The explicit implementation lets protobuf-net reach the extension store without adding a
        /// public member; with createIfMissing false it returns the existing store or null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [Serializable, ProtoContract(Name = @"TblfightGobalcfg4ProtoArray")]
    public class TblfightGobalcfg4ProtoArray : IExtensible
    {
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields, and setting one
        /// leaves the other unchanged.
        /// </summary>
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private IExtension extensionObject;

        /// <summary>
        /// Like valueArr, this list is readonly and get-only, so entries read from the wire are
        /// appended to it; tag 2 writes each entry as a nested message.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightGobalcfg4Proto> _tblfightGobalcfgItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightGobalcfg4Proto>();
        public TblfightGobalcfg4ProtoArray() { }

        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [ProtoMember(2, Name = @"tblfightGobalcfgItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightGobalcfg4Proto> tblfightGobalcfgItems
        {
            get { return _tblfightGobalcfgItems; }
        }

        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [Serializable, ProtoContract(Name = @"TblfightGobalcfg4ProtoDataPage")]
    public class TblfightGobalcfg4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Backs required tag 1, which carries the whole entry list for this page; unlike the lists
        /// inside the array, it stays null after construction until a caller assigns it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightGobalcfg4ProtoArray _tblfightGobalcfgArray;
        /// <summary>
        /// totalCount, pageSize and pageNo are required and written even at zero, and nothing here
        /// enforces a relation between them; for example, with pageSize 20 and totalCount 45 a
        /// reader works out three pages.
        /// </summary>
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;

        public TblfightGobalcfg4ProtoDataPage() { }

        [ProtoMember(1, IsRequired = true, Name = @"tblfightGobalcfgArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightGobalcfg4ProtoArray tblfightGobalcfgArray
        {
            get { return _tblfightGobalcfgArray; }
            set { _tblfightGobalcfgArray = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
