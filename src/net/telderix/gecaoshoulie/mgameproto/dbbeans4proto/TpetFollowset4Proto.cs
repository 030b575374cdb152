/*
 * Defines three nested protobuf-net message contracts: a single follow-setting record, a list
 * wrapper that carries records plus two timestamps, and a page wrapper that holds one list plus
 * paging counts. Each class stores its values in private fields behind plain properties. The
 * ProtoMember tags on those properties fix the wire field numbers, so old data keeps reading only
 * while the tags stay unchanged; property order does not matter. All three implement IExtensible,
 * so fields a class does not declare are kept in extension storage rather than dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region Messages

    /// <summary>
    /// One follow-setting record. Only id is required. Every other member has a DefaultValue equal
    /// to its type's zero, and protobuf-net leaves such a member off the wire when it holds that
    /// value, so a zero read back cannot be told apart from an absent field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetFollowset4Proto")]
    public class TpetFollowset4Proto : global::ProtoBuf.IExtensible
    {


        private int _id;
        private int _type = default(int);
        private float _posX = default(float);
        private float _posZ = default(float);
        private float _distanceMin = default(float);
        private float _distanceMax = default(float);
        private int _checktime = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes a plain varint: an id of 5 takes one byte, but a negative id takes
        /// ten because it is sign-extended to 64 bits. As a required member it is written even when
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// FixedSize stores the float as four little-endian bytes, which is the only encoding
        /// protobuf has for a 32-bit float.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float posX
        {
            get { return _posX; }
            set { _posX = value; }
        }


        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float posZ
        {
            get { return _posZ; }
            set { _posZ = value; }
        }


        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"distanceMin", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float distanceMin
        {
            get { return _distanceMin; }
            set { _distanceMin = value; }
        }


        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"distanceMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float distanceMax
        {
            get { return _distanceMax; }
            set { _distanceMax = value; }
        }


        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"checktime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int checktime
        {
            get { return _checktime; }
            set { _checktime = value; }
        }

        /// <summary>
        /// The bookkeeping members sit at tags 189–191, well above the data tags 1–7. Field numbers
        /// above 15 need a two-byte key, so each of these costs one more byte than the data fields
        /// whenever it is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        #region IExtensible Members
        /// <summary>
        /// Passes extensionObject by ref so the extension store is created lazily, on the first
        /// call with createIfMissing true; protobuf-net keeps unknown fields there and writes them
        /// back on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetFollowset4ProtoArray")]
    public class TpetFollowset4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Readonly and created at construction, so the list is never null. With no setter on the
        /// property, protobuf-net fills it by adding to this same instance, and callers add items
        /// the same way.
        /// </summary>
        private readonly List<TpetFollowset4Proto> _tpetFollowsetItems = new List<TpetFollowset4Proto>();
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Repeated field: each item is written as its own length-delimited entry under tag 2, and
        /// an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tpetFollowsetItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TpetFollowset4Proto> tpetFollowsetItems
        {
            get { return _tpetFollowsetItems; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetFollowset4ProtoDataPage")]
    public class TpetFollowset4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until it is set or a message containing tag 1 is read, so readers must check
        /// it before reaching its items.
        /// </summary>
        private TpetFollowset4ProtoArray _tpetFollowsetArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tpetFollowsetArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TpetFollowset4ProtoArray tpetFollowsetArray
        {
            get { return _tpetFollowsetArray; }
            set { _tpetFollowsetArray = value; }
        }

        /// <summary>
        /// The three paging counts are required, so they are always written, even as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}
