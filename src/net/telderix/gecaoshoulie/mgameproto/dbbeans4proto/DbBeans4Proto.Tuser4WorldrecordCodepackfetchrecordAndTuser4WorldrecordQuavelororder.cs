/*
 * Defines protobuf-net message contracts for two paged result shapes, one order record and a list
 * wrapper for order records. Each page pairs an item array with totalCount, pageSize and pageNo,
 * and the order array wraps a list of order records plus two update-time stamps. Every type
 * implements IExtensible, so fields with tags it does not declare survive a read-then-write round
 * trip. protobuf-net reads and writes only through the ProtoMember tags, so tag numbers, not
 * property names or their order, define the wire format.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Paging envelope whose integer members are marked required, so protobuf-net writes them on
    /// every serialization even when they hold zero; a page with no results still sends totalCount
    /// 0 along with pageSize and pageNo.
    /// </summary>
    [SerializableAttribute, ProtoContract(Name = @"Tuser4WorldrecordCodepackfetchrecord4ProtoDataPage")]
    public class Tuser4WorldrecordCodepackfetchrecord4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null and nothing in this class allocates it, so readers must handle a page whose
        /// array was never set.
        /// </summary>
        private Tuser4WorldrecordCodepackfetchrecord4ProtoArray _tuser4WorldrecordCodepackfetchrecordArray = default(Tuser4WorldrecordCodepackfetchrecord4ProtoArray);

        private int _totalCount;

        private int _pageSize;

        private int _pageNo;
        /// <summary>
        /// Holds fields whose tags this contract does not declare; created on demand by
        /// Extensible.GetExtensionObject and written back out on serialization, so such fields
        /// survive when a received message is sent on.
        /// </summary>
        private IExtension extensionObject;

        public Tuser4WorldrecordCodepackfetchrecord4ProtoDataPage() { }

        /// <summary>
        /// protobuf-net calls this with createIfMissing true when it meets an unknown tag; with
        /// false it returns the current store, which stays null until such a tag arrives.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Tag 1, beside the counts at tags 2 to 4.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"tuser4WorldrecordCodepackfetchrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Tuser4WorldrecordCodepackfetchrecord4ProtoArray tuser4WorldrecordCodepackfetchrecordArray
        {
            get
            {
                return this._tuser4WorldrecordCodepackfetchrecordArray;
            }
            set
            {
                this._tuser4WorldrecordCodepackfetchrecordArray = value;
            }
        }

        /// <summary>
        /// TwosComplement is a plain varint: values 0 to 127 take one byte, 300 takes two, and any
        /// negative value takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }

        /// <summary>
        /// No code ties the three counts together; totalCount 45 with pageSize 20 would span three
        /// pages, but the contract stores whatever numbers the sender wrote.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }
    }

    /// <summary>
    /// Order record in which only id is required; every other member is optional with a
    /// DefaultValue, so protobuf-net omits it when it equals zero or the empty string and a reader
    /// then sees the field initializer instead. A reader therefore cannot tell an absent field from
    /// one sent as 0 or "".
    /// </summary>
    [SerializableAttribute, ProtoContract(Name = @"Tuser4WorldrecordQuavelororder4Proto")]
    public class Tuser4WorldrecordQuavelororder4Proto : IExtensible
    {
        private int _id;

        private int _zoneId = default(int);

        private int _playerId = default(int);

        private int _userId = default(int);

        /// <summary>
        /// String fields start as "" rather than null, so a message without tag 5, 6 or 9 still
        /// yields non-null strings; protobuf-net also writes nothing for a string property set to
        /// null.
        /// </summary>
        private string _unid = "";

        private string _orderSeq = "";

        private int _productId = default(int);

        /// <summary>
        /// A long varint; the unit and epoch are whatever the sender used, since nothing here
        /// converts or checks the value.
        /// </summary>
        private long _genOrderTime = default(long);

        private string _markMsg = "";

        private int _clientPlatform = default(int);

        private long _added_time_long = default(long);

        private long _lastupdated_time_long = default(long);

        private int _del_flag = default(int);
        private IExtension extensionObject;

        public Tuser4WorldrecordQuavelororder4Proto() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required with no DefaultValue, so id is written on every serialization, even when 0,
        /// unlike the optional members below.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zoneId
        {
            get
            {
                return this._zoneId;
            }
            set
            {
                this._zoneId = value;
            }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get
            {
                return this._playerId;
            }
            set
            {
                this._playerId = value;
            }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int userId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"unid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string unid
        {
            get
            {
                return this._unid;
            }
            set
            {
                this._unid = value;
            }
        }

        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"orderSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderSeq
        {
            get
            {
                return this._orderSeq;
            }
            set
            {
                this._orderSeq = value;
            }
        }

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int productId
        {
            get
            {
                return this._productId;
            }
            set
            {
                this._productId = value;
            }
        }

        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"genOrderTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long genOrderTime
        {
            get
            {
                return this._genOrderTime;
            }
            set
            {
                this._genOrderTime = value;
            }
        }

        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"markMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string markMsg
        {
            get
            {
                return this._markMsg;
            }
            set
            {
                this._markMsg = value;
            }
        }

        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"clientPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clientPlatform
        {
            get
            {
                return this._clientPlatform;
            }
            set
            {
                this._clientPlatform = value;
            }
        }

        /// <summary>
        /// Tags 189 to 191 lie far above 1 to 10; any tag above 15 needs a two-byte key, for
        /// example tag 189 with varint wire type gives key 1512, which encodes as two varint bytes.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get
            {
                return this._added_time_long;
            }
            set
            {
                this._added_time_long = value;
            }
        }

        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get
            {
                return this._lastupdated_time_long;
            }
            set
            {
                this._lastupdated_time_long = value;
            }
        }

        /// <summary>
        /// Optional like the other members, so a flag of 0 is never written and only non-zero
        /// values appear on the wire.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get
            {
                return this._del_flag;
            }
            set
            {
                this._del_flag = value;
            }
        }
    }

    /// <summary>
    /// List wrapper for order records: protobuf-net writes each item as its own length-prefixed
    /// entry under tag 2, and an empty list writes nothing for that tag.
    /// </summary>
    [SerializableAttribute, ProtoContract(Name = @"Tuser4WorldrecordQuavelororder4ProtoArray")]
    public class Tuser4WorldrecordQuavelororder4ProtoArray : IExtensible
    {
        /// <summary>
        /// Tag 1 and tag 8 are separate fields, not aliases; setting one leaves the other
        /// unchanged, and each is omitted from the output while it is 0.
        /// </summary>
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Readonly and created with the object, so the list is never null; protobuf-net fills it
        /// through the getter by adding items, so deserializing into an instance that already has
        /// items appends to them.
        /// </summary>
        private readonly List<Tuser4WorldrecordQuavelororder4Proto> _tuser4WorldrecordQuavelororderItems = new List<Tuser4WorldrecordQuavelororder4Proto>();

        private long _lastUpdatedTime = default(long);
        private IExtension extensionObject;

        public Tuser4WorldrecordQuavelororder4ProtoArray() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get
            {
                return this._lastUpdateTime;
            }
            set
            {
                this._lastUpdateTime = value;
            }
        }

        /// <summary>
        /// Getter only, so callers change the contents through the returned list rather than
        /// replacing it.
        /// </summary>
        [ProtoMember(2, Name = @"tuser4WorldrecordQuavelororderItems", DataFormat = DataFormat.Default)]
        public List<Tuser4WorldrecordQuavelororder4Proto> tuser4WorldrecordQuavelororderItems
        {
            get
            {
                return this._tuser4WorldrecordQuavelororderItems;
            }
        }

        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get
            {
                return this._lastUpdatedTime;
            }
            set
            {
                this._lastUpdatedTime = value;
            }
        }
    }

    /// <summary>
    /// Same layout as the gift-code page: required counts under tags 2 to 4, written even when
    /// zero, plus the array at tag 1.
    /// </summary>
    [SerializableAttribute, ProtoContract(Name = @"Tuser4WorldrecordQuavelororder4ProtoDataPage")]
    public class Tuser4WorldrecordQuavelororder4ProtoDataPage : IExtensible
    {
        private Tuser4WorldrecordQuavelororder4ProtoArray _tuser4WorldrecordQuavelororderArray = default(Tuser4WorldrecordQuavelororder4ProtoArray);

        private int _totalCount;

        private int _pageSize;

        private int _pageNo;
        private IExtension extensionObject;

        public Tuser4WorldrecordQuavelororder4ProtoDataPage() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Tag 1, as on the gift-code page.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"tuser4WorldrecordQuavelororderArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Tuser4WorldrecordQuavelororder4ProtoArray tuser4WorldrecordQuavelororderArray
        {
            get
            {
                return this._tuser4WorldrecordQuavelororderArray;
            }
            set
            {
                this._tuser4WorldrecordQuavelororderArray = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }

        /// <summary>
        /// Whether page numbers start at 0 or 1 is left to the sender; the value is stored and
        /// written unchanged.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }
    }
}
