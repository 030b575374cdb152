/*
 * Group-buy state is split over four contracts. GroupBuyActivityInfo holds per-type buy counts as
 * GroupBuyItem entries, the configuration rows, and an optional nested GroupBuyPlayerInfo with
 * picked-up ids and a recharge number. GroupBuyActivityFetchObject carries one reward id.
 * GroupBuyActivityInfo and GroupBuyPlayerInfo each have their own lastUpdatedTime and activitySeq,
 * and nothing here keeps the outer and inner copies equal. Each item or player message is written
 * as a length-prefixed sub-message under its tag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	/// <summary>
	/// One entry of the groupBuyItem list, pairing a type code with its buy count. A count of 0 is
	/// omitted, so such an entry reads back with only its type set and buyCount at 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GroupBuyItem")]
	public class GroupBuyItem : global::ProtoBuf.IExtensible
	{
		private int _type;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _buyCount;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyCount
		{
			get { return _buyCount; }
			set { _buyCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GroupBuyActivityInfo")]
	public class GroupBuyActivityInfo : global::ProtoBuf.IExtensible
	{
		private long _lastUpdatedTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		/// <summary>
		/// The list allows several entries with the same type; nothing here merges or rejects
		/// duplicates, so consumers decide how to combine them.
		/// </summary>
		private readonly List<GroupBuyItem> _groupBuyItem = new List<GroupBuyItem>();
		[global::ProtoBuf.ProtoMember(2, Name = @"groupBuyItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GroupBuyItem> groupBuyItem
		{
			get { return _groupBuyItem; }
		}

		private int _activitySeq;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitySeq
		{
			get { return _activitySeq; }
			set { _activitySeq = value; }
		}

		private readonly List<TgrouponGroupon4Proto> _configArray = new List<TgrouponGroupon4Proto>();
		[global::ProtoBuf.ProtoMember(4, Name = @"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TgrouponGroupon4Proto> configArray
		{
			get { return _configArray; }
		}

		/// <summary>
		/// Null unless set, and an absent field 5 leaves it null, so code reading pickUpedId or
		/// rechargeNum must check it first.
		/// </summary>
		private GroupBuyPlayerInfo _groupBuyPlayerInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"groupBuyPlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GroupBuyPlayerInfo groupBuyPlayerInfo
		{
			get { return _groupBuyPlayerInfo; }
			set { _groupBuyPlayerInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GroupBuyPlayerInfo")]
	public class GroupBuyPlayerInfo : global::ProtoBuf.IExtensible
	{
		private long _lastUpdatedTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		/// <summary>
		/// Unpacked repeated varints under tag 2: ids [4, 5] become 0x10 0x04 0x10 0x05.
		/// </summary>
		private readonly List<int> _pickUpedId = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = @"pickUpedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> pickUpedId
		{
			get { return _pickUpedId; }
		}

		/// <summary>
		/// Limited to the int range, so a total above 2147483647 cannot be held, and negative
		/// values take ten bytes on the wire.
		/// </summary>
		private int _rechargeNum;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rechargeNum
		{
			get { return _rechargeNum; }
			set { _rechargeNum = value; }
		}

		private int _activitySeq;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitySeq
		{
			get { return _activitySeq; }
			set { _activitySeq = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The extension buffer for undeclared tags is created only when protobuf-net asks with
		/// createIfMissing set to true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GroupBuyActivityFetchObject")]
	public class GroupBuyActivityFetchObject : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// As with the other fetch messages here, a zero id is left out, so the receiver sees 0
		/// whether or not it was sent.
		/// </summary>
		private int _rewardId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
