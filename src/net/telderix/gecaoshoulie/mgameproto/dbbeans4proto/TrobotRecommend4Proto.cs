/*
 * Defines plain protobuf-net contract classes for two kinds of record: robot build entries
 * (TrobotRecommend4Proto) and robot naming entries (TrobotRobotname4Proto). Each record type has
 * an Array wrapper that carries a list plus two timestamps, and a DataPage wrapper that holds one
 * Array with paging counters. The classes hold state only and contain no logic. Each one
 * implements IExtensible, so protobuf-net can keep fields it does not recognise on the object and
 * write them out again on re-serialisation.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Contract name used by protobuf-net for this record; both record types follow the same
    /// layout: a required id as field 1, and bookkeeping fields at 189 to 191.
    /// </summary>
    [Serializable,ProtoContract(Name=@"TrobotRecommend4Proto")]
    public class TrobotRecommend4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for the required id; protobuf-net always writes field 1, even when the
        /// value is 0.
        /// </summary>
        private int _id;
		/// <summary>
		/// TwosComplement gives plain varint encoding, so a negative id takes ten bytes on the
		/// wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
        /// <summary>
        /// Starts as an empty string rather than null, so reading it on a fresh instance never
        /// yields null unless a caller assigns null.
        /// </summary>
        private string _robName = string.Empty;
		/// <summary>
		/// DefaultValue("") marks the empty string as this property's default, matching the initial
		/// value of the backing field.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"robName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string robName
		{
			get { return _robName; }
			set { _robName = value; }
		}
        private string _robDes = string.Empty;
		[ProtoMember(3, IsRequired = false, Name=@"robDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string robDes
		{
			get { return _robDes; }
			set { _robDes = value; }
		}
        private string _chassisId = string.Empty;
		[ProtoMember(4, IsRequired = false, Name=@"chassisId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string chassisId
		{
			get { return _chassisId; }
			set { _chassisId = value; }
		}
        private string _mWeaponId = string.Empty;
		[ProtoMember(5, IsRequired = false, Name=@"mWeaponId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string mWeaponId
		{
			get { return _mWeaponId; }
			set { _mWeaponId = value; }
		}
        private string _sWeaponId = string.Empty;
		[ProtoMember(6, IsRequired = false, Name=@"sWeaponId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string sWeaponId
		{
			get { return _sWeaponId; }
			set { _sWeaponId = value; }
		}
        private string _armorId = string.Empty;
		[ProtoMember(7, IsRequired = false, Name=@"armorId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string armorId
		{
			get { return _armorId; }
			set { _armorId = value; }
		}
        private string _wteelId = string.Empty;
		[ProtoMember(8, IsRequired = false, Name=@"wteelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string wteelId
		{
			get { return _wteelId; }
			set { _wteelId = value; }
		}
        private string _resetId = string.Empty;
		[ProtoMember(9, IsRequired = false, Name=@"resetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string resetId
		{
			get { return _resetId; }
			set { _resetId = value; }
		}
        private string _acceleratorId = string.Empty;
		[ProtoMember(10, IsRequired = false, Name=@"acceleratorId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string acceleratorId
		{
			get { return _acceleratorId; }
			set { _acceleratorId = value; }
		}
        /// <summary>
        /// Fields 189, 190 and 191 use the same numbers and names in TrobotRobotname4Proto, so code
        /// handling the bookkeeping part of either record sees one wire layout.
        /// </summary>
        private long _added_time_long = default(long);
		/// <summary>
		/// Optional with DefaultValue(0), so protobuf-net skips this field when the value is 0, and
		/// a reader that finds it missing leaves 0 in place.
		/// </summary>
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
        /// <summary>
        /// Same rule as the two times above: 0 is the default and is not written, so only non-zero
        /// values appear on the wire.
        /// </summary>
        private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Lazily filled store for unknown fields; it stays null until protobuf-net asks with
		/// createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Passing the field by ref lets the Extensible helper create the store and assign it back
		/// here on first use.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wrapper that groups recommend records with two update timestamps.
    /// </summary>
    [Serializable,ProtoContract(Name=@"TrobotRecommend4ProtoArray")]
    public class TrobotRecommend4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and built on construction, so the list is never null; callers add or clear
        /// items but cannot swap the instance.
        /// </summary>
        private readonly List<TrobotRecommend4Proto> _trobotRecommendItems = new List<TrobotRecommend4Proto>();
        /// <summary>
        /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate values; nothing in
        /// this class keeps them equal, so a writer must set whichever one readers expect.
        /// </summary>
        private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// Getter-only, so protobuf-net or any caller adds to the existing list instead of
		/// assigning a new one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"trobotRecommendItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TrobotRecommend4Proto> trobotRecommendItems
		{
			get { return _trobotRecommendItems; }
		}
        /// <summary>
        /// Field 8, not 2, is the tag; the number must stay unchanged for data already written to
        /// remain readable.
        /// </summary>
        private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One page of a larger result: the array holds the rows, and the three required counters
    /// describe the page within the whole set.
    /// </summary>
    [Serializable,ProtoContract(Name=@"TrobotRecommend4ProtoDataPage")]
    public class TrobotRecommend4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to null, unlike the item list inside the array, so code reading a page must
        /// check this before touching its items.
        /// </summary>
        private TrobotRecommend4ProtoArray _trobotRecommendArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotRecommendArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrobotRecommend4ProtoArray trobotRecommendArray
		{
			get { return _trobotRecommendArray; }
			set { _trobotRecommendArray = value; }
		}
        /// <summary>
        /// Required, so it is always written; a value of 0 is sent as well and is not treated as
        /// absent.
        /// </summary>
        private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
        /// <summary>
        /// Required counter written even when 0; this class does not check that pageSize, pageNo
        /// and totalCount agree with each other or with the item count.
        /// </summary>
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
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Naming record holding the starting name and the currency and cost of a rename, with the same
    /// id and bookkeeping fields as the recommend record.
    /// </summary>
    [Serializable,ProtoContract(Name=@"TrobotRobotname4Proto")]
    public class TrobotRobotname4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1, always written; it uses the same varint encoding as the id of the
        /// recommend record.
        /// </summary>
        private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
        private string _initialName = string.Empty;
		[ProtoMember(2, IsRequired = false, Name=@"initialName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string initialName
		{
			get { return _initialName; }
			set { _initialName = value; }
		}
        /// <summary>
        /// Integer with default 0; a fresh instance reports 0 for both the currency and the cost
        /// until they are set.
        /// </summary>
        private int _nameCurrency;
		[ProtoMember(3, IsRequired = false, Name=@"nameCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int nameCurrency
		{
			get { return _nameCurrency; }
			set { _nameCurrency = value; }
		}
        private int _nameCost;
		[ProtoMember(4, IsRequired = false, Name=@"nameCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int nameCost
		{
			get { return _nameCost; }
			set { _nameCost = value; }
		}
        /// <summary>
        /// Same optional tag and default rule as added_time_long in the recommend record: 0 is left
        /// out of the output.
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
        /// <summary>
        /// Default 0 is not written; any non-zero value is written as a varint under field 191.
        /// </summary>
        private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Unknown-field store for the naming record, created on demand like the one in the
		/// recommend record.
		/// </summary>
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Counterpart of TrobotRecommend4ProtoArray for naming records, with the same tags 1 and 8 for
    /// its two timestamps.
    /// </summary>
    [Serializable,ProtoContract(Name=@"TrobotRobotname4ProtoArray")]
    public class TrobotRobotname4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null for the same reason as the recommend list: it is readonly, created inline and
        /// exposed without a setter.
        /// </summary>
        private readonly List<TrobotRobotname4Proto> _trobotRobotnameItems = new List<TrobotRobotname4Proto>();
        private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"trobotRobotnameItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TrobotRobotname4Proto> trobotRobotnameItems
		{
			get { return _trobotRobotnameItems; }
		}
        /// <summary>
        /// Independent of lastUpdateTime above; setting one leaves the other unchanged.
        /// </summary>
        private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Paged wrapper for naming records, using the same tags 2 to 4 for the counters as the
    /// recommend page.
    /// </summary>
    [Serializable,ProtoContract(Name=@"TrobotRobotname4ProtoDataPage")]
    public class TrobotRobotname4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned, so a page can carry counters without any array attached.
        /// </summary>
        private TrobotRobotname4ProtoArray _trobotRobotnameArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotRobotnameArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrobotRobotname4ProtoArray trobotRobotnameArray
		{
			get { return _trobotRobotnameArray; }
			set { _trobotRobotnameArray = value; }
		}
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
        /// <summary>
        /// Required page number, always written; whether counting starts at 0 or at 1 is up to the
        /// code that fills it.
        /// </summary>
        private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// Holds unknown fields for the page so they survive a read followed by a write through
		/// protobuf-net.
		/// </summary>
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
