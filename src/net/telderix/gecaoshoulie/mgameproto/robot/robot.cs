/*
 * Defines the robot messages: request and response pairs for cancelling a qualifying match,
 * levelling up equipment, fetching a rank list and fetching total robot info, plus record types
 * for robots, equipment, ranked players and fight results. Each pair shares one layout: tag 1
 * holds a CommErrorInfo, and a response repeats its request under tag 199. protobuf-net writes the
 * ProtoMember-tagged properties in tag order. Collections are getter-only lists created with the
 * object, so decoding fills them by adding items, and unrecognised fields are kept through
 * GetExtensionObject.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.robot
{
	/// <summary>
	/// Carries nothing but an optional errInfo; with errInfo null it encodes to zero bytes, and
	/// with errInfo holding only isOK = false it encodes to four: key 0x0A, length 2, then key 0x08
	/// and value 0.
	/// </summary>
	[Serializable, ProtoContract(Name="RobotCancelQualifyingMatchProtoBufRequest")]
	public class RobotCancelQualifyingMatchProtoBufRequest : IExtensible
	{
		/// <summary>
		/// Null by default, and a null errInfo is never written, so the receiver also sees null
		/// rather than an empty CommErrorInfo.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;

		private IExtension extensionObject;

		/// <summary>
		/// With createIfMissing false this returns the stored extension or null without allocating;
		/// with true it creates the extension on first use.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotCancelQualifyingMatchProtoBufResponse")]
	public class RobotCancelQualifyingMatchProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private RobotCancelQualifyingMatchProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// May be null after decoding when the sender left it unset; test for null before reading
		/// isOK, since the true default of isOK applies only once a CommErrorInfo is present.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
		/// <summary>
		/// The setter stores the caller's request object itself, not a copy, so changes made to
		/// that request after assignment show up when the response is serialized.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RobotCancelQualifyingMatchProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotEquipmentLevelUpProtoBufRequest")]
	public class RobotEquipmentLevelUpProtoBufRequest : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private int _partId = 0;
		private long _equipSeq = 0;
		/// <summary>
		/// Readonly and created with the object, so costEquips is never null; callers fill it
		/// through the getter with Add, and an instance reused for a second request must be cleared
		/// first or the old entries remain.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _costEquips = new List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// When set, the whole CommErrorInfo is written as nested field 1 behind the key byte 0x0A
		/// and a length prefix.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
		/// <summary>
		/// partId and equipSeq start at 0, and nothing here checks that they were assigned, so a
		/// request built without them still holds 0.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name="partId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int partId
		{
			get { return this._partId; }
			set { this._partId = value; }
		}
		[DefaultValue(default(long))]
		[ProtoMember(3, IsRequired = false, Name="equipSeq", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long equipSeq
		{
			get { return this._equipSeq; }
			set { this._equipSeq = value; }
		}
		[ProtoMember(4, Name="costEquips", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> costEquips
		{
			get { return this._costEquips; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotEquipmentLevelUpProtoBufResponse")]
	public class RobotEquipmentLevelUpProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private RobotEquipmentLevelUpProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RobotEquipmentLevelUpProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotGetRankListProtoBufRequest")]
	public class RobotGetRankListProtoBufRequest : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		/// <summary>
		/// Starts at 0 and keeps whatever int the caller stores; no range is checked.
		/// </summary>
		private int _rankType = 0;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name="rankType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rankType
		{
			get { return this._rankType; }
			set { this._rankType = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotGetRankListProtoBufResponse")]
	public class RobotGetRankListProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private RobotPlayerRankInfo _selfRank = null;
		/// <summary>
		/// Never null: created with the response and exposed only through a getter, so an absent
		/// list decodes as empty rather than null.
		/// </summary>
		private readonly List<RobotPlayerRankInfo> _rankList = new List<RobotPlayerRankInfo>();
		private RobotGetRankListProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
		/// <summary>
		/// Repeated sub-messages: each RobotPlayerRankInfo is written as its own field-2 record in
		/// list order, and decoding appends in arrival order. Merging into an instance that already
		/// holds entries adds to them, so decoding three records into an object holding two leaves
		/// five.
		/// </summary>
		[ProtoMember(2, Name="rankList", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<RobotPlayerRankInfo> rankList
		{
			get { return this._rankList; }
		}

		/// <summary>
		/// Independent of rankList: a null selfRank is not written and decodes as null, so callers
		/// must null-check it even when rankList has entries.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name="selfRank", DataFormat = ProtoBuf.DataFormat.Default)]
		public RobotPlayerRankInfo selfRank
		{
			get { return this._selfRank; }
			set { this._selfRank = value; }
		}
		/// <summary>
		/// Null when the response was built without it, so code that matches a reply to its request
		/// must handle that case.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RobotGetRankListProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
	
	/// <summary>
	/// Nothing besides errInfo: sending it with errInfo null produces an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name="RobotGetRobotTotalInfoProtoBufRequest")]
	public class RobotGetRobotTotalInfoProtoBufRequest : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
	}
	
	/// <summary>
	/// errInfo at tag 1 and the echoed request at tag 199 are the only members of this response.
	/// </summary>
	[Serializable, ProtoContract(Name="RobotGetRobotTotalInfoProtoBufResponse")]
	public class RobotGetRobotTotalInfoProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private RobotGetRobotTotalInfoProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return this._errInfo; }
			set { this._errInfo = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RobotGetRobotTotalInfoProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotInfo")]
	public class RobotInfo : IExtensible
	{
		private int _robotNumber = 0;
		/// <summary>
		/// Starts equal to its DefaultValue, so an unset name is not written as field 2 and decodes
		/// back to the same initial value, not null.
		/// </summary>
		private string _name = string.Empty;
		private int _fightValue = 0;
		/// <summary>
		/// The three lists are readonly and created here, so robotAttr, skillId and equips are
		/// never null and are filled through their getters.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _robotAttr = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		private readonly List<int> _skillId = new List<int>();
		private readonly List<RobotEquipmentInfo> _equips = new List<RobotEquipmentInfo>();

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name="robotNumber", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int robotNumber
		{
			get { return this._robotNumber; }
			set { this._robotNumber = value; }
		}
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name="name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name="fightValue", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int fightValue
		{
			get { return this._fightValue; }
			set { this._fightValue = value; }
		}
		[ProtoMember(4, Name="robotAttr", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> robotAttr
		{
			get { return this._robotAttr; }
		}

		[ProtoMember(5, Name="skillId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<int> skillId
		{
			get { return this._skillId; }
		}
	
		[ProtoMember(6, Name="equips", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<RobotEquipmentInfo> equips
		{
			get { return this._equips; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotInfoArray")]
	public class RobotInfoArray : IExtensible
	{
		private long _lastUpdatedTime = 0;
		private readonly List<RobotInfo> _robotList = new List<RobotInfo>();
		/// <summary>
		/// A separate int list; nothing here ties its values to the robotNumber of entries in
		/// robotList or prevents duplicates.
		/// </summary>
		private readonly List<int> _selectRobotNumber = new List<int>();

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="robotList", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<RobotInfo> robotList
		{
			get { return this._robotList; }
		}

		/// <summary>
		/// A plain varint long whose default 0 is not written, so a zero and an unset time decode
		/// the same; a value of 300 takes three bytes: key 0x10, then 0xAC 0x02.
		/// </summary>
		[DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name="lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return this._lastUpdatedTime; }
			set { this._lastUpdatedTime = value; }
		}
		[ProtoMember(3, Name="selectRobotNumber", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<int> selectRobotNumber
		{
			get { return this._selectRobotNumber; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotEquipmentInfo")]
	public class RobotEquipmentInfo : IExtensible
	{
		private int _partId = 0;
		private long _equipSeq = 0;
		private int _robotNumber = 0;
		/// <summary>
		/// level, leftExp and starLevel are independent ints; nothing here keeps leftExp within a
		/// level's range or ties starLevel to level.
		/// </summary>
		private int _level = 0;
		private int _leftExp = 0;
		/// <summary>
		/// propInfos and skillId are created with the object and are never null; clear them before
		/// reusing an instance, or newly added items pile up after the old ones.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _propInfos = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		private int _starLevel = 0;
		private readonly List<int> _skillId = new List<int>();
		private int _equipCount = 0;
		private int _installNode = 0;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name="partId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int partId
		{
			get { return this._partId; }
			set { this._partId = value; }
		}
		[DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name="equipSeq", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long equipSeq
		{
			get { return this._equipSeq; }
			set { this._equipSeq = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name="robotNumber", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int robotNumber
		{
			get { return this._robotNumber; }
			set { this._robotNumber = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name="level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name="leftExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int leftExp
		{
			get { return this._leftExp; }
			set { this._leftExp = value; }
		}
		[ProtoMember(6, Name="propInfos", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> propInfos
		{
			get { return this._propInfos; }
		}

		[DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name="starLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int starLevel
		{
			get { return this._starLevel; }
			set { this._starLevel = value; }
		}
		[ProtoMember(8, Name="skillId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<int> skillId
		{
			get { return this._skillId; }
		}
	
		[DefaultValue(default(int))]
		[ProtoMember(9, IsRequired = false, Name="equipCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int equipCount
		{
			get { return this._equipCount; }
			set { this._equipCount = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(10, IsRequired = false, Name="installNode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int installNode
		{
			get { return this._installNode; }
			set { this._installNode = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotEquipmentArray")]
	public class RobotEquipmentArray : IExtensible
	{
		private long _lastUpdatedTime = 0;
		private readonly List<RobotEquipmentInfo> _equipList = new List<RobotEquipmentInfo>();

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="equipList", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<RobotEquipmentInfo> equipList
		{
			get { return this._equipList; }
		}

		/// <summary>
		/// Tag 2 here and in RobotInfoArray, but tag 1 in RobotRankingPlayerInfo: numbers are per
		/// message, so each must match the peer's layout for that particular message.
		/// </summary>
		[DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name="lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return this._lastUpdatedTime; }
			set { this._lastUpdatedTime = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotRankingPlayerInfo")]
	public class RobotRankingPlayerInfo : IExtensible
	{
		private long _lastUpdatedTime = 0;
		private readonly List<int> _selectRobotNumber = new List<int>();
		/// <summary>
		/// seasonId and rank both start at 0, so a record built without them reports season 0 and
		/// rank 0.
		/// </summary>
		private int _seasonId = 0;
		private int _rank = 0;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(default(long))]
		[ProtoMember(1, IsRequired = false, Name="lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return this._lastUpdatedTime; }
			set { this._lastUpdatedTime = value; }
		}
		[ProtoMember(2, Name="selectRobotNumber", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<int> selectRobotNumber
		{
			get { return this._selectRobotNumber; }
		}

		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name="seasonId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int seasonId
		{
			get { return this._seasonId; }
			set { this._seasonId = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name="rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return this._rank; }
			set { this._rank = value; }
		}
	}
	
	/// <summary>
	/// The ProtoContract Name, like each ProtoMember Name, appears only in generated schema text;
	/// the bytes carry tag numbers alone, so renaming leaves the encoding unchanged, while changing
	/// a number breaks agreement with the peer.
	/// </summary>
	[Serializable, ProtoContract(Name="RobotRankingFightResultReprot")]
	public class RobotRankingFightResultReprot : IExtensible
	{
		private int _teamId = 0;
		/// <summary>
		/// myLeftHp and vsLeftHp are separate lists; nothing here checks that they have equal
		/// length or matching entries.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _myLeftHp = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
		private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _vsLeftHp = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name="teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int teamId
		{
			get { return this._teamId; }
			set { this._teamId = value; }
		}
		[ProtoMember(2, Name="myLeftHp", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> myLeftHp
		{
			get { return this._myLeftHp; }
		}
		[ProtoMember(3, Name="vsLeftHp", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> vsLeftHp
		{
			get { return this._vsLeftHp; }
		}
	}
	
	[Serializable, ProtoContract(Name="RobotPlayerRankInfo")]
	public class RobotPlayerRankInfo : IExtensible
	{
		private int _playerId = 0;
		private int _zoneId = 0;
		private int _rank = 0;
		private int _playerLevel = 0;
		private int _mechaId = 0;
		private int _num = 0;
		private string _playerName = string.Empty;
		private string _zoneName = string.Empty;
		private int _fightValue = 0;
		private readonly List<RobotInfo> _robotInfo = new List<RobotInfo>();


		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Tags 1, 2, 5, 6 and 10 are plain varint ints and tags 3 and 9 are strings; every key
		/// fits in one byte because each number is at most 15.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name="playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int playerId
		{
			get { return this._playerId; }
			set { this._playerId = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name="zoneId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int zoneId
		{
			get { return this._zoneId; }
			set { this._zoneId = value; }
		}
		/// <summary>
		/// Written as length-prefixed UTF-8, so the prefix counts bytes rather than characters, and
		/// non-ASCII names use more than one byte per character.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name="playerName", DataFormat = ProtoBuf.DataFormat.Default)]
		public string playerName
		{
			get { return this._playerName; }
			set { this._playerName = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name="rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return this._rank; }
			set { this._rank = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name="playerLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int playerLevel
		{
			get { return this._playerLevel; }
			set { this._playerLevel = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name="mechaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int mechaId
		{
			get { return this._mechaId; }
			set { this._mechaId = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name="num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int num
		{
			get { return this._num; }
			set { this._num = value; }
		}
		[DefaultValue("")]
		[ProtoMember(9, IsRequired = false, Name="zoneName", DataFormat = ProtoBuf.DataFormat.Default)]
		public string zoneName
		{
			get { return this._zoneName; }
			set { this._zoneName = value; }
		}
		/// <summary>
		/// This fightValue belongs to the ranked player and is separate from the fightValue of each
		/// RobotInfo in robotInfo; nothing keeps the two consistent.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(10, IsRequired = false, Name="fightValue", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int fightValue
		{
			get { return this._fightValue; }
			set { this._fightValue = value; }
		}
		/// <summary>
		/// Never null; each entry is a full RobotInfo whose own lists are likewise created empty.
		/// </summary>
		[ProtoMember(11, Name="robotInfo", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<RobotInfo> robotInfo
		{
			get { return this._robotInfo; }
		}
	}	
}
