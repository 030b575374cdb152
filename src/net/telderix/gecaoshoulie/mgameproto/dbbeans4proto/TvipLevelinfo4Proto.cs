/*
 * Defines three protobuf-net message contracts for VIP tier data: a single tier record, a list
 * wrapper around those records, and a page wrapper that holds one list plus paging numbers. When a
 * message is decoded, data nests inward: a page owns at most one array, and the array owns a list
 * of tier records. Each tier record carries integer and string settings, two timestamps and a
 * delete flag. Each type keeps wire fields it does not declare in its own extension object, so a
 * decode followed by an encode writes them back out. No member runs logic; every property is a
 * plain getter and setter over a backing field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    
	/// <summary>
	/// One VIP tier record. Its wire identity comes from the ProtoMember tag numbers, not from
	/// property names or declaration order. Changing or reusing a tag therefore breaks agreement
	/// with whatever the server sends. Tags here run from 60 to 380 in uneven steps, with 189 to
	/// 191 for the record metadata, and every one is distinct.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TvipLevelinfo4Proto")]
	[global::System.Serializable]
	public class TvipLevelinfo4Proto : global::ProtoBuf.IExtensible
	{	
		/// <summary>
		/// No initializer, so the int default of 0 applies until code assigns a value.
		/// </summary>
		private int _vipLevelId;
		/// <summary>
		/// Fields initialized to default(int) or string.Empty match the DefaultValue attribute on
		/// their properties. protobuf-net skips writing an optional member equal to that value, so
		/// a 0 or an empty string is sent as nothing. A decoded message that lacks the tag leaves
		/// the initializer value in place.
		/// </summary>
		private int _vipLevel = default(int);
		private int _payNeed = default(int);
		private int _payNeedTotal = default(int);
		private int _vipGiftPackId = default(int);
		private int _vipGiftPackPriceType = default(int);
		private int _vipGiftPackOrgPrice = default(int);
		private int _vipGiftPackCrtPrice = default(int);
		private int _freeGiftPackId = default(int);
		/// <summary>
		/// String members start as string.Empty, so a freshly built or partly decoded record
		/// returns an empty string for every text setting that was not received.
		/// </summary>
		private string _rightDesc = string.Empty;
		private int _recruitPermission = default(int);
		private int _commonRecruitNum = default(int);
		private int _bossTrialNum = default(int);
		private int _destroyRebel = default(int);
		private string _destroyRebelCurrencyType = string.Empty;
		private int _starCraftBuyNum = default(int);
		private string _starCraftCurrencyType = string.Empty;
		private int _trainNum = default(int);
		private int _energyDiamondsExtraNum = default(int);
		private int _arenaExtraNum = default(int);
		private string _arenaCurrencyType = string.Empty;
		private string _arenaTimesTips = string.Empty;
		private int _pveResetNum = default(int);
		private string _pveResetCurrencyType = string.Empty;
		private int _buyGoldExtraNum = default(int);
		private string _buyGoldCriticalRate = string.Empty;
		private int _buyTiliExtraNum = default(int);
		private int _addSkillPointUpperLimit = default(int);
		private int _supplySignNum = default(int);
		private string _supplySignCurrencyType = string.Empty;
		private int _guardBaseExtraNum = default(int);
		private string _guardBaseExtraPrice = string.Empty;
		private int _starExpeditionNum = default(int);
		private string _starExpeditionPrice = string.Empty;
		private int _isCooldown = default(int);
		private int _starFreeNum = default(int);
		private int _buySkillPoint = default(int);
		private int _recruitFreeNum = default(int);
		private string _vipResource = string.Empty;
		private int _vipUrl = default(int);
		private string _vipName = string.Empty;
		private string _vipIcon = string.Empty;
		private int _worldChatExtraNum = default(int);
		private int _teamSaodang = default(int);
		private int _morionBuyNumber = default(int);
		private int _challengeNum = default(int);
		/// <summary>
		/// These timestamp fields have no initializer, but a long already starts at 0. That equals
		/// their DefaultValue(default(long)), so they follow the same skip-when-zero rule as the
		/// initialized fields.
		/// </summary>
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag = default(int);
		/// <summary>
		/// Holds decoded fields whose tags this class does not declare. It is created lazily
		/// through GetExtensionObject and written back on serialization, so unknown server fields
		/// survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Leaves every member at its field initializer; protobuf-net constructs the record through
		/// this parameterless constructor before assigning decoded values.
		/// </summary>
		public TvipLevelinfo4Proto() {
		}
		
		/// <summary>
		/// Tag 1; a vipLevelId of 0 equals the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipLevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevelId
		{
			get { return _vipLevelId; }
			set { _vipLevelId = value; }
		}
		/// <summary>
		/// TwosComplement encodes the int as a plain varint: non-negative values stay short, while
		/// a negative value takes ten bytes. A value of 0 is not sent at all because it equals the
		/// DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}
		/// <summary>
		/// payNeed (tag 69) and payNeedTotal (tag 78) are independent integers. Nothing in this
		/// class keeps payNeedTotal equal to any sum of payNeed values, so any such relation must
		/// already hold in the data received.
		/// </summary>
		[global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"payNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int payNeed
		{
			get { return _payNeed; }
			set { _payNeed = value; }
		}
		[global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"payNeedTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int payNeedTotal
		{
			get { return _payNeedTotal; }
			set { _payNeedTotal = value; }
		}
		/// <summary>
		/// vipGiftPackId and freeGiftPackId are plain integer ids that this class never looks up.
		/// On the wire, an id of 0 cannot be told apart from an id that was never sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"vipGiftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipGiftPackId
		{
			get { return _vipGiftPackId; }
			set { _vipGiftPackId = value; }
		}
		/// <summary>
		/// An integer code stored exactly as sent; this class does not interpret its values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"vipGiftPackPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipGiftPackPriceType
		{
			get { return _vipGiftPackPriceType; }
			set { _vipGiftPackPriceType = value; }
		}
		/// <summary>
		/// No check ties vipGiftPackOrgPrice to vipGiftPackCrtPrice, so either may be the larger.
		/// Both are whole integers with no scale applied here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"vipGiftPackOrgPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipGiftPackOrgPrice
		{
			get { return _vipGiftPackOrgPrice; }
			set { _vipGiftPackOrgPrice = value; }
		}
		[global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"vipGiftPackCrtPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipGiftPackCrtPrice
		{
			get { return _vipGiftPackCrtPrice; }
			set { _vipGiftPackCrtPrice = value; }
		}
		[global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"freeGiftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int freeGiftPackId
		{
			get { return _freeGiftPackId; }
			set { _freeGiftPackId = value; }
		}
		/// <summary>
		/// DataFormat.Default on a string means length-prefixed UTF-8 on the wire. The empty
		/// default is therefore never written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"rightDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rightDesc
		{
			get { return _rightDesc; }
			set { _rightDesc = value; }
		}
		[global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"recruitPermission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int recruitPermission
		{
			get { return _recruitPermission; }
			set { _recruitPermission = value; }
		}
		[global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"commonRecruitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int commonRecruitNum
		{
			get { return _commonRecruitNum; }
			set { _commonRecruitNum = value; }
		}
		[global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"bossTrialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossTrialNum
		{
			get { return _bossTrialNum; }
			set { _bossTrialNum = value; }
		}
		[global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"destroyRebel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int destroyRebel
		{
			get { return _destroyRebel; }
			set { _destroyRebel = value; }
		}
		/// <summary>
		/// Several counts are paired with a separate string field, as destroyRebel is with
		/// destroyRebelCurrencyType. The pairing rests only on names and neighbouring tags; the
		/// class does not require both to be set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"destroyRebelCurrencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string destroyRebelCurrencyType
		{
			get { return _destroyRebelCurrencyType; }
			set { _destroyRebelCurrencyType = value; }
		}
		[global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"starCraftBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starCraftBuyNum
		{
			get { return _starCraftBuyNum; }
			set { _starCraftBuyNum = value; }
		}
		[global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"starCraftCurrencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string starCraftCurrencyType
		{
			get { return _starCraftCurrencyType; }
			set { _starCraftCurrencyType = value; }
		}
		/// <summary>
		/// Tags rise with declaration order except for the metadata members at 189 to 191. Those
		/// fall between starCraftCurrencyType (185) and trainNum (194), and protobuf-net writes
		/// members in tag order, so the metadata appears mid-message on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"trainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainNum
		{
			get { return _trainNum; }
			set { _trainNum = value; }
		}
		[global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"energyDiamondsExtraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int energyDiamondsExtraNum
		{
			get { return _energyDiamondsExtraNum; }
			set { _energyDiamondsExtraNum = value; }
		}
		[global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"arenaExtraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int arenaExtraNum
		{
			get { return _arenaExtraNum; }
			set { _arenaExtraNum = value; }
		}
		[global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"arenaCurrencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string arenaCurrencyType
		{
			get { return _arenaCurrencyType; }
			set { _arenaCurrencyType = value; }
		}
		[global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"arenaTimesTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string arenaTimesTips
		{
			get { return _arenaTimesTips; }
			set { _arenaTimesTips = value; }
		}
		[global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"pveResetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pveResetNum
		{
			get { return _pveResetNum; }
			set { _pveResetNum = value; }
		}
		[global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"pveResetCurrencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string pveResetCurrencyType
		{
			get { return _pveResetCurrencyType; }
			set { _pveResetCurrencyType = value; }
		}
		[global::ProtoBuf.ProtoMember(244, IsRequired = false, Name=@"buyGoldExtraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyGoldExtraNum
		{
			get { return _buyGoldExtraNum; }
			set { _buyGoldExtraNum = value; }
		}
		/// <summary>
		/// A rate held as a string rather than a numeric type. This class does no parsing, so its
		/// format and range are whatever the server sends.
		/// </summary>
		[global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"buyGoldCriticalRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string buyGoldCriticalRate
		{
			get { return _buyGoldCriticalRate; }
			set { _buyGoldCriticalRate = value; }
		}
		[global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"buyTiliExtraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyTiliExtraNum
		{
			get { return _buyTiliExtraNum; }
			set { _buyTiliExtraNum = value; }
		}
		[global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"addSkillPointUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int addSkillPointUpperLimit
		{
			get { return _addSkillPointUpperLimit; }
			set { _addSkillPointUpperLimit = value; }
		}
		[global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"supplySignNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int supplySignNum
		{
			get { return _supplySignNum; }
			set { _supplySignNum = value; }
		}
		[global::ProtoBuf.ProtoMember(280, IsRequired = false, Name=@"supplySignCurrencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string supplySignCurrencyType
		{
			get { return _supplySignCurrencyType; }
			set { _supplySignCurrencyType = value; }
		}
		[global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"guardBaseExtraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guardBaseExtraNum
		{
			get { return _guardBaseExtraNum; }
			set { _guardBaseExtraNum = value; }
		}
		/// <summary>
		/// guardBaseExtraPrice and starExpeditionPrice are strings, while the gift pack prices are
		/// integers. They cannot be compared with vipGiftPackCrtPrice without a conversion by the
		/// reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"guardBaseExtraPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guardBaseExtraPrice
		{
			get { return _guardBaseExtraPrice; }
			set { _guardBaseExtraPrice = value; }
		}
		[global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"starExpeditionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starExpeditionNum
		{
			get { return _starExpeditionNum; }
			set { _starExpeditionNum = value; }
		}
		[global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"starExpeditionPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string starExpeditionPrice
		{
			get { return _starExpeditionPrice; }
			set { _starExpeditionPrice = value; }
		}
		/// <summary>
		/// Held as an int rather than a bool. Any nonzero value reaches callers unchanged, and 0 is
		/// not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(321, IsRequired = false, Name=@"isCooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isCooldown
		{
			get { return _isCooldown; }
			set { _isCooldown = value; }
		}
		[global::ProtoBuf.ProtoMember(326, IsRequired = false, Name=@"starFreeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starFreeNum
		{
			get { return _starFreeNum; }
			set { _starFreeNum = value; }
		}
		[global::ProtoBuf.ProtoMember(330, IsRequired = false, Name=@"buySkillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buySkillPoint
		{
			get { return _buySkillPoint; }
			set { _buySkillPoint = value; }
		}
		[global::ProtoBuf.ProtoMember(338, IsRequired = false, Name=@"recruitFreeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int recruitFreeNum
		{
			get { return _recruitFreeNum; }
			set { _recruitFreeNum = value; }
		}
		[global::ProtoBuf.ProtoMember(347, IsRequired = false, Name=@"vipResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string vipResource
		{
			get { return _vipResource; }
			set { _vipResource = value; }
		}
		/// <summary>
		/// vipUrl is typed int, while the neighbouring display members vipResource, vipName and
		/// vipIcon are strings.
		/// </summary>
		[global::ProtoBuf.ProtoMember(352, IsRequired = false, Name=@"vipUrl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipUrl
		{
			get { return _vipUrl; }
			set { _vipUrl = value; }
		}
		[global::ProtoBuf.ProtoMember(357, IsRequired = false, Name=@"vipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string vipName
		{
			get { return _vipName; }
			set { _vipName = value; }
		}
		[global::ProtoBuf.ProtoMember(362, IsRequired = false, Name=@"vipIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string vipIcon
		{
			get { return _vipIcon; }
			set { _vipIcon = value; }
		}
		[global::ProtoBuf.ProtoMember(366, IsRequired = false, Name=@"worldChatExtraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int worldChatExtraNum
		{
			get { return _worldChatExtraNum; }
			set { _worldChatExtraNum = value; }
		}
		[global::ProtoBuf.ProtoMember(371, IsRequired = false, Name=@"teamSaodang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int teamSaodang
		{
			get { return _teamSaodang; }
			set { _teamSaodang = value; }
		}
		[global::ProtoBuf.ProtoMember(376, IsRequired = false, Name=@"morionBuyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int morionBuyNumber
		{
			get { return _morionBuyNumber; }
			set { _morionBuyNumber = value; }
		}
		/// <summary>
		/// Tag 380 is the highest in this record. Any new member needs a tag not already taken,
		/// including 189 to 191.
		/// </summary>
		[global::ProtoBuf.ProtoMember(380, IsRequired = false, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int challengeNum
		{
			get { return _challengeNum; }
			set { _challengeNum = value; }
		}
		/// <summary>
		/// The three metadata members use tags 189, 190 and 191. These are the same numbers the
		/// warning record uses for its own metadata members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// An int flag that only travels with the record. This class stores it and filters nothing,
		/// so a nonzero value has no effect here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Explicit interface member called by protobuf-net. With createIfMissing false it returns
		/// the current store, which stays null until unknown data arrives or creation is requested.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// Wraps a list of tier records with two timestamps: lastUpdateTime at tag 1 and
	/// lastUpdatedTime at tag 8. They are independent fields, and nothing here keeps them equal.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TvipLevelinfo4ProtoArray")]
	[global::System.Serializable]
	public class TvipLevelinfo4ProtoArray : global::ProtoBuf.IExtensible
	{	
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// The list is readonly and created once, so protobuf-net adds decoded items to this same
		/// instance instead of replacing it. Merging a message into an object that already holds
		/// items therefore appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TvipLevelinfo4Proto> _tvipLevelinfoItems = new global::System.Collections.Generic.List<TvipLevelinfo4Proto>();
		private long _lastUpdatedTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;
		public TvipLevelinfo4ProtoArray() {
		}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// This property has no setter and no DefaultValue. An empty list writes nothing, and each
		/// element is written as its own nested TvipLevelinfo4Proto message under tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"tvipLevelinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<TvipLevelinfo4Proto> tvipLevelinfoItems
		{
			get { return _tvipLevelinfoItems; }
		}
	
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// One page of tier records: the nested array plus totalCount, pageSize and pageNo. The class
	/// computes nothing from them. For example, totalCount 25 with pageSize 10 implies three pages
	/// (25 / 10 rounded up), but that arithmetic and the numbering base of pageNo are left to
	/// callers.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TvipLevelinfo4ProtoDataPage")]
	[global::System.Serializable]
	public class TvipLevelinfo4ProtoDataPage : global::ProtoBuf.IExtensible
	{	
		/// <summary>
		/// Starts null and stays null when the message has no tag 1. Readers must check it before
		/// reaching tvipLevelinfoItems.
		/// </summary>
		private TvipLevelinfo4ProtoArray _tvipLevelinfoArray = null;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;
		public TvipLevelinfo4ProtoDataPage() {
		}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tvipLevelinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TvipLevelinfo4ProtoArray tvipLevelinfoArray
		{
			get { return _tvipLevelinfoArray; }
			set { _tvipLevelinfoArray = value; }
		}
		/// <summary>
		/// IsRequired true makes protobuf-net always write totalCount, pageSize and pageNo, even
		/// when they are 0. The optional members elsewhere are skipped when they hold their
		/// default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
