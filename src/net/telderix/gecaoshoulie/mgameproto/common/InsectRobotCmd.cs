/*
 * Declares the protocol-buffer enums shared by the common, login, user, teamraid, constellation
 * and rpc message namespaces, plus one interface for command-keyed message handling. Each enum
 * member carries a protobuf-net ProtoEnum attribute whose Name and Value repeat the C# name and
 * number. The number written on the wire is therefore the member's integer value, and changing a
 * Value breaks compatibility with any peer still using the old number. The interface links a
 * command value to building and parsing request and response messages, and lets implementers
 * register themselves in a dictionary keyed by command.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common {
	/// <summary>
	/// GUEST is the zero member, so default(USERID_TYPE) and any zero-initialised field of this
	/// type read as GUEST.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"USERID_TYPE")]
	public enum USERID_TYPE
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"GUEST", Value = 0)]
		GUEST = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"UID", Value = 1)]
		UID = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"LOGINID", Value = 2)]
		LOGINID = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"LOGINALIAS", Value = 3)]
		LOGINALIAS = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"OPENID", Value = 4)]
		OPENID = 4

	}

	/// <summary>
	/// No member has value 0, so default(USERAUTHINFO_TYPE) is 0 and matches none of the five named
	/// members; code that switches on this type needs a case for unmatched values.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"USERAUTHINFO_TYPE")]
	public enum USERAUTHINFO_TYPE
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"PWD_TEXT", Value = 1)]
		PWD_TEXT = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PWD_MD5", Value = 2)]
		PWD_MD5 = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PWD_MD52", Value = 3)]
		PWD_MD52 = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PWD_MD5_WITHSALT", Value = 4)]
		PWD_MD5_WITHSALT = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"VERIFY_SESSIONID", Value = 5)]
		VERIFY_SESSIONID = 5

	}

	[global::ProtoBuf.ProtoContract(Name = @"TransformerPropType")]
	public enum TransformerPropType
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_WEIZHI", Value = 0)]
		PROP_WEIZHI = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_SHUI", Value = 1)]
		PROP_SHUI = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_HUO", Value = 2)]
		PROP_HUO = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_FENG", Value = 3)]
		PROP_FENG = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_GUANG", Value = 4)]
		PROP_GUANG = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_AN", Value = 5)]
		PROP_AN = 5

	}

}

namespace net.telderix.gecaoshoulie.mgameproto.login {

	/// <summary>
	/// Declaration order differs from numeric order, with STATUS_UNKNOW = 0 listed second. Only the
	/// Value numbers reach the wire, so reordering members changes nothing, but renumbering does.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ServerStatusEnum")]
	public enum ServerStatusEnum
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_SMOOTH", Value = 1)]
		STATUS_SMOOTH = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_UNKNOW", Value = 0)]
		STATUS_UNKNOW = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_HOT", Value = 2)]
		STATUS_HOT = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_FULL", Value = 3)]
		STATUS_FULL = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_CLOSE", Value = 4)]
		STATUS_CLOSE = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_READY", Value = 5)]
		STATUS_READY = 5

	}

}

namespace net.telderix.gecaoshoulie.mgameproto.user {

	[global::ProtoBuf.ProtoContract(Name = @"UserCounterType")]
	public enum UserCounterType
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"COMMON_UNKNOW_COUNTER", Value = 0)]
		COMMON_UNKNOW_COUNTER = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"COMMON_TRY_LOGIN_TIMES_DAY", Value = 1)]
		COMMON_TRY_LOGIN_TIMES_DAY = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"LOGIN_LOGIN_SUCC_TIMES_DAY", Value = 2)]
		LOGIN_LOGIN_SUCC_TIMES_DAY = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"LOGIN_LOGIN_FAIL_TIMES_DAY", Value = 3)]
		LOGIN_LOGIN_FAIL_TIMES_DAY = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ARENA_PK_COUNT_DAY", Value = 4)]
		ARENA_PK_COUNT_DAY = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ARENA_PK_POINT_DAY", Value = 5)]
		ARENA_PK_POINT_DAY = 5

	}

}

namespace net.telderix.gecaoshoulie.mgameproto.teamraid {

	/// <summary>
	/// START = 1 is listed before EVENT_UNKNOW = 0. As above, the Value numbers, not their order,
	/// decide what is sent and parsed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"RaidEventV2")]
	public enum RaidEventV2
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"START", Value = 1)]
		START = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"EVENT_UNKNOW", Value = 0)]
		EVENT_UNKNOW = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT", Value = 2)]
		QUIT = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ACCUMULATE", Value = 3)]
		ACCUMULATE = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CREATE", Value = 4)]
		CREATE = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"FAIL", Value = 5)]
		FAIL = 5

	}

	/// <summary>
	/// Values run from 0 to 6, but IDLE = 5 is listed first and OFFLINE = 6 last, so the source
	/// order is not the numeric order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"RaidTopicStatusV2")]
	public enum RaidTopicStatusV2
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"IDLE", Value = 5)]
		IDLE = 5,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STATUS_UNKNOW", Value = 0)]
		STATUS_UNKNOW = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"AWAITED", Value = 1)]
		AWAITED = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"READY", Value = 2)]
		READY = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ACTIVATED", Value = 3)]
		ACTIVATED = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"RAIDED", Value = 4)]
		RAIDED = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"OFFLINE", Value = 6)]
		OFFLINE = 6

	}

}

namespace net.telderix.gecaoshoulie.mgameproto.constellation {

	/// <summary>
	/// Values 0 to 9 are contiguous, with NONE = 0 as the default. The member names are kept
	/// exactly as the attribute Name strings spell them.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ConditionKey")]
	public enum ConditionKey
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
		NONE = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PLAYER_LEVEL", Value = 1)]
		PLAYER_LEVEL = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CONSTELLATINO_TYPE", Value = 2)]
		CONSTELLATINO_TYPE = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CONSTELLATINO_LEVEL", Value = 3)]
		CONSTELLATINO_LEVEL = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"MECHA_STAR", Value = 4)]
		MECHA_STAR = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"MECHA_STAR_COUNT", Value = 5)]
		MECHA_STAR_COUNT = 5,
		
		[global::ProtoBuf.ProtoEnum(Name = @"EQUIP_RESONANCE_LEVEL", Value = 6)]
		EQUIP_RESONANCE_LEVEL = 6,
		
		[global::ProtoBuf.ProtoEnum(Name = @"EQUIP_RESONANCE_STAR", Value = 7)]
		EQUIP_RESONANCE_STAR = 7,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PVECHAPTER_ID", Value = 8)]
		PVECHAPTER_ID = 8,
		
		[global::ProtoBuf.ProtoEnum(Name = @"MECHA_COUNT", Value = 9)]
		MECHA_COUNT = 9

	}

}

namespace net.telderix.gecaoshoulie.mgameproto.common {

	/// <summary>
	/// Values 0 to 8 are contiguous. DEFAULT_STATUS = 0 is what a zero-initialised field of this
	/// type reads as.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ZoneServerIconStatus")]
	public enum ZoneServerIconStatus
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"DEFAULT_STATUS", Value = 0)]
		DEFAULT_STATUS = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"RECOMMEND_HOT", Value = 1)]
		RECOMMEND_HOT = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"NORMAL_GREEN", Value = 2)]
		NORMAL_GREEN = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CROUD_RED", Value = 3)]
		CROUD_RED = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"FULL_DARKRED", Value = 4)]
		FULL_DARKRED = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"STOPREG_GRAY", Value = 5)]
		STOPREG_GRAY = 5,
		
		[global::ProtoBuf.ProtoEnum(Name = @"PAUSESERVICE_BLACK", Value = 6)]
		PAUSESERVICE_BLACK = 6,
		
		[global::ProtoBuf.ProtoEnum(Name = @"GRAYREL_4TESTUSER", Value = 7)]
		GRAYREL_4TESTUSER = 7,
		
		[global::ProtoBuf.ProtoEnum(Name = @"GAMEZONE_CLOSED", Value = 8)]
		GAMEZONE_CLOSED = 8

	}

}

namespace net.telderix.gecaoshoulie.mgameprotorpc.common {

	/// <summary>
	/// Each value is a block number times 100000 plus an index starting at 1 within the block, so
	/// 400003 is block 4, index 3. Protobuf encodes enums as varints at 7 bits per byte; every
	/// non-zero value here lies between 2^14 and 2^21 and so takes three bytes on the wire.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CommChannelCode")]
	public enum CommChannelCode
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"UNKNOW_CHANEL", Value = 0)]
		UNKNOW_CHANEL = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_JAVA_CLIENT", Value = 100001)]
		CHANNEL_JAVA_CLIENT = 100001,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_UNITY_EDITOR", Value = 200001)]
		CHANNEL_UNITY_EDITOR = 200001,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_IOS_APPSTORE", Value = 300001)]
		CHANNEL_IOS_APPSTORE = 300001,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_IOS_YUEYU", Value = 300002)]
		CHANNEL_IOS_YUEYU = 300002,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ANDROID_GOOGLE_PLAY", Value = 400001)]
		CHANNEL_ANDROID_GOOGLE_PLAY = 400001,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ANDROID_YINGYONGBAO", Value = 400002)]
		CHANNEL_ANDROID_YINGYONGBAO = 400002,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ANDROID_WANDOUJIA", Value = 400003)]
		CHANNEL_ANDROID_WANDOUJIA = 400003

	}

}

namespace net.telderix.gecaoshoulie.mgameprotorpc {

	using net.telderix.gecaoshoulie.mgameproto.common;

	/// <summary>
	/// Implemented once per group of commands. After registration, a caller can pick the helper for
	/// a TProto_Cmd and ask it to create or decode the matching protobuf-net IExtensible message.
	/// </summary>
	public interface ProtoRpcCmdHelper
	{
		/// <summary>
		/// Adds this helper to the shared map under each command it handles. Because Dictionary
		/// keys are unique, a command registered twice either throws or overwrites, depending on
		/// whether Add or the indexer is used.
		/// </summary>
		void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map);

		/// <summary>
		/// Takes an untyped request object and returns its command as a plain int, not as
		/// TProto_Cmd, so callers must convert the result themselves.
		/// </summary>
		int getCmdFromRequest(object obj);

		/// <summary>
		/// Returns a new, empty request message of the type bound to cmd, ready to be filled before
		/// sending.
		/// </summary>
		IExtensible newProtoBufRPCRequest(TProto_Cmd cmd);

		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, returning an empty message of the type
		/// bound to cmd.
		/// </summary>
		IExtensible newProtoBufRPCResponse(TProto_Cmd cmd);

		/// <summary>
		/// Decodes bytes into the request message type bound to cmd. The same bytes read under a
		/// different cmd would be parsed against a different message layout.
		/// </summary>
		IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes);

		/// <summary>
		/// Decodes bytes into the response message type bound to cmd, mirroring
		/// getProtoBufRequestFrom.
		/// </summary>
		IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes);
	}
}
