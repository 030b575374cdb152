/*
 * Defines the protobuf-net wire contracts for one table of buff records, a list wrapper around
 * those records, and a page wrapper around that list. Each scalar property keeps its value in a
 * nullable or pre-initialised backing field, and its getter turns an unset value into 0 or "".
 * Data nests one way only: a page holds one array object, and the array holds the records plus two
 * timestamps. Each class keeps an extension object, so fields whose tags this contract does not
 * declare survive a deserialize-then-serialize round trip. Every member is identified on the wire
 * by its tag number, so tags must stay unique and unchanged within each class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    #region TblskillbuffBuff4Proto

    /// <summary>
    /// This class is a table TBLSKILLBUFF_BUFF corresponding class 4 protobuf.
    /// Table comments:Buff表 
    /// </summary>
    [Serializable, ProtoContract(Name = @"TblskillbuffBuff4Proto")]
    public class TblskillbuffBuff4Proto : IExtensible
    {
        /// <summary>
        /// Nullable so that an unassigned value can be told apart internally from zero. The getter
        /// hides that difference by returning 0 for null, and any set, even of 0, makes the backing
        /// non-null.
        /// </summary>
        private int? _buffid;
        /// <summary>
        /// String backings start as string.Empty rather than null, so a freshly constructed record
        /// reads "" for every text property. A value assigned as null through the setter is
        /// returned as null.
        /// </summary>
        private string _buffName = string.Empty;
        private int? _buffTypeId;
        private int? _showIcon;
        private int? _iconPriority;
        private int? _iconFrom;
        private int? _iconCountdown;
        private string _buffIcon = string.Empty;
        private int? _buffDesType;
        private string _buffDes = string.Empty;
        private int? _buffVisionPriority;
        private string _buffVfxDummy = string.Empty;
        private string _buffAnimation = string.Empty;
        private int? _buffTendency;
        private int? _notDispeled;
        /// <summary>
        /// Readonly reference: this one list instance lives as long as the record, and callers or
        /// the serializer fill it in place rather than replacing it.
        /// </summary>
        private readonly List<int> _buffImmune = new List<int>();
        private int? _uniqueId;
        private int? _uniquePriority;
        private int? _buffCover;
        private int? _buffCoverNum;
        private int? _aniPause;
        private int? _whetherTurn;
        private int? _whetherMove;
        private int? _attackInterrupt;
        private int? _whetherAttack;
        private int? _skillInterrupt;
        private int? _whetherSkill;
        private int? _whetherSwitch;
        /// <summary>
        /// The two trailing timestamps are 64-bit. A value such as 3000000000 fits here but would
        /// overflow the int fields used for every other scalar.
        /// </summary>
        private long? _added_time_long;
        private long? _lastupdated_time_long;
        private int? _del_flag;
        /// <summary>
        /// Holds unknown-field data, created lazily by protobuf-net only when asked with
        /// createIfMissing true. It stays null for messages that carry no unrecognised tags.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The parameterless constructor lets protobuf-net create the instance before filling its
        /// members, so all starting values come from the field initialisers.
        /// </summary>
        public TblskillbuffBuff4Proto()
        {
        }

        //Explicit interface implementation.
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the library allocate and store the extension object on
            // first demand, then hand back that same object on later calls.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The tag number, not the name or declaration order, identifies the field on the wire.
        /// Tags here are out of declaration order (26, 5, 6, 29, 31...), so renumbering or reusing
        /// one breaks reading of data already serialized. IsRequired makes buffid always written,
        /// even when 0. TwosComplement is a plain varint: 300 takes two bytes, while any negative
        /// int takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"buffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffid
        {
            get { return _buffid ?? default(int); }
            set { _buffid = value; }
        }

        /// <summary>
        /// A non-required member equal to its DefaultValue is skipped on write. So an empty name is
        /// omitted, and a reader that finds no tag 2 keeps the initialiser's "", giving the same
        /// result.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired = false, Name = @"buffName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buffName
        {
            get { return _buffName; }
            set { _buffName = value; }
        }

        /// <summary>
        /// With DefaultValue 0, a buffTypeId of 0 is not written. The reader then leaves the
        /// backing null, and the getter returns 0 anyway, so the value still survives the round
        /// trip.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(26, IsRequired = false, Name = @"buffTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffTypeId
        {
            get { return _buffTypeId ?? default(int); }
            set { _buffTypeId = value; }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired = false, Name = @"showIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showIcon
        {
            get { return _showIcon ?? default(int); }
            set { _showIcon = value; }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired = false, Name = @"iconPriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iconPriority
        {
            get { return _iconPriority ?? default(int); }
            set { _iconPriority = value; }
        }

        [DefaultValue(default(int)), ProtoMember(29, IsRequired = false, Name = @"iconFrom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iconFrom
        {
            get { return _iconFrom ?? default(int); }
            set { _iconFrom = value; }
        }

        [DefaultValue(default(int)), ProtoMember(31, IsRequired = false, Name = @"iconCountdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iconCountdown
        {
            get { return _iconCountdown ?? default(int); }
            set { _iconCountdown = value; }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired = false, Name = @"buffIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buffIcon
        {
            get { return _buffIcon; }
            set { _buffIcon = value; }
        }

        [DefaultValue(default(int)), ProtoMember(32, IsRequired = false, Name = @"buffDesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffDesType
        {
            get { return _buffDesType ?? default(int); }
            set { _buffDesType = value; }
        }

        [DefaultValue(""), ProtoMember(33, IsRequired = false, Name = @"buffDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buffDes
        {
            get { return _buffDes; }
            set { _buffDes = value; }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired = false, Name = @"buffVisionPriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffVisionPriority
        {
            get { return _buffVisionPriority ?? default(int); }
            set { _buffVisionPriority = value; }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired = false, Name = @"buffVfxDummy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buffVfxDummy
        {
            get { return _buffVfxDummy; }
            set { _buffVfxDummy = value; }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired = false, Name = @"buffAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buffAnimation
        {
            get { return _buffAnimation; }
            set { _buffAnimation = value; }
        }

        [DefaultValue(default(int)), ProtoMember(11, IsRequired = false, Name = @"buffTendency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffTendency
        {
            get { return _buffTendency ?? default(int); }
            set { _buffTendency = value; }
        }

        [DefaultValue(default(int)), ProtoMember(12, IsRequired = false, Name = @"notDispeled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int notDispeled
        {
            get { return _notDispeled ?? default(int); }
            set { _notDispeled = value; }
        }

        /// <summary>
        /// Repeated field without IsPacked: each element is written as its own tag-13 entry, so a
        /// list of three ids emits three tag-value pairs, and an empty list emits nothing. With no
        /// setter, protobuf-net adds decoded elements to the existing list, so deserializing into
        /// an already populated instance appends rather than replaces.
        /// </summary>
        [ProtoMember(13, Name = @"buffImmune", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> buffImmune
        {
            get { return _buffImmune; }
        }

        [DefaultValue(default(int)), ProtoMember(14, IsRequired = false, Name = @"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uniqueId
        {
            get { return _uniqueId ?? default(int); }
            set { _uniqueId = value; }
        }

        [DefaultValue(default(int)), ProtoMember(15, IsRequired = false, Name = @"uniquePriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uniquePriority
        {
            get { return _uniquePriority ?? default(int); }
            set { _uniquePriority = value; }
        }

        [DefaultValue(default(int)), ProtoMember(30, IsRequired = false, Name = @"buffCover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffCover
        {
            get { return _buffCover ?? default(int); }
            set { _buffCover = value; }
        }

        [DefaultValue(default(int)), ProtoMember(16, IsRequired = false, Name = @"buffCoverNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffCoverNum
        {
            get { return _buffCoverNum ?? default(int); }
            set { _buffCoverNum = value; }
        }

        [DefaultValue(default(int)), ProtoMember(34, IsRequired = false, Name = @"aniPause", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int aniPause
        {
            get { return _aniPause ?? default(int); }
            set { _aniPause = value; }
        }

        [DefaultValue(default(int)), ProtoMember(18, IsRequired = false, Name = @"whetherTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int whetherTurn
        {
            get { return _whetherTurn ?? default(int); }
            set { _whetherTurn = value; }
        }

        [DefaultValue(default(int)), ProtoMember(19, IsRequired = false, Name = @"whetherMove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int whetherMove
        {
            get { return _whetherMove ?? default(int); }
            set { _whetherMove = value; }
        }

        [DefaultValue(default(int)), ProtoMember(20, IsRequired = false, Name = @"attackInterrupt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackInterrupt
        {
            get { return _attackInterrupt ?? default(int); }
            set { _attackInterrupt = value; }
        }

        [DefaultValue(default(int)), ProtoMember(21, IsRequired = false, Name = @"whetherAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int whetherAttack
        {
            get { return _whetherAttack ?? default(int); }
            set { _whetherAttack = value; }
        }

        [DefaultValue(default(int)), ProtoMember(22, IsRequired = false, Name = @"skillInterrupt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillInterrupt
        {
            get { return _skillInterrupt ?? default(int); }
            set { _skillInterrupt = value; }
        }

        [DefaultValue(default(int)), ProtoMember(23, IsRequired = false, Name = @"whetherSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int whetherSkill
        {
            get { return _whetherSkill ?? default(int); }
            set { _whetherSkill = value; }
        }

        [DefaultValue(default(int)), ProtoMember(24, IsRequired = false, Name = @"whetherSwitch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int whetherSwitch
        {
            get { return _whetherSwitch ?? default(int); }
            set { _whetherSwitch = value; }
        }

        /// <summary>
        /// Same varint encoding as the int members but 64 bits wide. A 0 is skipped on write and
        /// reads back as 0, and negative values take ten bytes.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long ?? default(long); }
            set { _added_time_long = value; }
        }

        [DefaultValue(default(long)), ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long ?? default(long); }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Tags 189 to 191 lie far above the rest of this contract. They are still ordinary
        /// optional fields, and a 0 flag is left off the wire like every other defaulted int.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag ?? default(int); }
            set { _del_flag = value; }
        }
    }
    #endregion

    #region TblskillbuffBuff4ProtoArray

    /// <summary>
    /// This class is a protobuf class corresponding to TblskillbuffBuff4Proto 
    /// type array data. Because protobuf serialization needs to serialize the 
    /// array list, so that you can use the class convert an array of lists.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TblskillbuffBuff4ProtoArray")]
    public class TblskillbuffBuff4ProtoArray : IExtensible
    {
        /// <summary>
        /// Two independent timestamps with near-identical names, carried on tags 1 and 8. Neither
        /// getter reads the other's backing field, so setting one leaves the other at its own
        /// value.
        /// </summary>
        private long? _lastUpdateTime;
        private long? _lastUpdatedTime;
        /// <summary>
        /// Readonly reference: the record list is filled in place and never swapped for another
        /// instance.
        /// </summary>
        private readonly List<TblskillbuffBuff4Proto> _tblskillbuffBuffItems = new List<TblskillbuffBuff4Proto>();
        private IExtension extensionObject;

        public TblskillbuffBuff4ProtoArray()
        {
        }

        //Explicit interface implementation.
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// A lastUpdateTime of 0 matches the DefaultValue and is not written; a reader then returns
        /// 0 through the null fallback.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime ?? default(long); }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Each record is written as a nested length-delimited message under tag 2, in list order.
        /// The reader appends decoded records in the same order, and an empty list writes no tag 2
        /// at all.
        /// </summary>
        [ProtoMember(2, Name = @"tblskillbuffBuffItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TblskillbuffBuff4Proto> tblskillbuffBuffItems
        {
            get { return _tblskillbuffBuffItems; }
        }

        /// <summary>
        /// Tag 8 leaves a gap after tag 2, so new members added to this class must not take an
        /// existing number.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime ?? default(long); }
            set { _lastUpdatedTime = value; }
        }
    }
    #endregion

    #region TblskillbuffBuff4ProtoDataPage

    /// <summary>
    /// This class description is a protobuf class type for paging operations.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TblskillbuffBuff4ProtoDataPage")]
    public class TblskillbuffBuff4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// The nested array has no initialiser, unlike the list fields. It stays null until set or
        /// deserialized, and its getter returns that null instead of an empty array.
        /// </summary>
        private TblskillbuffBuff4ProtoArray _tblskillbuffBuffArray;
        private int? _totalCount;
        private int? _pageSize;
        private int? _pageNo;
        private IExtension extensionObject;

        public TblskillbuffBuff4ProtoDataPage()
        {
        }

        //Explicit interface implementation.
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Every page member is IsRequired, so each is written even at its default. pageNo 0 or
        /// totalCount 0 still appears as an explicit tag-value pair, unlike the DefaultValue
        /// members of the other two classes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"tblskillbuffBuffArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TblskillbuffBuff4ProtoArray tblskillbuffBuffArray
        {
            get { return _tblskillbuffBuffArray; }
            set { _tblskillbuffBuffArray = value; }
        }

        /// <summary>
        /// totalCount is stored as given; nothing here checks it against pageSize, pageNo or the
        /// number of records in the nested array.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount ?? default(int); }
            set { _totalCount = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize ?? default(int); }
            set { _pageSize = value; }
        }

        /// <summary>
        /// The getter returns 0 both for a page number never set and for one set to 0, so callers
        /// cannot tell those cases apart.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo ?? default(int); }
            set { _pageNo = value; }
        }
    }
    #endregion

}
