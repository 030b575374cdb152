/*
 * Defines protobuf-net message contracts for chat: one record of sender details with text or voice
 * content, plus request and response pairs for receiving group chat, sending group chat, system
 * chat and emotes, and syncing voice message status. Each class only holds values, and the
 * serializer reads and writes each member by the number in its ProtoMember attribute, so those
 * numbers must match the peer. Every response can carry a copy of its request under tag 199, and
 * two responses add an error object under tag 1. Each class keeps an extension object, so fields
 * it has no member for survive a read and rewrite.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


namespace net.telderix.gecaoshoulie.mgameproto.chat
{
	/// <summary>
	/// All members are optional, and a member equal to its DefaultValue is not written, so a zero
	/// level or empty name costs no bytes on the wire and reads back as the same value.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RoleInfo")]
	public class RoleInfo : IExtensible
	{
		private long _msg_id;
		private int _player_id;
		private int _player_lv;
		private int _player_vip_lv;
		private string _player_icon = string.Empty;
		private string _player_name = string.Empty;
		private long _chat_time_long;
		private long _fightValue;
		private string _legionName = string.Empty;
		private string _message = string.Empty;
		/// <summary>
		/// Starts as null rather than an empty array, so a message without tag 11 leaves this null
		/// and readers must check before using the bytes.
		/// </summary>
		private byte[] _voiceMessage = null;
		private string _voiceMessageUrl = string.Empty;
		private int _voiceMessageLength;
		private int _titleId;
		private int _zoneId;
		private string _zoneName = string.Empty;
		/// <summary>
		/// Holds fields whose tags this class has no member for; protobuf-net fills it through
		/// GetExtensionObject while reading and writes its contents back when serializing.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement is plain varint encoding: small positive values take one or two bytes,
		/// but a negative value is sign-extended and always takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"msg_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long msg_id
		{
			get { return _msg_id; }
			set { _msg_id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"player_lv", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int player_lv
		{
			get { return _player_lv; }
			set { _player_lv = value; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"player_vip_lv", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int player_vip_lv
		{
			get { return _player_vip_lv; }
			set { _player_vip_lv = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"player_icon", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string player_icon
		{
			get { return _player_icon; }
			set { _player_icon = value; }
		}

		[ProtoMember(6, IsRequired = false, Name=@"player_name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string player_name
		{
			get { return _player_name; }
			set { _player_name = value; }
		}

		[ProtoMember(7, IsRequired = false, Name=@"chat_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long chat_time_long
		{
			get { return _chat_time_long; }
			set { _chat_time_long = value; }
		}

		/// <summary>
		/// Tag 9 is declared before tag 8; protobuf-net matches members by tag, never by their
		/// order in the source, so moving members is harmless but changing a number breaks exchange
		/// with the peer.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"fightValue", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long fightValue
		{
			get { return _fightValue; }
			set { _fightValue = value; }
		}

		[ProtoMember(10, IsRequired = false, Name=@"legionName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string legionName
		{
			get { return _legionName; }
			set { _legionName = value; }
		}

		/// <summary>
		/// Tag 8 is placed after tags 9 and 10, which has no effect on the encoded layout.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}

		/// <summary>
		/// Null writes nothing for tag 11, so a receiver keeps its own initial null; a non-null
		/// array is written length-prefixed.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name=@"voiceMessage", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] voiceMessage
		{
			get { return _voiceMessage; }
			set { _voiceMessage = value; }
		}

		[ProtoMember(12, IsRequired = false, Name=@"voiceMessageUrl", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string voiceMessageUrl
		{
			get { return _voiceMessageUrl; }
			set { _voiceMessageUrl = value; }
		}

		[ProtoMember(13, IsRequired = false, Name=@"voiceMessageLength", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int voiceMessageLength
		{
			get { return _voiceMessageLength; }
			set { _voiceMessageLength = value; }
		}

		[ProtoMember(14, IsRequired = false, Name=@"titleId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int titleId
		{
			get { return _titleId; }
			set { _titleId = value; }
		}

		[ProtoMember(15, IsRequired = false, Name=@"zoneId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}

		[ProtoMember(16, IsRequired = false, Name=@"zoneName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string zoneName
		{
			get { return _zoneName; }
			set { _zoneName = value; }
		}

		/// <summary>
		/// protobuf-net calls this explicit IExtensible member. With createIfMissing false it can
		/// return null when no unknown fields were seen; with true it creates the object, stores it
		/// in the field through the ref argument, and later calls reuse it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has no members, so an instance encodes to zero bytes; any tags that arrive are kept only in
	/// the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChatReceiveGroupChatProtoBufRequest")]
	public class ChatReceiveGroupChatProtoBufRequest : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatReceiveGroupChatProtoBufResponse")]
	public class ChatReceiveGroupChatProtoBufResponse : IExtensible
	{
		private ChatReceiveMessage _message;
		private ChatReceiveGroupChatProtoBufRequest _orgReqObj;
		private IExtension extensionObject;

		/// <summary>
		/// No member uses tag 1 here, so a tag 1 field sent by the peer lands in the extension
		/// object instead of a property.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChatReceiveMessage message
		{
			get { return _message; }
			set { _message = value; }
		}

		/// <summary>
		/// Null when the peer leaves out tag 199; since the echoed request has no members, a
		/// present value holds nothing but unknown fields.
		/// </summary>
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChatReceiveGroupChatProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatSendFacialExpressProtoBufRequest")]
	public class ChatSendFacialExpressProtoBufRequest : IExtensible
	{
		private int _expressId;
		private int _fightType;
		private IExtension extensionObject;

		/// <summary>
		/// Both emote values are plain varints, and zero is their DefaultValue, so a zero id or
		/// zero fightType is not written at all.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"expressId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int expressId
		{
			get { return _expressId; }
			set { _expressId = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int fightType
		{
			get { return _fightType; }
			set { _fightType = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatSendFacialExpressProtoBufResponse")]
	public class ChatSendFacialExpressProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private ChatSendFacialExpressProtoBufRequest _orgReqObj;
		private IExtension extensionObject;

		/// <summary>
		/// Null when tag 1 is absent, so callers must check it before reading error details; the
		/// only other content is the echoed request.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}

		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChatSendFacialExpressProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatSendGroupChatProtoBufRequest")]
	public class ChatSendGroupChatProtoBufRequest : IExtensible
	{
		/// <summary>
		/// Starts at NONE, which is also its DefaultValue, so an unset chat type writes nothing for
		/// tag 2 and the receiver reads NONE back.
		/// </summary>
		private ChatType _chatType = ChatType.NONE;
		private string _message = string.Empty;
		private int _isLimit;
		/// <summary>
		/// Null by default, so a text-only send writes nothing for tag 5.
		/// </summary>
		private byte[] _voiceMsg = null;
		private string _voiceMsgUrl = string.Empty;
		private int _voiceLength;
		private IExtension extensionObject;

		/// <summary>
		/// Numbering starts at tag 2 and no member uses tag 1, so a tag 1 field from the peer goes
		/// to the extension object.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"chatType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ChatType.NONE)]
		public ChatType chatType
		{
			get { return _chatType; }
			set { _chatType = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"isLimit", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int isLimit
		{
			get { return _isLimit; }
			set { _isLimit = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"voiceMsg", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] voiceMsg
		{
			get { return _voiceMsg; }
			set { _voiceMsg = value; }
		}

		[ProtoMember(6, IsRequired = false, Name=@"voiceMsgUrl", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string voiceMsgUrl
		{
			get { return _voiceMsgUrl; }
			set { _voiceMsgUrl = value; }
		}

		[ProtoMember(7, IsRequired = false, Name=@"voiceLength", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int voiceLength
		{
			get { return _voiceLength; }
			set { _voiceLength = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatSendGroupChatProtoBufResponse")]
	public class ChatSendGroupChatProtoBufResponse : IExtensible
	{
		private ChatSendGroupChatProtoBufRequest _orgReqObj;
		private IExtension extensionObject;

		/// <summary>
		/// The response carries only the echoed request, so success or failure cannot be read from
		/// any field of this class.
		/// </summary>
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChatSendGroupChatProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatSendSystemChatProtoBufRequest")]
	public class ChatSendSystemChatProtoBufRequest : IExtensible
	{
		private int _localeId;
		/// <summary>
		/// Created once and read-only, so every send fills it with Add, and on read protobuf-net
		/// appends each decoded tag 3 string to it; the list is therefore never null.
		/// </summary>
		private readonly List<string> _params = new List<string>();
		private ChatType _chatType = ChatType.NONE;
		private string _message = string.Empty;
		private IExtension extensionObject;

		[ProtoMember(2, IsRequired = false, Name=@"localeId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int localeId
		{
			get { return _localeId; }
			set { _localeId = value; }
		}

		/// <summary>
		/// Has no DefaultValue: an empty list writes nothing, and each element becomes its own tag
		/// 3 entry in list order. For example, two strings give two tag 3 entries and read back in
		/// the same order.
		/// </summary>
		[ProtoMember(3, Name=@"params", DataFormat = DataFormat.Default)]
		public List<string> @params
		{
			get { return _params; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"chatType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ChatType.NONE)]
		public ChatType chatType
		{
			get { return _chatType; }
			set { _chatType = value; }
		}

		/// <summary>
		/// The raw message text travels under tag 5 next to localeId and params, and an empty
		/// string is not written.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatSendSystemChatProtoBufResponse")]
	public class ChatSendSystemChatProtoBufResponse : IExtensible
	{
		private ChatSendSystemChatProtoBufRequest _orgReqObj;
		private IExtension extensionObject;

		/// <summary>
		/// Null unless the peer echoes the request, and this is the response's only member.
		/// </summary>
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChatSendSystemChatProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatVoiceMsgStatusSyncProtoBufRequest")]
	public class ChatVoiceMsgStatusSyncProtoBufRequest : IExtensible
	{
		/// <summary>
		/// Read-only and created with the object: each tag 1 entry is appended on read, so the list
		/// stays non-null even when the peer sends none.
		/// </summary>
		private readonly List<IntIntMapEntry> _targetFellow = new List<IntIntMapEntry>();
		private int _status;
		private string _teamId = string.Empty;
		private IExtension extensionObject;

		[ProtoMember(1, Name=@"targetFellow", DataFormat = DataFormat.Default)]
		public List<IntIntMapEntry> targetFellow
		{
			get { return _targetFellow; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// An empty string is not written, so a missing team id and an empty one read back the
		/// same.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"teamId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string teamId
		{
			get { return _teamId; }
			set { _teamId = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatVoiceMsgStatusSyncProtoBufResponse")]
	public class ChatVoiceMsgStatusSyncProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private ChatVoiceMsgStatusSyncProtoBufRequest _orgReqObj;
		private IExtension extensionObject;

		/// <summary>
		/// Null unless the peer reports an error under tag 1; callers must check it before using
		/// it.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}

		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChatVoiceMsgStatusSyncProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
