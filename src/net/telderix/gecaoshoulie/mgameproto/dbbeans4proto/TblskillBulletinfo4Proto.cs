/*
 * Defines three protobuf-net message contracts that nest into one another: a single record, a list
 * wrapper that adds two timestamps, and a page wrapper that adds the count, size and number of a
 * page. The page holds one wrapper, and the wrapper owns the record list. Each class keeps an
 * extension object, so fields it has no member for are stored and written back out on
 * re-serialization. There is no logic beyond property storage; the ProtoMember tags, not the
 * declaration order or the property names, fix the wire format.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Tags here are not in declaration order (1, 2, 3, 15, 16, 17, 8, 9, 18, 4 …), so a new field
    /// must take an unused tag number. Renumbering an existing member breaks data already written
    /// with the old tag.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TblskillBulletinfo4Proto")]
    public class TblskillBulletinfo4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor is what protobuf-net calls to create the instance before
        /// filling its members during deserialization.
        /// </summary>
        public TblskillBulletinfo4Proto() {}
        
        /// <summary>
        /// bulletId is the only required member of the record, so it is written even when it is 0.
        /// With TwosComplement it is a plain varint: a value of 5 under tag 1 encodes as the key
        /// byte 0x08 followed by 0x05, while any negative value takes ten bytes.
        /// </summary>
        private int _bulletId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bulletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bulletId
        {
            get { return _bulletId; }
            set { _bulletId = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded items into this
        /// existing instance. Deserializing into an object that already holds items appends to them
        /// rather than replacing them. The member is not packed, so each element carries its own
        /// key (tag 2, varint).
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skillTriggerId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"skillTriggerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skillTriggerId
        {
            get { return _skillTriggerId; }
        }
  
        /// <summary>
        /// Starts as "" rather than null, and the DefaultValue("") attribute means an empty string
        /// is left off the wire. A reader then gets "" back from this initializer instead of null.
        /// </summary>
        private string _effectAssetName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effectAssetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectAssetName
        {
            get { return _effectAssetName; }
            set { _effectAssetName = value; }
        }
        /// <summary>
        /// With IsRequired false and DefaultValue 0, a zero value is not written at all. A reader
        /// cannot tell an explicit 0 from an absent field; both come back as 0. Tag 15 still fits a
        /// one-byte key ((15 &lt;&lt; 3) | 0 = 120), but tags 16 and above need two bytes.
        /// </summary>
        private int _bulletNum = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"bulletNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bulletNum
        {
            get { return _bulletNum; }
            set { _bulletNum = value; }
        }
        /// <summary>
        /// Tag 16 gives a key of (16 &lt;&lt; 3) | 0 = 128, which is past the one-byte varint limit
        /// of 127, so this field and every later-numbered one cost an extra key byte whenever they
        /// are written.
        /// </summary>
        private int _launchType = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"launchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int launchType
        {
            get { return _launchType; }
            set { _launchType = value; }
        }
        private int _launchPara1 = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"launchPara1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int launchPara1
        {
            get { return _launchPara1; }
            set { _launchPara1 = value; }
        }
        /// <summary>
        /// FixedSize on a float means a 32-bit little-endian value with wire type 5. Under tag 8
        /// the key is (8 &lt;&lt; 3) | 5 = 69, followed by exactly four bytes, whatever the value.
        /// A value of 0.0 is not written, because it matches the DefaultValue.
        /// </summary>
        private float _lroffset = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lroffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float lroffset
        {
            get { return _lroffset; }
            set { _lroffset = value; }
        }
        private float _fboffset = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fboffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float fboffset
        {
            get { return _fboffset; }
            set { _fboffset = value; }
        }
        private float _rooffset = default(float);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"rooffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rooffset
        {
            get { return _rooffset; }
            set { _rooffset = value; }
        }
        /// <summary>
        /// Integer members use TwosComplement (plain varint), not ZigZag. Small non-negative values
        /// stay short, and negative values always take ten bytes.
        /// </summary>
        private int _collisionType = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"collisionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int collisionType
        {
            get { return _collisionType; }
            set { _collisionType = value; }
        }
        private float _para1 = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"para1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float para1
        {
            get { return _para1; }
            set { _para1 = value; }
        }
        private float _para2 = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"para2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float para2
        {
            get { return _para2; }
            set { _para2 = value; }
        }
        private float _para3 = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"para3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float para3
        {
            get { return _para3; }
            set { _para3 = value; }
        }
        private float _maxRange = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float maxRange
        {
            get { return _maxRange; }
            set { _maxRange = value; }
        }
        private float _speed = default(float);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private float _maxTime = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"maxTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float maxTime
        {
            get { return _maxTime; }
            set { _maxTime = value; }
        }
        private int _collisionDel = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"collisionDel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int collisionDel
        {
            get { return _collisionDel; }
            set { _collisionDel = value; }
        }
        private int _multiCollision = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"multiCollision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int multiCollision
        {
            get { return _multiCollision; }
            set { _multiCollision = value; }
        }
        /// <summary>
        /// Tags 189 to 191 sit well apart from the 1 to 18 range used above, leaving room for new
        /// record fields in between. Each of these keys needs two bytes; for example, (189 &lt;&lt;
        /// 3) | 0 = 1512.
        /// </summary>
        private long _added_time_long = default(long);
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
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// protobuf-net uses this slot to keep fields with unknown tags. The explicit IExtensible
        /// implementation passes the field by ref, so Extensible.GetExtensionObject can create the
        /// store on first use when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps a list of records with two long timestamp fields. Only the list member is required by
    /// its contents; the timestamps are optional and are skipped when they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TblskillBulletinfo4ProtoArray")]
    public class TblskillBulletinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TblskillBulletinfo4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each record is written as a length-delimited sub-message under tag 2, one entry per
        /// item. Like the int list in the record, this list is readonly, so deserialization appends
        /// to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillBulletinfo4Proto> _tblskillBulletinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillBulletinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tblskillBulletinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillBulletinfo4Proto> tblskillBulletinfoItems
        {
            get { return _tblskillBulletinfoItems; }
        }
  
        /// <summary>
        /// lastUpdatedTime (tag 8) and lastUpdateTime (tag 1) are separate fields with separate
        /// storage. Setting one does not change the other, and each is omitted from the wire when
        /// it is 0.
        /// </summary>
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
    /// Carries one page of results: the record wrapper plus three required ints. All four members
    /// are marked required, so the ints are written even when they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TblskillBulletinfo4ProtoDataPage")]
    public class TblskillBulletinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TblskillBulletinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Has no initializer, so this stays null on a newly constructed page until a caller
        /// assigns a wrapper or deserialization supplies one.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillBulletinfo4ProtoArray _tblskillBulletinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillBulletinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillBulletinfo4ProtoArray tblskillBulletinfoArray
        {
            get { return _tblskillBulletinfoArray; }
            set { _tblskillBulletinfoArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are stored exactly as set. Nothing here checks them
        /// against each other or against the number of items in the wrapper's list.
        /// </summary>
        private int _totalCount;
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
        /// This extension slot belongs to the page message alone; unknown fields inside the nested
        /// wrapper or records go to their own extension objects.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
