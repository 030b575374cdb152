/*
 * Defines protobuf-net contracts for three levels of data: one trap bullet trail row, a list that
 * holds such rows along with two timestamps, and a page wrapper that holds a reference to a list
 * plus paging counts. Each class keeps its values in private fields behind plain get/set
 * properties. The ProtoMember tags on those properties fix the wire layout, so a tag number must
 * keep its meaning once data exists. All three classes implement IExtensible, so a stream field
 * whose tag matches no member is kept in a per-instance extension store and is not dropped.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One row of the trap bullet trail table. Values are stored exactly as read, with no range
    /// checks on delays, speeds or percentages.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrankedgameTrapbullettrail4Proto")]
    public class TrankedgameTrapbullettrail4Proto : IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor, so the field
        /// initializers have run before any stream value is applied.
        /// </summary>
        public TrankedgameTrapbullettrail4Proto() {}
        
        private int _id;
        /// <summary>
        /// IsRequired means id is always written, even when it is 0. The optional members below are
        /// different: their DefaultValue of 0 lets a zero value be left out of the stream.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private float _fasheDelay;
        /// <summary>
        /// Floats are always encoded as 4 fixed bytes. A value of exactly 0 matches DefaultValue,
        /// so it is skipped when writing and reads back as 0 from the field's initial value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fasheDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float fasheDelay
        {
            get { return _fasheDelay; }
            set { _fasheDelay = value; }
        }
        private float _fasheSpeed;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fasheSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float fasheSpeed
        {
            get { return _fasheSpeed; }
            set { _fasheSpeed = value; }
        }
        private float _rotateSpeed;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rotateSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float rotateSpeed
        {
            get { return _rotateSpeed; }
            set { _rotateSpeed = value; }
        }
        private float _damageinterval;
        /// <summary>
        /// Tag numbers jump from 4 to 7 here and skip 10 later. A value that a stream sends under
        /// an unmapped tag has no member to land in, so it goes to the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damageinterval", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float damageinterval
        {
            get { return _damageinterval; }
            set { _damageinterval = value; }
        }
        private int _damagepercentage;
        /// <summary>
        /// TwosComplement is plain varint encoding. A percentage of 100 takes one byte and 300
        /// takes two, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damagepercentage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int damagepercentage
        {
            get { return _damagepercentage; }
            set { _damagepercentage = value; }
        }
        private int _bulletid;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bulletid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int bulletid
        {
            get { return _bulletid; }
            set { _bulletid = value; }
        }
        private float _feixingtexiaoscale;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"feixingtexiaoscale", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float feixingtexiaoscale
        {
            get { return _feixingtexiaoscale; }
            set { _feixingtexiaoscale = value; }
        }
        private float _mingzhongtexiao;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"mingzhongtexiao", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float mingzhongtexiao
        {
            get { return _mingzhongtexiao; }
            set { _mingzhongtexiao = value; }
        }
      
        private long _added_time_long;
        /// <summary>
        /// Tags 189 to 191 sit far above the data tags. The field key is 189 × 8 = 1512, which is
        /// at least 128, so each of these keys costs two bytes on the wire instead of one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        /// <summary>
        /// Stored as any int. This class gives no meaning to particular values, and 0 is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        
        /// <summary>
        /// Starts as null. Extensible.GetExtensionObject creates the store only when it is called
        /// with createIfMissing set to true, so a row read without unknown fields carries no extra
        /// storage.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds many bullet trail rows plus two timestamps under tags 1 and 8. The two timestamps are
    /// separate values, and nothing here keeps them in step.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrankedgameTrapbullettrail4ProtoArray")]
    public class TrankedgameTrapbullettrail4ProtoArray : IExtensible
    {
        public TrankedgameTrapbullettrail4ProtoArray() {}
        
        /// <summary>
        /// The list is readonly and created up front, so the getter never returns null. Callers
        /// change its contents in place rather than swapping in a new list.
        /// </summary>
        private readonly List<TrankedgameTrapbullettrail4Proto> _trankedgameTrapbullettrailItems = new List<TrankedgameTrapbullettrail4Proto>();
        

        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"trankedgameTrapbullettrailItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TrankedgameTrapbullettrail4Proto> trankedgameTrapbullettrailItems
        {
            get { return _trankedgameTrapbullettrailItems; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// Independent of lastUpdateTime on tag 1. Setting one never touches the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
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
    /// Wraps one list of bullet trail rows together with paging counts. The counts are set by
    /// callers and are not derived from the list's length.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrankedgameTrapbullettrail4ProtoDataPage")]
    public class TrankedgameTrapbullettrail4ProtoDataPage : IExtensible
    {
        public TrankedgameTrapbullettrail4ProtoDataPage() {}
        
        /// <summary>
        /// Starts as null and stays null until a caller assigns a list, so readers must check it
        /// before touching its items.
        /// </summary>
        private TrankedgameTrapbullettrail4ProtoArray _trankedgameTrapbullettrailArray = null;
        
        [ProtoMember(1, IsRequired = false, Name = @"trankedgameTrapbullettrailArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrankedgameTrapbullettrail4ProtoArray trankedgameTrapbullettrailArray
        {
            get { return _trankedgameTrapbullettrailArray; }
            set { _trankedgameTrapbullettrailArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are all required, so each one is written even when it is
        /// 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
