/*
 * Defines protobuf-net contracts for one trap configuration row, a list of such rows with two
 * timestamps, and a page wrapper that holds a list and paging counts. The row pairs scalar
 * settings, such as type, name, effect, effect scale, radius, timings and damage, with seven
 * readonly List<long> members that are created once and filled in place. String members start
 * empty rather than null. The classes follow the same pattern as the bullet trail contracts; only
 * the row's members and their tags differ. IExtensible lets each instance hold stream fields whose
 * tags match no member.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One row of the trap configuration table. Values are stored as read, with no checks on type
    /// codes, radius or timings.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrankedgameTrapconfig4Proto")]
    public class TrankedgameTrapconfig4Proto : IExtensible
    {
        public TrankedgameTrapconfig4Proto() {}
        
        private int _id;
        /// <summary>
        /// Always written because it is required, even when it is 0. Unlike the optional fields, a
        /// zero id still appears in the stream.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _traptype;
        /// <summary>
        /// A varint int with no meaning assigned here. A type of 0 equals the default, so it is
        /// left out when writing and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"traptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int traptype
        {
            get { return _traptype; }
            set { _traptype = value; }
        }
        /// <summary>
        /// Starts as an empty string. A name that was never set, or that was absent from the
        /// stream, therefore reads back as empty and not null. DefaultValue("") also keeps an empty
        /// name out of the written stream.
        /// </summary>
        private string _trapname = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"trapname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string trapname
        {
            get { return _trapname; }
            set { _trapname = value; }
        }
        /// <summary>
        /// Follows the same empty-by-default rule as trapname.
        /// </summary>
        private string _trapeffect = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trapeffect", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string trapeffect
        {
            get { return _trapeffect; }
            set { _trapeffect = value; }
        }
        private float _trapeffectscale;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trapeffectscale", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float trapeffectscale
        {
            get { return _trapeffectscale; }
            set { _trapeffectscale = value; }
        }
        /// <summary>
        /// Created once and exposed without a setter, so this list is never null. It holds longs in
        /// the order callers add them, and the class attaches no meaning to its count.
        /// </summary>
        private readonly List<long> _areaPosition = new List<long>();
        [ProtoMember(6, Name = @"areaPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> areaPosition
        {
            get { return _areaPosition; }
        }
        /// <summary>
        /// Follows the same rules as areaPosition: readonly, never null and filled in place.
        /// </summary>
        private readonly List<long> _areaForward = new List<long>();
        [ProtoMember(7, Name = @"areaForward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> areaForward
        {
            get { return _areaForward; }
        }
        private float _areaRadius;
        /// <summary>
        /// Tags jump from 5 to 8 here. Values that a stream sends under tag 6 or 7 have no member,
        /// so they are kept in the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"areaRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float areaRadius
        {
            get { return _areaRadius; }
            set { _areaRadius = value; }
        }
        private float _yujingshijian;
        /// <summary>
        /// A 4-byte fixed float. A value of 0 is skipped when writing and is also what an absent
        /// value reads back as.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"yujingshijian", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float yujingshijian
        {
            get { return _yujingshijian; }
            set { _yujingshijian = value; }
        }
        private float _damageinterval;
        /// <summary>
        /// Tags belong to each contract separately. This damageinterval uses tag 10, while the
        /// bullet trail row uses tag 7 for a field of the same name, so raw bytes from one contract
        /// must not be decoded as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"damageinterval", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float damageinterval
        {
            get { return _damageinterval; }
            set { _damageinterval = value; }
        }
        private int _damagepercentage;
        /// <summary>
        /// Varint encoded. A value of 50 takes one byte, 200 takes two because it is at least 128,
        /// and a negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"damagepercentage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int damagepercentage
        {
            get { return _damagepercentage; }
            set { _damagepercentage = value; }
        }
        /// <summary>
        /// param01 to param05 are five independent readonly lists of longs, and each one is never
        /// null. Nothing here fixes how many entries each list holds or what those entries mean.
        /// </summary>
        private readonly List<long> _param01 = new List<long>();
        [ProtoMember(12, Name = @"param01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> param01
        {
            get { return _param01; }
        }
        private readonly List<long> _param02 = new List<long>();
        [ProtoMember(13, Name = @"param02", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> param02
        {
            get { return _param02; }
        }
        private readonly List<long> _param03 = new List<long>();
        [ProtoMember(14, Name = @"param03", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> param03
        {
            get { return _param03; }
        }
        private readonly List<long> _param04 = new List<long>();
        [ProtoMember(15, Name = @"param04", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> param04
        {
            get { return _param04; }
        }
        private readonly List<long> _param05 = new List<long>();
        [ProtoMember(16, Name = @"param05", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> param05
        {
            get { return _param05; }
        }

        private long _added_time_long;
        /// <summary>
        /// These audit fields use high tags. The key for 189 is 1512 and the key for 190 is 1520,
        /// so each key takes two bytes. A value of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        /// <summary>
        /// Any int is accepted. A value of 0 matches the default and is omitted from the stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        
        /// <summary>
        /// Stays null until protobuf-net requests it with createIfMissing set to true. It then
        /// holds any fields that had no matching member.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds many trap config rows plus two timestamps under tags 1 and 8. The two timestamps are
    /// unrelated fields, and neither is updated when rows are added.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrankedgameTrapconfig4ProtoArray")]
    public class TrankedgameTrapconfig4ProtoArray : IExtensible
    {
        public TrankedgameTrapconfig4ProtoArray() {}
        
        /// <summary>
        /// Readonly and allocated at construction, so the items getter always returns this same
        /// non-null list.
        /// </summary>
        private readonly List<TrankedgameTrapconfig4Proto> _trankedgameTrapconfigItems = new List<TrankedgameTrapconfig4Proto>();

        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"trankedgameTrapconfigItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TrankedgameTrapconfig4Proto> trankedgameTrapconfigItems
        {
            get { return _trankedgameTrapconfigItems; }
        }

        private long _lastUpdatedTime;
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
    /// Pairs one trap config list with paging counts. Those counts come from whoever fills the page
    /// and are not computed from the list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrankedgameTrapconfig4ProtoDataPage")]
    public class TrankedgameTrapconfig4ProtoDataPage : IExtensible
    {
        public TrankedgameTrapconfig4ProtoDataPage() {}
        
        /// <summary>
        /// Null until assigned, so code reading a page must check for null before reaching the
        /// items.
        /// </summary>
        private TrankedgameTrapconfig4ProtoArray _trankedgameTrapconfigArray = null;
        
        [ProtoMember(1, IsRequired = false, Name = @"trankedgameTrapconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrankedgameTrapconfig4ProtoArray trankedgameTrapconfigArray
        {
            get { return _trankedgameTrapconfigArray; }
            set { _trankedgameTrapconfigArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so each is written even at 0. A page left
        /// at defaults still carries all three counts.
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
