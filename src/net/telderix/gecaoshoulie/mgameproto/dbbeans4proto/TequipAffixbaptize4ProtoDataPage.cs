/*
 * Defines three protobuf-net message types for one kind of table row: the row itself, a wrapper
 * around a list of rows, and a page that holds one wrapper plus paging counts. Encoding a page
 * nests the rows two levels down: page field 1 holds the wrapper, and wrapper field 2 holds each
 * row. All three implement IExtensible, so any field whose tag none of these members declare is
 * kept per instance and written back when the object is encoded again. The classes only hold
 * values; nothing here checks ranges, links fields to each other or fills in the counts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1033
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{ 
    /// <summary>
    /// One row. The tag numbers in the ProtoMember attributes define the wire format, not the
    /// property names or declaration order, so changing a tag makes bytes already encoded decode
    /// into the wrong member or into the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipAffixbaptize4Proto")]
    public class TequipAffixbaptize4Proto : global::ProtoBuf.IExtensible
    {
        public TequipAffixbaptize4Proto() {}
        
        private int _id;
        /// <summary>
        /// IsRequired makes protobuf-net write id even when it is zero, unlike the optional members
        /// below, which are skipped when they equal their DefaultValue. With TwosComplement the
        /// value is a plain varint, so id 300 goes out as key 0x08 then 0xAC 0x02, while any
        /// negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, and the matching DefaultValue("") means an
        /// empty name is not written at all, so a decoded row missing field 2 reads back as "" and
        /// not null.
        /// </summary>
        private string _affixName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"affixName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string affixName
        {
            get { return _affixName; }
            set { _affixName = value; }
        }
        private int _baptizeType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baptizeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int baptizeType
        {
            get { return _baptizeType; }
            set { _baptizeType = value; }
        }
        private int _quality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private int _odds;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int odds
        {
            get { return _odds; }
            set { _odds = value; }
        }
        private int _moneyType;
        /// <summary>
        /// Tags 28 and 31 sit between fields 5 and 6 in the source, but protobuf-net orders members
        /// by tag number, so moving declarations changes nothing on the wire. Tags above 15 need a
        /// two-byte field key, so tag 28 costs one byte more than tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }
        /// <summary>
        /// Read-only and initialised here, so the list is never null. A decoder fills it by adding
        /// elements, and decoding into an instance that already has entries appends to them rather
        /// than replacing them. Without IsPacked every element gets its own key, so [5, 7] is
        /// written as 0xF8 0x01 0x05 0xF8 0x01 0x07.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _propCost = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(31, Name=@"propCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> propCost
        {
            get { return _propCost; }
        }
    
        private int _propType1;
        /// <summary>
        /// Tags 6 to 14 form three groups, each of one int type plus a low and a top long. Each
        /// value is stored exactly as set, and nothing here requires a low value to be at most its
        /// top value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"propType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propType1
        {
            get { return _propType1; }
            set { _propType1 = value; }
        }
        private long _propNumLow1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"propNumLow1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long propNumLow1
        {
            get { return _propNumLow1; }
            set { _propNumLow1 = value; }
        }
        private long _propNumTop1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"propNumTop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long propNumTop1
        {
            get { return _propNumTop1; }
            set { _propNumTop1 = value; }
        }
        private int _propType2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"propType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propType2
        {
            get { return _propType2; }
            set { _propType2 = value; }
        }
        private long _propNumLow2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"propNumLow2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long propNumLow2
        {
            get { return _propNumLow2; }
            set { _propNumLow2 = value; }
        }
        private long _propNumTop2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"propNumTop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long propNumTop2
        {
            get { return _propNumTop2; }
            set { _propNumTop2 = value; }
        }
        private int _propType3;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"propType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propType3
        {
            get { return _propType3; }
            set { _propType3 = value; }
        }
        private long _propNumLow3;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"propNumLow3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long propNumLow3
        {
            get { return _propNumLow3; }
            set { _propNumLow3 = value; }
        }
        private long _propNumTop3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"propNumTop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long propNumTop3
        {
            get { return _propNumTop3; }
            set { _propNumTop3 = value; }
        }
        private int _suitId;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int suitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tags 189 to 191 are the same numbers the row type in the second file uses for its
        /// matching members. Each needs a two-byte key, and tag 189 with varint wire type encodes
        /// as 0xE8 0x0B.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields read from input whose tags match no member here. It stays null until
        /// protobuf-net asks with createIfMissing true, and on re-encoding its contents are written
        /// back, so unknown fields survive a decode and encode round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Carries a list of rows plus two timestamps, and is the message nested inside the page as
    /// field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipAffixbaptize4ProtoArray")]
    public class TequipAffixbaptize4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TequipAffixbaptize4ProtoArray() {}
        
        /// <summary>
        /// Read-only and created here, so decoding adds rows to this same list. Each row is encoded
        /// as a length-prefixed nested message under tag 2, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipAffixbaptize4Proto> _tequipAffixbaptizeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipAffixbaptize4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tequipAffixbaptizeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipAffixbaptize4Proto> tequipAffixbaptizeItems
        {
            get { return _tequipAffixbaptizeItems; }
        }
  
        private long _lastUpdateTime;
        /// <summary>
        /// lastUpdateTime on tag 1 and lastUpdatedTime on tag 8 are two separate longs despite
        /// their near-identical names. Each is omitted when zero, and setting one does not touch
        /// the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Top-level page: one wrapper of rows plus totalCount, pageSize and pageNo, with all four
    /// members marked required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipAffixbaptize4ProtoDataPage")]
    public class TequipAffixbaptize4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TequipAffixbaptize4ProtoDataPage() {}
        
        /// <summary>
        /// The constructor leaves this null, so on a newly built page, reading
        /// tequipAffixbaptizeArray.tequipAffixbaptizeItems throws NullReferenceException until a
        /// wrapper is assigned.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipAffixbaptize4ProtoArray _tequipAffixbaptizeArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipAffixbaptizeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipAffixbaptize4ProtoArray tequipAffixbaptizeArray
        {
            get { return _tequipAffixbaptizeArray; }
            set { _tequipAffixbaptizeArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Required, so totalCount, pageSize and pageNo are written even when zero. The class does
        /// not compute them or check them against the rows in the wrapper, so a page with pageSize
        /// 20 can hold any number of rows.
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
        /// <summary>
        /// Same per-instance store for unrecognised tags as on the row and wrapper classes.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1033
