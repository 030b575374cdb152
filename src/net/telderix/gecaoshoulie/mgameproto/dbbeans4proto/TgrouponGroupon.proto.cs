/*
 * Defines protobuf-net message contracts for group-purchase offer records exchanged with the game
 * server. TgrouponGroupon4Proto holds one offer, TgrouponGroupon4ProtoArray wraps a list of offers
 * with two update timestamps, and TgrouponGroupon4ProtoDataPage wraps one such array with paging
 * counters. On serialize, the page writes its array as a nested message, and the array writes each
 * record as a repeated nested message. Each class keeps an extension object so fields it does not
 * declare are kept and written back out when the object is serialized again. The classes only
 * store values, so no rule on their content is enforced here.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	#region Messages

    /// <summary>
    /// One offer record. The numbers in ProtoMember are the wire identity, so a property can be
    /// renamed freely, but changing a number breaks exchange with peers that still use the current
    /// numbers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TgrouponGroupon4Proto")]
    public class TgrouponGroupon4Proto : IExtensible
	{
		/// <summary>
		/// Tag 1 is marked required, so it is written on every serialize, even when it is zero.
		/// </summary>
		private int _id;
		private int _conditionType;
		/// <summary>
		/// Strings start as empty to match DefaultValue(""), so an untouched field is left off the
		/// wire and reads back as empty rather than null.
		/// </summary>
		private string _conditionDesc = string.Empty;
		private int _rechargeNum;
		private int _getRewardType;
		private string _getRewardDesc = string.Empty;
		private int _num;
		private string _boxIcon = string.Empty;
		private string _itemReward = string.Empty;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes a plain varint, so small non-negative values are short, but a
        /// negative value such as -1 always takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
        /// <summary>
        /// With DefaultValue set, protobuf-net skips the field when it equals the default, so a
        /// conditionType of 0 is not sent at all and reads back as 0 from the initial field value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"conditionType", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int conditionType
		{
			get { return _conditionType; }
			set { _conditionType = value; }
		}
        [ProtoMember(3, IsRequired = false, Name=@"conditionDesc", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string conditionDesc
		{
			get { return _conditionDesc; }
			set { _conditionDesc = value; }
		}
        [ProtoMember(4, IsRequired = false, Name=@"rechargeNum", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rechargeNum
		{
			get { return _rechargeNum; }
			set { _rechargeNum = value; }
		}
        [ProtoMember(5, IsRequired = false, Name=@"getRewardType", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int getRewardType
		{
			get { return _getRewardType; }
			set { _getRewardType = value; }
		}
        [ProtoMember(6, IsRequired = false, Name=@"getRewardDesc", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string getRewardDesc
		{
			get { return _getRewardDesc; }
			set { _getRewardDesc = value; }
		}
        [ProtoMember(7, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
        [ProtoMember(8, IsRequired = false, Name=@"boxIcon", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string boxIcon
		{
			get { return _boxIcon; }
			set { _boxIcon = value; }
		}
        [ProtoMember(9, IsRequired = false, Name=@"itemReward", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string itemReward
		{
			get { return _itemReward; }
			set { _itemReward = value; }
		}
        /// <summary>
        /// Tags 189 to 191 leave numbers 10 to 188 unused in this message, so new content fields
        /// can take them without clashing with these three.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
        [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
        [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// protobuf-net calls this to store or fetch fields it does not recognise; with
		/// createIfMissing false, it returns null when none were seen.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    [Serializable, ProtoContract(Name=@"TgrouponGroupon4ProtoArray")]
    public class TgrouponGroupon4ProtoArray : IExtensible
	{
		/// <summary>
		/// The list is created once and has no setter, so on read protobuf-net appends decoded
		/// records into this same instance, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TgrouponGroupon4Proto> _tgrouponGrouponItems = new global::System.Collections.Generic.List<TgrouponGroupon4Proto>();
		private long _lastUpdateTime;
		/// <summary>
		/// lastUpdatedTime (tag 8) is a separate field from lastUpdateTime (tag 1), and each one
		/// round-trips only its own value.
		/// </summary>
		private long _lastUpdatedTime;
		private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
        [ProtoMember(2, Name=@"tgrouponGrouponItems", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<TgrouponGroupon4Proto> tgrouponGrouponItems
		{
			get { return _tgrouponGrouponItems; }
		}
        [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    [Serializable, ProtoContract(Name=@"TgrouponGroupon4ProtoDataPage")]
    public class TgrouponGroupon4ProtoDataPage : IExtensible
	{
		/// <summary>
		/// Starts null and is only set by the setter or by reading the nested message.
		/// </summary>
		private TgrouponGroupon4ProtoArray _tgrouponGrouponArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name=@"tgrouponGrouponArray", DataFormat = DataFormat.Default)]
		public TgrouponGroupon4ProtoArray tgrouponGrouponArray
		{
			get { return _tgrouponGrouponArray; }
			set { _tgrouponGrouponArray = value; }
		}
        /// <summary>
        /// These three counters are required, so they are written even at zero; a page with
        /// totalCount 0 still sends that 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
        [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
        [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	
}
