/*
 * Defines the protobuf-net message contracts for the companion feature: one request/response pair
 * each for choosing active companions, fetching companion info, levelling up and rebirth, plus the
 * AssistantInfo record and the AssistantInfoArray container. Each response carries a CommErrorInfo
 * at tag 1 and a copy of its request at tag 199, so a reply can be matched to the call that caused
 * it. Only the tag numbers reach the wire; the Name strings and the C# identifiers are used for
 * schema output and can change without breaking peers. Scalar fields marked with DefaultValue are
 * left out when they hold that default, and repeated fields are get-only lists that the serializer
 * fills in place. Every class implements IExtensible, so fields this code does not know survive a
 * decode/encode round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.assistant
{
	/// <summary>
	/// Request naming the companions to make active; a list of ids, so several can be chosen in one
	/// call.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantChooseAssistantProtoBufRequest")]
	public class AssistantChooseAssistantProtoBufRequest : IExtensible
	{
		/// <summary>
		/// When errInfo is null it matches DefaultValue(null) and nothing is written, so a request
		/// normally encodes with no tag 1 at all.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		/// <summary>
		/// No setter: deserialization appends into the existing list, so callers add ids rather
		/// than assign a list. The field is not packed, so each id is written with its own key byte
		/// 0x10 followed by a varint; a negative id costs ten bytes under TwosComplement.
		/// </summary>
		[ProtoMember(2, Name = "assistantId", DataFormat = DataFormat.TwosComplement)]
		public List<int> assistantId
		{
			get
			{
				return this._assistantId;
			}
		}

		/// <summary>
		/// Lets protobuf-net keep fields with unknown tags; with createIfMissing false it returns
		/// the stored object or null, and with true it creates one lazily in extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Created once and never replaced, so assistantId is never null; an empty list writes
		/// nothing, and the receiver cannot tell it apart from an absent field.
		/// </summary>
		private readonly List<int> _assistantId = new List<int>();
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Reply to the choose request; it has no payload of its own beyond the error info and the
	/// echoed request.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantChooseAssistantProtoBufResponse")]
	public class AssistantChooseAssistantProtoBufResponse : IExtensible
	{
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		/// <summary>
		/// Tag 199 with wire type 2 gives the key (199 &lt;&lt; 3) | 2 = 1594, written as the two
		/// varint bytes 0xBA 0x0C; both sides must keep this tag number for the echo to decode.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		public AssistantChooseAssistantProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private CommErrorInfo _errInfo;
		private AssistantChooseAssistantProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Request with no payload besides errInfo; with errInfo null it serializes to zero bytes,
	/// which is still a valid message.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantGetAssisantInfoProtoBufRequest")]
	public class AssistantGetAssisantInfoProtoBufRequest : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
	}

	[Serializable]
	[ProtoContract(Name = "AssistantGetAssisantInfoProtoBufResponse")]
	public class AssistantGetAssisantInfoProtoBufResponse : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		/// <summary>
		/// Companion records returned to the client, appended in wire order during decoding; an
		/// empty list and a missing field decode the same way.
		/// </summary>
		[ProtoMember(2, Name = "initAssistant", DataFormat = DataFormat.Default)]
		public List<AssistantInfo> initAssistant
		{
			get
			{
				return this._initAssistant;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		public AssistantGetAssisantInfoProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private readonly List<AssistantInfo> _initAssistant = new List<AssistantInfo>();
		private CommErrorInfo _errInfo;
		private AssistantGetAssisantInfoProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Level-up request: which companion, an operation code and an item with its count. The meaning
	/// of opType values is not decided here; the int is carried as is.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantLevelUpProtoBufRequest")]
	public class AssistantLevelUpProtoBufRequest : IExtensible
	{
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		/// <summary>
		/// A value of 0 equals the DefaultValue and is skipped, so the server reads 0 whether the
		/// client set it or not; id 5 encodes as 0x10 0x05.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "assistantId", DataFormat = DataFormat.TwosComplement)]
		public int assistantId
		{
			get
			{
				return this._assistantId;
			}
			set
			{
				this._assistantId = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = "opType", DataFormat = DataFormat.TwosComplement)]
		public int opType
		{
			get
			{
				return this._opType;
			}
			set
			{
				this._opType = value;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "itemId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int itemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this._itemId = value;
			}
		}

		/// <summary>
		/// Example: itemId 7 and itemCount 0 writes only tag 4 (0x20 0x07); tag 5 is absent and
		/// decodes back to 0.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = "itemCount", DataFormat = DataFormat.TwosComplement)]
		public int itemCount
		{
			get
			{
				return this._itemCount;
			}
			set
			{
				this._itemCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _assistantId;
		private CommErrorInfo _errInfo;
		private int _itemCount;
		private int _itemId;
		private int _opType;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Reply to the level-up request; the updated companion state is not carried in this message.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantLevelUpProtoBufResponse")]
	public class AssistantLevelUpProtoBufResponse : IExtensible
	{
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public AssistantLevelUpProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private CommErrorInfo _errInfo;
		private AssistantLevelUpProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Full state of one companion, used inside the info response and AssistantInfoArray. All
	/// scalars default to 0 and are omitted when zero.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantInfo")]
	public class AssistantInfo : IExtensible
	{
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name = "assistantId", DataFormat = DataFormat.TwosComplement)]
		public int assistantId
		{
			get
			{
				return this._assistantId;
			}
			set
			{
				this._assistantId = value;
			}
		}

		/// <summary>
		/// Stored as int64 varint; DefaultValue(0L) is typed long to match the property, so a zero
		/// value is recognised as the default and skipped.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "activedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public long activedTime
		{
			get
			{
				return this._activedTime;
			}
			set
			{
				this._activedTime = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		/// <summary>
		/// long like activedTime, so experience values past the int range encode without overflow.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(4, IsRequired = false, Name = "crtExp", DataFormat = DataFormat.TwosComplement)]
		public long crtExp
		{
			get
			{
				return this._crtExp;
			}
			set
			{
				this._crtExp = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = "starLevel", DataFormat = DataFormat.TwosComplement)]
		public int starLevel
		{
			get
			{
				return this._starLevel;
			}
			set
			{
				this._starLevel = value;
			}
		}

		[ProtoMember(6, IsRequired = false, Name = "crtSlot", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int crtSlot
		{
			get
			{
				return this._crtSlot;
			}
			set
			{
				this._crtSlot = value;
			}
		}

		/// <summary>
		/// attrInfos and attrQualificationInfos share the element type MechaAttributeInfo and are
		/// told apart only by tags 7 and 8; swapping those numbers would silently swap the lists.
		/// </summary>
		[ProtoMember(7, Name = "attrInfos", DataFormat = DataFormat.Default)]
		public List<MechaAttributeInfo> attrInfos
		{
			get
			{
				return this._attrInfos;
			}
		}

		[ProtoMember(8, Name = "attrQualificationInfos", DataFormat = DataFormat.Default)]
		public List<MechaAttributeInfo> attrQualificationInfos
		{
			get
			{
				return this._attrQualificationInfos;
			}
		}

		/// <summary>
		/// Integer ids appended in wire order; duplicates are kept as sent, since List does no
		/// checking.
		/// </summary>
		[ProtoMember(9, Name = "passiveSkill", DataFormat = DataFormat.TwosComplement)]
		public List<int> passiveSkill
		{
			get
			{
				return this._passiveSkill;
			}
		}

		[ProtoMember(10, IsRequired = false, Name = "fightValue", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int fightValue
		{
			get
			{
				return this._fightValue;
			}
			set
			{
				this._fightValue = value;
			}
		}

		/// <summary>
		/// The capitalised Name only affects schema output; on the wire this is just tag 11.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name = "ActiveSkill", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ActiveSkill
		{
			get
			{
				return this._ActiveSkill;
			}
			set
			{
				this._ActiveSkill = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(12, IsRequired = false, Name = "luckLevel", DataFormat = DataFormat.TwosComplement)]
		public int luckLevel
		{
			get
			{
				return this._luckLevel;
			}
			set
			{
				this._luckLevel = value;
			}
		}

		[ProtoMember(13, IsRequired = false, Name = "crtluckNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int crtluckNum
		{
			get
			{
				return this._crtluckNum;
			}
			set
			{
				this._crtluckNum = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private readonly List<MechaAttributeInfo> _attrInfos = new List<MechaAttributeInfo>();
		private readonly List<MechaAttributeInfo> _attrQualificationInfos = new List<MechaAttributeInfo>();
		private readonly List<int> _passiveSkill = new List<int>();
		private int _assistantId;
		private long _activedTime;
		private int _level;
		private long _crtExp;
		private int _starLevel;
		private int _crtSlot;
		private int _fightValue;
		private int _ActiveSkill;
		private int _luckLevel;
		private int _crtluckNum;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Container holding the companion list, the chosen ids and an update time. Tag 2 is declared
	/// before tag 1 in source, but protobuf-net writes fields in tag order, so lastUpdatedTime is
	/// encoded first.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantInfoArray")]
	public class AssistantInfoArray : IExtensible
	{
		[ProtoMember(2, Name = "assistantList", DataFormat = DataFormat.Default)]
		public List<AssistantInfo> assistantList
		{
			get
			{
				return this._assistantList;
			}
		}

		[ProtoMember(1, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public long lastUpdatedTime
		{
			get
			{
				return this._lastUpdatedTime;
			}
			set
			{
				this._lastUpdatedTime = value;
			}
		}

		/// <summary>
		/// Ids of the chosen companions, apart from the records in assistantList; nothing here
		/// checks that each id appears there.
		/// </summary>
		[ProtoMember(3, Name = "chooseAssistantId", DataFormat = DataFormat.TwosComplement)]
		public List<int> chooseAssistantId
		{
			get
			{
				return this._chooseAssistantId;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private readonly List<AssistantInfo> _assistantList = new List<AssistantInfo>();
		private readonly List<int> _chooseAssistantId = new List<int>();
		private long _lastUpdatedTime;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Rebirth request: which companion, a list of locked attributes to keep and a numeric type.
	/// Values of type are passed through unchanged by this class.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantRebirthProtoBufRequest")]
	public class AssistantRebirthProtoBufRequest : IExtensible
	{
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "assistantId", DataFormat = DataFormat.TwosComplement)]
		public int assistantId
		{
			get
			{
				return this._assistantId;
			}
			set
			{
				this._assistantId = value;
			}
		}

		/// <summary>
		/// Get-only like the other repeated fields; an empty list writes nothing, so "no locks" and
		/// "field absent" decode identically.
		/// </summary>
		[ProtoMember(3, Name = "lockAttr", DataFormat = DataFormat.TwosComplement)]
		public List<int> lockAttr
		{
			get
			{
				return this._lockAttr;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private readonly List<int> _lockAttr = new List<int>();
		private int _assistantId;
		private CommErrorInfo _errInfo;
		private int _type;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Reply to the rebirth request, carrying only the error info and the echoed request at tag
	/// 199.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "AssistantRebirthProtoBufResponse")]
	public class AssistantRebirthProtoBufResponse : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}

		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public AssistantRebirthProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private CommErrorInfo _errInfo;
		private AssistantRebirthProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
	}
}
