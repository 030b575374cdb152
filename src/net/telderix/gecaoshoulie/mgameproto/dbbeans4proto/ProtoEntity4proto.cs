/*
 * Defines protobuf-net messages for two kinds of record: robot loadout rows and battle-control
 * tuning rows. Each kind has a batch type that holds a list of rows plus two timestamps, and a
 * page type that nests one batch next to three required counters. Every class is a mutable set of
 * get/set properties over private fields, and only members marked with ProtoMember take part in
 * the wire format, keyed by their tag numbers. Each class also keeps an extension slot that
 * protobuf-net fills with unknown fields, so data under undeclared tags survives a read and
 * rewrite.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One robot loadout row. The contract Name sets the message name protobuf-net uses when it
    /// emits a schema, but the wire carries only tag numbers. Renaming the class or a property
    /// therefore leaves stored bytes readable, while changing a tag number does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrobotAirobot4Proto")]
    public class TrobotAirobot4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create an instance before reading
        /// fields into it. The field initializers run first, so a fresh or freshly read row starts
        /// with empty strings rather than null.
        /// </summary>
        public TrobotAirobot4Proto() {}


        private int _id;
        private int _partLv;
        private int _partStar;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// String fields start as string.Empty to match the DefaultValue("") on their properties,
        /// so callers see null only if someone assigns it.
        /// </summary>
        private string _robName = string.Empty;
        private string _chassisId = string.Empty;
        private string _mWeaponId = string.Empty;
        private string _sWeaponId = string.Empty;
        private string _armorId = string.Empty;
        private string _wteelId = string.Empty;
        private string _resetId = string.Empty;
        private string _acceleratorId = string.Empty;
        /// <summary>
        /// Tag 1 is required, so protobuf-net writes the id even when it is 0. TwosComplement
        /// encodes it as a plain varint: 300 takes two bytes, while any negative id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"robName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string robName
        {
            get { return _robName; }
            set { _robName = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chassisId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chassisId
        {
            get { return _chassisId; }
            set { _chassisId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mWeaponId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mWeaponId
        {
            get { return _mWeaponId; }
            set { _mWeaponId = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sWeaponId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sWeaponId
        {
            get { return _sWeaponId; }
            set { _sWeaponId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"armorId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string armorId
        {
            get { return _armorId; }
            set { _armorId = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"wteelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string wteelId
        {
            get { return _wteelId; }
            set { _wteelId = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"resetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resetId
        {
            get { return _resetId; }
            set { _resetId = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"acceleratorId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acceleratorId
        {
            get { return _acceleratorId; }
            set { _acceleratorId = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"partLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int partLv
        {
            get { return _partLv; }
            set { _partLv = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"partStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int partStar
        {
            get { return _partStar; }
            set { _partStar = value; }
        }
        /// <summary>
        /// Tag 189 is optional with DefaultValue 0, so protobuf-net skips writing it when it holds
        /// 0. A reader that finds it absent keeps the initial 0, so 0 and absent cannot be told
        /// apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// Tag 190 follows the same omit-when-zero rule as tag 189 and uses the same plain varint
        /// encoding.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Attribute order does not matter, so tag 191 behaves like tags 189 and 190: a 0 flag is
        /// not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare, collected while reading. It stays
        /// null until protobuf-net needs it and is written back out on serialization, so unknown
        /// data is round-tripped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit IExtensible member. Extensible.GetExtensionObject
        /// creates the slot only when createIfMissing is true; otherwise it returns the current
        /// value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A batch of loadout rows sent as one message. The list sits at tag 2 and the two timestamps
    /// at tags 1 and 8; despite their near-identical names, lastUpdateTime and lastUpdatedTime are
    /// separate fields and must not be swapped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrobotAirobot4ProtoArray")]
    public class TrobotAirobot4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TrobotAirobot4ProtoArray() {}


        private long _lastUpdateTime;
        /// <summary>
        /// The list is readonly and created up front, so it is never null. protobuf-net fills it
        /// through the getter by adding items, so deserializing into an instance that already holds
        /// rows appends to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotAirobot4Proto> _trobotAirobotItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotAirobot4Proto>();
        private long _lastUpdatedTime;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each row is written as its own length-delimited entry under tag 2, in list order. An
        /// empty list writes nothing and reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"trobotAirobotItems")]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotAirobot4Proto> trobotAirobotItems
        {
            get { return _trobotAirobotItems; }
        }

        /// <summary>
        /// Tag 8 is used while tags 3 to 7 are left undeclared. Like tag 1, this timestamp is
        /// omitted when it is 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// This is the same unknown-field slot as in the row class; it belongs to the batch
        /// message, not to the rows inside it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One page of a paged result over loadout rows: a nested batch plus three required ints that
    /// describe the page.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrobotAirobot4ProtoDataPage")]
    public class TrobotAirobot4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TrobotAirobot4ProtoDataPage() {}


        /// <summary>
        /// This field has no initializer, so the nested batch is null until set or read. A null
        /// batch is simply not written, and reading a message without tag 1 leaves it null, so
        /// callers must check it before reaching trobotAirobotItems.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotAirobot4ProtoArray _trobotAirobotArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(1, Name = @"trobotAirobotArray")]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotAirobot4ProtoArray trobotAirobotArray
        {
            get { return _trobotAirobotArray; }
            set { _trobotAirobotArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are all IsRequired, so they are written even at 0. A
        /// page for an empty result still carries totalCount 0 on the wire.
        /// </summary>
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One battle-control tuning row, made up mostly of repeated int lists plus a few single ints.
    /// Every tuning field uses ZigZag encoding; only the three bookkeeping fields at tags 189 to
    /// 191 use TwosComplement.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrobotBattlecontrol4Proto")]
    public class TrobotBattlecontrol4Proto : global::ProtoBuf.IExtensible
    {
        public TrobotBattlecontrol4Proto() {}


        private int _id;
        /// <summary>
        /// Every list is readonly and pre-created, so getters never return null and reading appends
        /// into them. Nothing in this class ties one list's length to another's, so code that
        /// indexes several lists in parallel must check each count itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _moveangle = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _movespeedreduce = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _collisionmvclassf = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _throwproaddf = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _damagef = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _collisionmvclassa = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _throwproadda = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _damagea = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _throwmvclass = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _throwhight = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _throwdamage = new global::System.Collections.Generic.List<int>();
        private int _throwspeedreduce;
        private readonly global::System.Collections.Generic.List<int> _backmvclass = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _backdistance = new global::System.Collections.Generic.List<int>();
        private int _stillpro;
        private int _stilltime;
        private readonly global::System.Collections.Generic.List<int> _speedmvclass = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _reduce = new global::System.Collections.Generic.List<int>();
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// ZigZag makes this id a sint32: 5 is written as 10 and -1 as 1. A peer decoding this tag
        /// as a plain int32 would read 5 as 10. The id in TrobotAirobot4Proto uses TwosComplement,
        /// so the two ids are not encoded alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// These are repeated ZigZag ints without IsPacked, so each element is written with its own
        /// tag-2 header. A value of -30 costs two bytes (a one-byte header plus the ZigZag value
        /// 59), against eleven for a TwosComplement negative.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"moveangle", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> moveangle
        {
            get { return _moveangle; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"movespeedreduce", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> movespeedreduce
        {
            get { return _movespeedreduce; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"collisionmvclassf", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> collisionmvclassf
        {
            get { return _collisionmvclassf; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"throwproaddf", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> throwproaddf
        {
            get { return _throwproaddf; }
        }

        /// <summary>
        /// As with the other lists, element order is kept on the wire, so index i stays index i
        /// after a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"damagef", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> damagef
        {
            get { return _damagef; }
        }

        [global::ProtoBuf.ProtoMember(7, Name = @"collisionmvclassa", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> collisionmvclassa
        {
            get { return _collisionmvclassa; }
        }

        [global::ProtoBuf.ProtoMember(8, Name = @"throwproadda", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> throwproadda
        {
            get { return _throwproadda; }
        }

        [global::ProtoBuf.ProtoMember(9, Name = @"damagea", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> damagea
        {
            get { return _damagea; }
        }

        [global::ProtoBuf.ProtoMember(10, Name = @"throwmvclass", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> throwmvclass
        {
            get { return _throwmvclass; }
        }

        [global::ProtoBuf.ProtoMember(11, Name = @"throwhight", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> throwhight
        {
            get { return _throwhight; }
        }

        [global::ProtoBuf.ProtoMember(12, Name = @"throwdamage", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> throwdamage
        {
            get { return _throwdamage; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"throwspeedreduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int throwspeedreduce
        {
            get { return _throwspeedreduce; }
            set { _throwspeedreduce = value; }
        }
        /// <summary>
        /// Tags 14 and 15 hold two more independent repeated lists. An empty list is not written
        /// and reads back empty, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"backmvclass", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> backmvclass
        {
            get { return _backmvclass; }
        }

        [global::ProtoBuf.ProtoMember(15, Name = @"backdistance", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> backdistance
        {
            get { return _backdistance; }
        }

        /// <summary>
        /// A single optional ZigZag int: 0 is omitted, and a negative value costs at most five
        /// bytes instead of ten.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"stillpro", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int stillpro
        {
            get { return _stillpro; }
            set { _stillpro = value; }
        }
        /// <summary>
        /// Tag 17 follows the same omit-when-zero ZigZag rule as tag 16, so a 0 here cannot be told
        /// apart from an absent field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"stilltime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int stilltime
        {
            get { return _stilltime; }
            set { _stilltime = value; }
        }
        [global::ProtoBuf.ProtoMember(18, Name = @"speedmvclass", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> speedmvclass
        {
            get { return _speedmvclass; }
        }

        /// <summary>
        /// Tag 19 is the last tuning field. No member here declares tags 20 to 188, so any data
        /// under those tags goes into the extension object rather than into a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name = @"reduce", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> reduce
        {
            get { return _reduce; }
        }

        /// <summary>
        /// These three fields use the same omit-when-zero TwosComplement encoding and the same tags
        /// 189 to 191 as in the loadout row.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Unknown tags for this row, including anything under the undeclared range, are kept here
        /// and written back out with the row.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mirrors TrobotAirobot4ProtoArray, with battle-control rows at tag 2 and the same tags 1 and
    /// 8 for the two timestamps.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrobotBattlecontrol4ProtoArray")]
    public class TrobotBattlecontrol4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TrobotBattlecontrol4ProtoArray() {}


        private long _lastUpdateTime;
        /// <summary>
        /// The list is readonly and pre-created, so reading into an instance that already holds
        /// rows appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotBattlecontrol4Proto> _trobotBattlecontrolItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotBattlecontrol4Proto>();
        private long _lastUpdatedTime;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each row is a nested length-prefixed message, so its own ZigZag lists stay inside that
        /// row's entry and cannot run into the next row.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"trobotBattlecontrolItems")]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotBattlecontrol4Proto> trobotBattlecontrolItems
        {
            get { return _trobotBattlecontrolItems; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Mirrors TrobotAirobot4ProtoDataPage for battle-control rows, using the same four tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrobotBattlecontrol4ProtoDataPage")]
    public class TrobotBattlecontrol4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TrobotBattlecontrol4ProtoDataPage() {}


        /// <summary>
        /// Null until assigned or read from tag 1. A null batch is not written, so callers must
        /// check it before reaching trobotBattlecontrolItems.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotBattlecontrol4ProtoArray _trobotBattlecontrolArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(1, Name = @"trobotBattlecontrolArray")]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotBattlecontrol4ProtoArray trobotBattlecontrolArray
        {
            get { return _trobotBattlecontrolArray; }
            set { _trobotBattlecontrolArray = value; }
        }
        /// <summary>
        /// These page counters are IsRequired, so an all-zero page still writes tags 2 to 4 with
        /// value 0.
        /// </summary>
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
        /// This is the page message's own unknown-field slot, separate from the one in the nested
        /// batch.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021
