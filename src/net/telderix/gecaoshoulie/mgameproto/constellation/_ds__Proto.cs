#pragma warning disable 0108

using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.constellation
{

	/// <summary>
	/// Only fields 2 to 4 are declared, so a field 1 arriving on the wire is not mapped to any
	/// property and ends up in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ConstellationUpgradeSpecifyConstellationProtoBufRequest")]
	public class ConstellationUpgradeSpecifyConstellationProtoBufRequest : IExtensible
	{
		private int _constellationId;
		private int _count;
		private int _type;
		private IExtension extensionObject;

		/// <summary>
		/// protobuf-net creates the message through this parameterless constructor when reading, so
		/// it has to stay even though it is empty.
		/// </summary>
		public ConstellationUpgradeSpecifyConstellationProtoBufRequest() {}

		/// <summary>
		/// With IsRequired false and a default of 0, a value of 0 is never written, and a missing
		/// field reads back as 0, so the receiver cannot tell an explicit 0 from an absent one.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"constellationId", DataFormat = DataFormat.TwosComplement)]
		public int constellationId
		{
			get { return _constellationId; }
			set { _constellationId = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// The serializer calls this to store or fetch fields whose numbers the class does not
		/// declare; Extensible.GetExtensionObject only creates the store when createIfMissing is
		/// true, so a message without unknown fields keeps extensionObject null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// Pairs a ConditionKey with a long value; the long allows values beyond the int range used
	/// elsewhere in this file.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Condition")]
	public class Condition : IExtensible
	{
		private ConditionKey _conditionKey;
		private long _conditionValue;
		private IExtension extensionObject;
		public Condition() {}

		/// <summary>
		/// ConditionKey.NONE is the default, so NONE is never written and an absent key reads back
		/// as NONE.
		/// </summary>
		[DefaultValue(ConditionKey.NONE)]
		[ProtoMember(1, IsRequired = false, Name = @"conditionKey", DataFormat = DataFormat.TwosComplement)]
		public ConditionKey conditionKey
		{
			get { return _conditionKey; }
			set { _conditionKey = value; }
		}
		[DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name = @"conditionValue", DataFormat = DataFormat.TwosComplement)]
		public long conditionValue
		{
			get { return _conditionValue; }
			set { _conditionValue = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// The declared fields are 2 to 5 plus 199; declaration order in source has no effect, because
	/// the tag number alone fixes each field's wire identity.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ConstellationUpgradeSpecifyConstellationProtoBufResponse")]
	public class ConstellationUpgradeSpecifyConstellationProtoBufResponse : IExtensible
	{
		private ConstellationInfo _constellationInfo;
		private int _remainFreeTimes;
		private ConstellationUpgradeSpecifyConstellationProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public ConstellationUpgradeSpecifyConstellationProtoBufResponse() {}

		/// <summary>
		/// The list field is readonly and has no DefaultValue, so the property is never null;
		/// protobuf-net adds incoming elements to this same instance, and callers can only add or
		/// clear. Without IsPacked, each int carries its own tag, so [2, 3] writes field 3 twice.
		/// </summary>
		private readonly List<int> _multiple = new List<int>();
		[ProtoMember(3, Name = @"multiple", DataFormat = DataFormat.TwosComplement)]
		public List<int> multiple
		{
			get { return _multiple; }
		}

		/// <summary>
		/// Each IntIntMapEntry is written as a nested message under field 5; the list keeps arrival
		/// order and duplicate entries, since nothing here merges them.
		/// </summary>
		private readonly List<IntIntMapEntry> _addExp = new List<IntIntMapEntry>();
		[ProtoMember(5, Name = @"addExp")]
		public List<IntIntMapEntry> addExp
		{
			get { return _addExp; }
		}

		/// <summary>
		/// A null ConstellationInfo is simply omitted on write, so readers must expect null
		/// whenever the sender left it out.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name = @"constellationInfo", DataFormat = DataFormat.Default)]
		public ConstellationInfo constellationInfo
		{
			get { return _constellationInfo; }
			set { _constellationInfo = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name = @"remainFreeTimes", DataFormat = DataFormat.TwosComplement)]
		public int remainFreeTimes
		{
			get { return _remainFreeTimes; }
			set { _remainFreeTimes = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = DataFormat.Default)]
		public ConstellationUpgradeSpecifyConstellationProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// Bundles the per-constellation list with daily counters; field numbers jump from 3 to 12, and
	/// a field 4 to 11 from the peer would be kept only as an extension.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ConstellationInfoArray")]
	public class ConstellationInfoArray : IExtensible
	{
		private int _todayFreeTimes;
		private int _dayStamp;
		private long _lastUpdatedTime;
		private IExtension extensionObject;
		public ConstellationInfoArray() {}

		/// <summary>
		/// Repeated nested messages under field 1, appended in the order read; an empty list writes
		/// nothing at all.
		/// </summary>
		private readonly List<ConstellationInfo> _constellationList = new List<ConstellationInfo>();
		[ProtoMember(1, Name = @"constellationList")]
		public List<ConstellationInfo> constellationList
		{
			get { return _constellationList; }
		}

		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"todayFreeTimes", DataFormat = DataFormat.TwosComplement)]
		public int todayFreeTimes
		{
			get { return _todayFreeTimes; }
			set { _todayFreeTimes = value; }
		}
		/// <summary>
		/// dayStamp and todayFreeTimes are plain ints with a default of 0, so a first-day state
		/// where both are 0 serializes to no bytes for these fields.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name = @"dayStamp", DataFormat = DataFormat.TwosComplement)]
		public int dayStamp
		{
			get { return _dayStamp; }
			set { _dayStamp = value; }
		}
		[DefaultValue(default(long))]
		[ProtoMember(12, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// Field 3 is skipped; fields 1, 2, 4, 5 and 6 are declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ConstellationInfo")]
	public class ConstellationInfo : IExtensible
	{
		private int _id;
		/// <summary>
		/// isActive is an int rather than a bool, so any value, not just 0 or 1, passes through
		/// unchanged.
		/// </summary>
		private int _isActive;
		private int _currentLevel;
		/// <summary>
		/// currentLevelExp is kept separately from currentLevel; nothing in this class relates or
		/// limits the two.
		/// </summary>
		private int _currentLevelExp;
		private long _lastUpdatedTime;
		private IExtension extensionObject;
		public ConstellationInfo() {}

		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"isActive", DataFormat = DataFormat.TwosComplement)]
		public int isActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name = @"currentLevel", DataFormat = DataFormat.TwosComplement)]
		public int currentLevel
		{
			get { return _currentLevel; }
			set { _currentLevel = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name = @"currentLevelExp", DataFormat = DataFormat.TwosComplement)]
		public int currentLevelExp
		{
			get { return _currentLevelExp; }
			set { _currentLevelExp = value; }
		}
		[DefaultValue(default(long))]
		[ProtoMember(6, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{

	/// <summary>
	/// The response is declared before its request type, which is fine because C# resolves types
	/// regardless of declaration order.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CrossServerWarGetActivityInfoProtoBufResponse")]
	public class CrossServerWarGetActivityInfoProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private CrossServerWarGetActivityInfoProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public CrossServerWarGetActivityInfoProtoBufResponse() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = DataFormat.Default)]
		public CrossServerWarGetActivityInfoProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// The only field is errInfo, so when it is null the whole request serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CrossServerWarGetActivityInfoProtoBufRequest")]
	public class CrossServerWarGetActivityInfoProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public CrossServerWarGetActivityInfoProtoBufRequest() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	[Serializable, ProtoContract(Name=@"CrossServerWarGetAreaInfoProtoBufRequest")]
	public class CrossServerWarGetAreaInfoProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public CrossServerWarGetAreaInfoProtoBufRequest() {}

		/// <summary>
		/// areaType is a repeated int under field 2 while errInfo sits at field 1; an empty list
		/// sends no areaType entries at all.
		/// </summary>
		private readonly List<int> _areaType = new List<int>();
		[ProtoMember(2, Name = @"areaType", DataFormat = DataFormat.TwosComplement)]
		public List<int> areaType
		{
			get { return _areaType; }
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	[Serializable, ProtoContract(Name=@"CrossServerWarGetAreaInfoProtoBufResponse")]
	public class CrossServerWarGetAreaInfoProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private CrossServerWarGetAreaInfoProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public CrossServerWarGetAreaInfoProtoBufResponse() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = DataFormat.Default)]
		public CrossServerWarGetAreaInfoProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// Carries a team number and a list of mechaId values; both follow the omit-when-default rule,
	/// so teamNo 0 is not sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CrossServerWarEditTeamProtoBufRequest")]
	public class CrossServerWarEditTeamProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;
		private int _teamNo;
		private IExtension extensionObject;
		public CrossServerWarEditTeamProtoBufRequest() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"teamNo", DataFormat = DataFormat.TwosComplement)]
		public int teamNo
		{
			get { return _teamNo; }
			set { _teamNo = value; }
		}
		/// <summary>
		/// mechaId values keep the order they were added in, and duplicates are not removed here;
		/// an empty list is indistinguishable on the wire from the field being absent.
		/// </summary>
		private readonly List<int> _mechaId = new List<int>();
		[ProtoMember(3, Name = @"mechaId", DataFormat = DataFormat.TwosComplement)]
		public List<int> mechaId
		{
			get { return _mechaId; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	[Serializable, ProtoContract(Name=@"CrossServerWarEditTeamProtoBufResponse")]
	public class CrossServerWarEditTeamProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private CrossServerWarEditTeamProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public CrossServerWarEditTeamProtoBufResponse() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = DataFormat.Default)]
		public CrossServerWarEditTeamProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// Holds only errInfo, so with errInfo null this request is also an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CrossServerWarGetBossProfitProtoBufRequest")]
	public class CrossServerWarGetBossProfitProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public CrossServerWarGetBossProfitProtoBufRequest() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	[Serializable, ProtoContract(Name=@"CrossServerWarGetBossProfitProtoBufResponse")]
	public class CrossServerWarGetBossProfitProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		/// <summary>
		/// bossProfit is a nested CrossServerWarBossProfit under field 2; null means it was not
		/// sent.
		/// </summary>
		private CrossServerWarBossProfit _bossProfit;
		private CrossServerWarGetBossProfitProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public CrossServerWarGetBossProfitProtoBufResponse() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name = @"bossProfit", DataFormat = DataFormat.Default)]
		public CrossServerWarBossProfit bossProfit
		{
			get { return _bossProfit; }
			set { _bossProfit = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = DataFormat.Default)]
		public CrossServerWarGetBossProfitProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	/// <summary>
	/// Same shape as the other bare cross-server requests: one optional CommErrorInfo under field 1
	/// and nothing else.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CrossServerWarGetRankInfoProtoBufRequest")]
	public class CrossServerWarGetRankInfoProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public CrossServerWarGetRankInfoProtoBufRequest() {}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


}

#pragma warning restore 0108
