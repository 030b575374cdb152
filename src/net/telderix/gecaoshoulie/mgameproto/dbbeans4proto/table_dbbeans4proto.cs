/*
 * Defines protobuf-net message classes for mine opening schedules and mine yields, a list wrapper
 * for each, and a paging wrapper that holds an opening list. Each class keeps plain private fields
 * behind properties. The ProtoMember numbers on those properties, not the property names or their
 * order, make up the wire contract that both sides must share. Collections are created once in
 * field initializers and exposed without setters, so callers change them in place. Each class also
 * holds an extension object in which the serializer keeps fields whose numbers it does not
 * recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    // Type: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineopen4ProtoDataPage
    [Serializable]
    [ProtoContract(Name = "TmineMineopen4ProtoDataPage")]
    public class TmineMineopen4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null and nothing in this class creates it, so code that walks its items must
        /// check for null first.
        /// </summary>
        private TmineMineopen4ProtoArray _tmineMineopenArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// Starts null and is created only when the serializer asks with createIfMissing set, which
        /// is how unrecognised fields are kept and written back out.
        /// </summary>
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = "tmineMineopenArray", DataFormat = DataFormat.Default)]
        public TmineMineopen4ProtoArray tmineMineopenArray
        {
            get { return _tmineMineopenArray; }
            set { _tmineMineopenArray = value; }
        }
        /// <summary>
        /// IsRequired makes protobuf-net write this field every time, even when it is zero, whereas
        /// the optional fields elsewhere in this file leave a default value off the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// The paging numbers are stored as given: no setter checks their range, so a zero or
        /// negative pageSize or pageNo is kept and sent unchanged.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference; the
        /// helper reads or lazily assigns the field by ref and returns null when none exists and
        /// createIfMissing is false.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // Type: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineopen4ProtoArray
    [Serializable]
    [ProtoContract(Name = "TmineMineopen4ProtoArray")]
    public class TmineMineopen4ProtoArray : IExtensible
    {
        /// <summary>
        /// Readonly and never replaced, so this property is never null; callers add, remove or
        /// clear items in place.
        /// </summary>
        private readonly List<TmineMineopen4Proto> _tmineMineopenItems = new List<TmineMineopen4Proto>();
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private IExtension extensionObject;
        /// <summary>
        /// Field 1 and field 8 are separate longs despite their near-identical names, so reading
        /// the wrong one gives a different timestamp; a zero in either matches the default and is
        /// not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [ProtoMember(2, Name = "tmineMineopenItems", DataFormat = DataFormat.Default)]
        public List<TmineMineopen4Proto> tmineMineopenItems
        {
            get { return _tmineMineopenItems; }
        }
        /// <summary>
        /// Field numbers up to 15 fit their key in a single byte, so number 8 still costs one key
        /// byte.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // Type: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineopen4Proto
    [Serializable]
    [ProtoContract(Name = "TmineMineopen4Proto")]
    public class TmineMineopen4Proto : IExtensible
    {
        /// <summary>
        /// Repeated field 2 is not packed, so every element gets its own key; for values 8, 12 and
        /// 20 that is three one-byte keys plus three one-byte varints, six bytes in all. Order and
        /// duplicates are kept as set, with no range check.
        /// </summary>
        private readonly List<int> _openingHours = new List<int>();
        private int _id;
        private string _startTime = "";
        private string _endTime = "";
        private int _invitationFriend;
        private int _friendIncreaseUpperLimit;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private IExtension extensionObject;
        /// <summary>
        /// Always written because it is required; the other fields here are left off the wire when
        /// they equal their DefaultValue.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = "openingHours", DataFormat = DataFormat.TwosComplement)]
        public List<int> openingHours
        {
            get { return _openingHours; }
        }
        /// <summary>
        /// The DefaultValue and the field initializer must stay equal. protobuf-net skips a value
        /// equal to the DefaultValue, and a reader that sees no field keeps the initializer, so
        /// with a default of "" and an initializer of "x", an empty string that was sent would come
        /// back as "x".
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "startTime", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string startTime
        {
            get { return _startTime; }
            // The setter accepts null without a check.
            set { _startTime = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = "endTime", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = "invitationFriend", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int invitationFriend
        {
            get { return _invitationFriend; }
            set { _invitationFriend = value; }
        }
        /// <summary>
        /// This class uses numbers 5 and 7 but not 6; a new field needs a number not already taken
        /// here, because the numbers alone decide which value lands in which property.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "friendIncreaseUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int friendIncreaseUpperLimit
        {
            get { return _friendIncreaseUpperLimit; }
            set { _friendIncreaseUpperLimit = value; }
        }
        /// <summary>
        /// Numbers 189 to 191 need a two-byte key: 189 shifted left by three is 1512, which is
        /// above 127 and so takes two varint bytes. The yield record below uses the same three
        /// numbers for the same three fields.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint, so 1 takes one byte but a negative value is
        /// sign-extended to ten bytes; 0 equals the default and is omitted.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // Type: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineyield4ProtoArray
    [Serializable]
    [ProtoContract(Name = "TmineMineyield4ProtoArray")]
    public class TmineMineyield4ProtoArray : IExtensible
    {
        /// <summary>
        /// Readonly like the opening list, so it is never null and callers add or clear items in
        /// place.
        /// </summary>
        private readonly List<TmineMineyield4Proto> _tmineMineyieldItems = new List<TmineMineyield4Proto>();
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private IExtension extensionObject;
        /// <summary>
        /// Kept apart from lastUpdatedTime at number 8 in the same way as in the opening array;
        /// both are omitted when zero.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [ProtoMember(2, Name = "tmineMineyieldItems", DataFormat = DataFormat.Default)]
        public List<TmineMineyield4Proto> tmineMineyieldItems
        {
            get { return _tmineMineyieldItems; }
        }
        [ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// Same lazy helper as the other classes: it returns null until an extension exists, unless
        /// createIfMissing asks for one to be made.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    // Type: net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineyield4Proto
    [Serializable]
    [ProtoContract(Name = "TmineMineyield4Proto")]
    public class TmineMineyield4Proto : IExtensible
    {
        private int _id;
        private int _miningAreaId;
        private string _miningAreaName = "";
        private int _mineId;
        private int _minePositionId;
        private int _produceCurrencyId;
        private int _yield;
        private int _produceTotalUpperLimit;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private IExtension extensionObject;
        /// <summary>
        /// Required, so it is written even when zero; every other field in this record is omitted
        /// when it equals its default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = "miningAreaId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int miningAreaId
        {
            get { return _miningAreaId; }
            set { _miningAreaId = value; }
        }
        /// <summary>
        /// Initializer and DefaultValue are both "", so an empty name is not sent and a reader that
        /// finds no field still gets "" rather than null.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "miningAreaName", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string miningAreaName
        {
            get { return _miningAreaName; }
            set { _miningAreaName = value; }
        }
        /// <summary>
        /// mineId and minePositionId are independent ints; nothing here checks that a position
        /// belongs to the mine or area named in this record.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "mineId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int mineId
        {
            get { return _mineId; }
            set { _mineId = value; }
        }
        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = "minePositionId", DataFormat = DataFormat.TwosComplement)]
        public int minePositionId
        {
            get { return _minePositionId; }
            set { _minePositionId = value; }
        }
        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name = "produceCurrencyId", DataFormat = DataFormat.TwosComplement)]
        public int produceCurrencyId
        {
            get { return _produceCurrencyId; }
            set { _produceCurrencyId = value; }
        }
        /// <summary>
        /// yield is only a contextual keyword in C#, so it works as a property name here.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "yield", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int yield
        {
            get { return _yield; }
            set { _yield = value; }
        }
        /// <summary>
        /// Stored as given; nothing in this class compares yield with this limit or clamps either
        /// value, and a zero limit is simply omitted on the wire.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = "produceTotalUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int produceTotalUpperLimit
        {
            get { return _produceTotalUpperLimit; }
            set { _produceTotalUpperLimit = value; }
        }
        [ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Same encoding as del_flag in the opening record: 0 is omitted, small positive values
        /// take one byte, and negative values take ten.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Lets protobuf-net keep fields with unknown numbers on this record and write them back
        /// when the record is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
