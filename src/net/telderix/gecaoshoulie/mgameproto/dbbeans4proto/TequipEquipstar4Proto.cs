/*
 * Declares protobuf-net message contracts for one equipment-star record, a list of such records,
 * and a paged wrapper around that list. TequipEquipstar4ProtoDataPage holds one
 * TequipEquipstar4ProtoArray, which holds TequipEquipstar4Proto items, so a serialized page nests
 * length-delimited submessages two levels deep. Each class keeps an extension object so that
 * unknown field numbers read from the wire are kept and written back out when the object is
 * serialized again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Every int and long member uses TwosComplement, the plain varint encoding, so a value from 0
	/// to 127 costs one byte but a negative int always costs ten. Field numbers here, not property
	/// names, decide wire compatibility, so renaming a property is harmless while renumbering
	/// breaks existing data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipEquipstar4Proto")]
	public class TequipEquipstar4Proto : IExtensible
	{
        private int _star;
        /// <summary>
        /// Being required, star is written even when it is 0; for example star = 3 encodes as key
        /// byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return this._star; }
            set { this._star = value; }
        }
        private int _levelLimit;
        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, protobuf-net skips the field when it
        /// holds 0, and a reader that finds the field absent leaves the backing field at 0, so 0
        /// and absent cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int levelLimit
        {
            get { return this._levelLimit; }
            set { this._levelLimit = value; }
        }
        private int _rateProgress;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "rateProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rateProgress
        {
            get { return this._rateProgress; }
            set { this._rateProgress = value; }
        }
        private int _expendMoney;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "expendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendMoney
        {
            get { return this._expendMoney; }
            set { this._expendMoney = value; }
        }
        /// <summary>
        /// Fields 5 to 16 form three groups of four ints (common, middle, high), each numbered in
        /// order; only the numbering ties them together, since no code here relates one group to
        /// another.
        /// </summary>
        private int _commonOdds1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "commonOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int commonOdds1
        {
            get { return this._commonOdds1; }
            set { this._commonOdds1 = value; }
        }
        private int _commonOdds2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "commonOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int commonOdds2
        {
            get { return this._commonOdds2; }
            set { this._commonOdds2 = value; }
        }
        private int _commonOdds3;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "commonOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int commonOdds3
        {
            get { return this._commonOdds3; }
            set { this._commonOdds3 = value; }
        }
        private int _commonOdds4;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "commonOdds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int commonOdds4
        {
            get { return this._commonOdds4; }
            set { this._commonOdds4 = value; }
        }
        private int _middleOdds1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "middleOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int middleOdds1
        {
            get { return this._middleOdds1; }
            set { this._middleOdds1 = value; }
        }
        private int _middleOdds2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "middleOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int middleOdds2
        {
            get { return this._middleOdds2; }
            set { this._middleOdds2 = value; }
        }
        private int _middleOdds3;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "middleOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int middleOdds3
        {
            get { return this._middleOdds3; }
            set { this._middleOdds3 = value; }
        }
        private int _middleOdds4;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "middleOdds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int middleOdds4
        {
            get { return this._middleOdds4; }
            set { this._middleOdds4 = value; }
        }
        private int _highOdds1;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "highOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int highOdds1
        {
            get { return this._highOdds1; }
            set { this._highOdds1 = value; }
        }
        private int _highOdds2;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "highOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int highOdds2
        {
            get { return this._highOdds2; }
            set { this._highOdds2 = value; }
        }
        private int _highOdds3;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "highOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int highOdds3
        {
            get { return this._highOdds3; }
            set { this._highOdds3 = value; }
        }
        /// <summary>
        /// Tag 16 is the first number here whose key no longer fits in one byte: 16 &lt;&lt; 3 =
        /// 128 needs two varint bytes (0x80 0x01), unlike tags 1 to 15.
        /// </summary>
        private int _highOdds4;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = "highOdds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int highOdds4
        {
            get { return this._highOdds4; }
            set { this._highOdds4 = value; }
        }
        /// <summary>
        /// The bookkeeping fields jump to tags 189 to 191, leaving 17 to 188 unused, so new data
        /// fields can be added in that range without clashing with these. Key 189 &lt;&lt; 3 = 1512
        /// takes two bytes.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long added_time_long
        {
            get { return this._added_time_long; }
            set { this._added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return this._lastupdated_time_long; }
            set { this._lastupdated_time_long = value; }
        }
        /// <summary>
        /// del_flag is an int rather than a bool, so any nonzero value is kept exactly as sent; 0
        /// is not written at all.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int del_flag
        {
            get { return this._del_flag; }
            set { this._del_flag = value; }
        }
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true, so an
        /// instance that never met an unknown field keeps this null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a collection of records together with two separate timestamp fields, tags 1 and 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipEquipstar4ProtoArray")]
    public class TequipEquipstar4ProtoArray : IExtensible
    {
        /// <summary>
        /// The list is created once and the property below has no setter, so protobuf-net appends
        /// decoded items into this instance. Merging a second payload into the same object
        /// therefore adds to the existing items instead of replacing them, and the property is
        /// never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TequipEquipstar4Proto> _tequipEquipstarItems = new global::System.Collections.Generic.List<TequipEquipstar4Proto>();
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return this._lastUpdateTime; }
            set { this._lastUpdateTime = value; }
        }
        /// <summary>
        /// Each record is written as its own repeated tag 2 entry holding a length-delimited
        /// submessage, so an empty list writes nothing for this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="tequipEquipstarItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TequipEquipstar4Proto> tequipEquipstarItems
        {
            get { return this._tequipEquipstarItems; }
        }

        /// <summary>
        /// lastUpdatedTime (tag 8) and lastUpdateTime (tag 1) are distinct fields with separate
        /// backing values; setting one does not change the other.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return this._lastUpdatedTime; }
            set { this._lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one array of records plus paging figures; all four members are marked required, so
    /// they are written even when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipEquipstar4ProtoDataPage")]
	public class TequipEquipstar4ProtoDataPage : IExtensible
	{
        /// <summary>
        /// This reference has no initializer, so it is null on a new page until it is assigned or
        /// decoded.
        /// </summary>
        private TequipEquipstar4ProtoArray _tequipEquipstarArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="tequipEquipstarArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TequipEquipstar4ProtoArray tequipEquipstarArray
        {
            get { return this._tequipEquipstarArray; }
            set { this._tequipEquipstarArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are stored exactly as given; nothing here checks that
        /// they agree with each other or with the item count in the array.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return this._totalCount; }
            set { this._totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return this._pageSize; }
            set { this._pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired=true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return this._pageNo; }
            set { this._pageNo = value; }
        }
        /// <summary>
        /// Preserves unrecognized fields of the page message itself; fields unknown to the nested
        /// array are kept in that array's own extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
