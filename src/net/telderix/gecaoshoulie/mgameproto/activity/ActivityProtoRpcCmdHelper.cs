/*
 * Maps the activity feature's protobuf messages to and from their command identifiers for an RPC
 * layer built on protobuf-net and Unity. It covers eighteen commands, each with one Request and
 * one Response message type, and every method below lists those commands in the same order. The
 * dictionary registration ties each command to this one instance, so a lookup by any of these
 * commands reaches the type-specific factories and deserializers here. getCmdFromRequest maps in
 * the other direction, from a message object to a numeric code. Adding a command means updating
 * all five methods together, or some lookups will come back null or with the fallback code.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	/// <summary>
	/// Holds no fields, so one instance can be registered for every command and shared by all
	/// callers without keeping any per-call state.
	/// </summary>
	public class ActivityProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Despite its name, this accepts either half of a pair: a Request and its matching
		/// Response both give the same code. For example, an ActivityBuyGrowFundProtoBufResponse
		/// matches the fifth test and returns 88800005. The codes run consecutively from 88800001
		/// to 88800018 in the same order as the switch cases below.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			// The tests run top to bottom and the first match wins. A null argument fails every
			// `is` test and falls through to the fallback return.
			if (obj is ActivityFirstChargeProtoBufRequest || obj is ActivityFirstChargeProtoBufResponse)
			{
				return 88800001;
			}
			if (obj is ActivityGetFirstChargeListProtoBufRequest || obj is ActivityGetFirstChargeListProtoBufResponse)
			{
				return 88800002;
			}
			if (obj is ActivityGetGrowFundInfoProtoBufRequest || obj is ActivityGetGrowFundInfoProtoBufResponse)
			{
				return 88800003;
			}
			if (obj is ActivityPickUpGrowFundRewardProtoBufRequest || obj is ActivityPickUpGrowFundRewardProtoBufResponse)
			{
				return 88800004;
			}
			if (obj is ActivityBuyGrowFundProtoBufRequest || obj is ActivityBuyGrowFundProtoBufResponse)
			{
				return 88800005;
			}
			if (obj is ActivityGetMonthCardInfoProtoBufRequest || obj is ActivityGetMonthCardInfoProtoBufResponse)
			{
				return 88800006;
			}
			if (obj is ActivityPickUpMonthCardInfoRewardProtoBufRequest || obj is ActivityPickUpMonthCardInfoRewardProtoBufResponse)
			{
				return 88800007;
			}
			// These activity type names use a lowercase verb after the prefix, unlike the others.
			// They must be written exactly as declared, or the test will not compile.
			if (obj is ActivitygetAvailableActivityListProtoBufRequest || obj is ActivitygetAvailableActivityListProtoBufResponse)
			{
				return 88800008;
			}
			if (obj is ActivityfetchAvailableActivityRewardProtoBufRequest || obj is ActivityfetchAvailableActivityRewardProtoBufResponse)
			{
				return 88800009;
			}
			if (obj is ActivitygetSpecificActivityInfoProtoBufRequest || obj is ActivitygetSpecificActivityInfoProtoBufResponse)
			{
				return 88800010;
			}
			if (obj is ActivityFetchGiftPackWithCodeProtoBufRequest || obj is ActivityFetchGiftPackWithCodeProtoBufResponse)
			{
				return 88800011;
			}
			if (obj is ActivityPickUpFaceBookFollowRewardProtoBufRequest || obj is ActivityPickUpFaceBookFollowRewardProtoBufResponse)
			{
				return 88800012;
			}
			if (obj is ActivityPickUpFaceBookCommentRewardProtoBufRequest || obj is ActivityPickUpFaceBookCommentRewardProtoBufResponse)
			{
				return 88800013;
			}
			if (obj is ActivityPickUpTestRewardProtoBufRequest || obj is ActivityPickUpTestRewardProtoBufResponse)
			{
				return 88800014;
			}
			if (obj is ActivityInputInviteCodeProtoBufRequest || obj is ActivityInputInviteCodeProtoBufResponse)
			{
				return 88800015;
			}
			if (obj is ActivityPickInviteCodeRewardProtoBufRequest || obj is ActivityPickInviteCodeRewardProtoBufResponse)
			{
				return 88800016;
			}
			if (obj is ActivityGetDownloadRewardInfoProtoBufRequest || obj is ActivityGetDownloadRewardInfoProtoBufResponse)
			{
				return 88800017;
			}
			if (obj is ActivityFetchDownloadRewardProtoBufRequest || obj is ActivityFetchDownloadRewardProtoBufResponse)
			{
				return 88800018;
			}
			// Returned for any object that is not one of the thirty-six listed types, and for
			// null. Callers have to check for this value, because it is not one of the 888000xx
			// codes.
			return -2499;
		}

		/// <summary>
		/// Turns a received payload into the Request type for the given command. It returns null in
		/// two cases: when the command is not one of the eighteen activity commands, and when
		/// deserialization throws. A null result therefore does not say which of the two happened.
		/// </summary>
		public global::ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// The try covers both building the stream and deserializing it. A null byte array
			// makes the MemoryStream constructor throw, so it ends up in the catch rather than
			// reaching the caller.
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.ACTIVITY_FIRSTCHARGE:
					// Each case wraps the whole array in a fresh MemoryStream and lets
					// protobuf-net read it as the one concrete type named in the generic argument.
					// The payload must hold exactly that message and nothing framed around it.
					return global::ProtoBuf.Serializer.Deserialize<ActivityFirstChargeProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETFIRSTCHARGELIST:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetFirstChargeListProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETGROWFUNDINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetGrowFundInfoProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPGROWFUNDREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpGrowFundRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_BUYGROWFUND:
					return global::ProtoBuf.Serializer.Deserialize<ActivityBuyGrowFundProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETMONTHCARDINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetMonthCardInfoProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPMONTHCARDINFOREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpMonthCardInfoRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETAVAILABLEACTIVITYLIST:
					return global::ProtoBuf.Serializer.Deserialize<ActivitygetAvailableActivityListProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityfetchAvailableActivityRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETSPECIFICACTIVITYINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivitygetSpecificActivityInfoProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_FETCHGIFTPACKWITHCODE:
					return global::ProtoBuf.Serializer.Deserialize<ActivityFetchGiftPackWithCodeProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKFOLLOWREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpFaceBookFollowRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKCOMMENTREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpFaceBookCommentRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPTESTREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpTestRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_INPUTINVITECODE:
					return global::ProtoBuf.Serializer.Deserialize<ActivityInputInviteCodeProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKINVITECODEREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickInviteCodeRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETDOWNLOADREWARDINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetDownloadRewardInfoProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_FETCHDOWNLOADREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityFetchDownloadRewardProtoBufRequest>(new global::System.IO.MemoryStream(bytes));
				}
			}
			catch (global::System.Exception ex)
			{
				// The exception is only written to the Unity console and then swallowed. Execution
				// continues to the shared null return, so callers never see the exception itself.
				global::UnityEngine.Debug.LogException(ex);
			}
			// Reached both when no case matched and after a caught exception.
			return null;
		}

		/// <summary>
		/// Mirrors getProtoBufRequestFrom but produces the Response type for each command. A caller
		/// that decodes a reply must pick this method rather than the request one, because the same
		/// command value selects a different message type here.
		/// </summary>
		public global::ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.ACTIVITY_FIRSTCHARGE:
					// The stream covers the entire array, the same as in the request path. Any
					// trailing or prefix bytes become part of what protobuf-net tries to parse.
					return global::ProtoBuf.Serializer.Deserialize<ActivityFirstChargeProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETFIRSTCHARGELIST:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetFirstChargeListProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETGROWFUNDINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetGrowFundInfoProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPGROWFUNDREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpGrowFundRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_BUYGROWFUND:
					return global::ProtoBuf.Serializer.Deserialize<ActivityBuyGrowFundProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETMONTHCARDINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetMonthCardInfoProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPMONTHCARDINFOREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpMonthCardInfoRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETAVAILABLEACTIVITYLIST:
					return global::ProtoBuf.Serializer.Deserialize<ActivitygetAvailableActivityListProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityfetchAvailableActivityRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETSPECIFICACTIVITYINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivitygetSpecificActivityInfoProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_FETCHGIFTPACKWITHCODE:
					return global::ProtoBuf.Serializer.Deserialize<ActivityFetchGiftPackWithCodeProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKFOLLOWREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpFaceBookFollowRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKCOMMENTREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpFaceBookCommentRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKUPTESTREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickUpTestRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_INPUTINVITECODE:
					return global::ProtoBuf.Serializer.Deserialize<ActivityInputInviteCodeProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_PICKINVITECODEREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityPickInviteCodeRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_GETDOWNLOADREWARDINFO:
					return global::ProtoBuf.Serializer.Deserialize<ActivityGetDownloadRewardInfoProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				case TProto_Cmd.ACTIVITY_FETCHDOWNLOADREWARD:
					return global::ProtoBuf.Serializer.Deserialize<ActivityFetchDownloadRewardProtoBufResponse>(new global::System.IO.MemoryStream(bytes));
				}
			}
			catch (global::System.Exception ex)
			{
				// The same logging-only handling as the request path. A malformed response is
				// reported as a null return plus a console entry.
				global::UnityEngine.Debug.LogException(ex);
			}
			// The caller gets null both for an unknown command and for a payload that failed to
			// parse.
			return null;
		}

		/// <summary>
		/// Creates an empty Request object for the command, so the caller can fill in its fields
		/// before sending. Unlike the deserializers, this has no try block, because it only calls
		/// parameterless constructors.
		/// </summary>
		public global::ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.ACTIVITY_FIRSTCHARGE:
				// Each call returns a new instance, so two callers asking for the same command
				// never share or overwrite one another's request object.
				return new ActivityFirstChargeProtoBufRequest();
			case TProto_Cmd.ACTIVITY_GETFIRSTCHARGELIST:
				return new ActivityGetFirstChargeListProtoBufRequest();
			case TProto_Cmd.ACTIVITY_GETGROWFUNDINFO:
				return new ActivityGetGrowFundInfoProtoBufRequest();
			case TProto_Cmd.ACTIVITY_PICKUPGROWFUNDREWARD:
				return new ActivityPickUpGrowFundRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_BUYGROWFUND:
				return new ActivityBuyGrowFundProtoBufRequest();
			case TProto_Cmd.ACTIVITY_GETMONTHCARDINFO:
				return new ActivityGetMonthCardInfoProtoBufRequest();
			case TProto_Cmd.ACTIVITY_PICKUPMONTHCARDINFOREWARD:
				return new ActivityPickUpMonthCardInfoRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_GETAVAILABLEACTIVITYLIST:
				return new ActivitygetAvailableActivityListProtoBufRequest();
			case TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD:
				return new ActivityfetchAvailableActivityRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_GETSPECIFICACTIVITYINFO:
				return new ActivitygetSpecificActivityInfoProtoBufRequest();
			case TProto_Cmd.ACTIVITY_FETCHGIFTPACKWITHCODE:
				return new ActivityFetchGiftPackWithCodeProtoBufRequest();
			case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKFOLLOWREWARD:
				return new ActivityPickUpFaceBookFollowRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKCOMMENTREWARD:
				return new ActivityPickUpFaceBookCommentRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_PICKUPTESTREWARD:
				return new ActivityPickUpTestRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_INPUTINVITECODE:
				return new ActivityInputInviteCodeProtoBufRequest();
			case TProto_Cmd.ACTIVITY_PICKINVITECODEREWARD:
				return new ActivityPickInviteCodeRewardProtoBufRequest();
			case TProto_Cmd.ACTIVITY_GETDOWNLOADREWARDINFO:
				return new ActivityGetDownloadRewardInfoProtoBufRequest();
			case TProto_Cmd.ACTIVITY_FETCHDOWNLOADREWARD:
				return new ActivityFetchDownloadRewardProtoBufRequest();
			// Commands from other features reach this branch. The caller must handle null here,
			// since no exception signals the mismatch.
			default:
				return null;
			}
		}

		/// <summary>
		/// Creates an empty Response object for the command, such as a target that a caller fills
		/// or compares against. It uses the same eighteen cases as the request factory, with the
		/// same null default.
		/// </summary>
		public global::ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.ACTIVITY_FIRSTCHARGE:
				return new ActivityFirstChargeProtoBufResponse();
			case TProto_Cmd.ACTIVITY_GETFIRSTCHARGELIST:
				return new ActivityGetFirstChargeListProtoBufResponse();
			case TProto_Cmd.ACTIVITY_GETGROWFUNDINFO:
				return new ActivityGetGrowFundInfoProtoBufResponse();
			case TProto_Cmd.ACTIVITY_PICKUPGROWFUNDREWARD:
				return new ActivityPickUpGrowFundRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_BUYGROWFUND:
				return new ActivityBuyGrowFundProtoBufResponse();
			case TProto_Cmd.ACTIVITY_GETMONTHCARDINFO:
				return new ActivityGetMonthCardInfoProtoBufResponse();
			case TProto_Cmd.ACTIVITY_PICKUPMONTHCARDINFOREWARD:
				return new ActivityPickUpMonthCardInfoRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_GETAVAILABLEACTIVITYLIST:
				return new ActivitygetAvailableActivityListProtoBufResponse();
			case TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD:
				return new ActivityfetchAvailableActivityRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_GETSPECIFICACTIVITYINFO:
				return new ActivitygetSpecificActivityInfoProtoBufResponse();
			case TProto_Cmd.ACTIVITY_FETCHGIFTPACKWITHCODE:
				return new ActivityFetchGiftPackWithCodeProtoBufResponse();
			case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKFOLLOWREWARD:
				return new ActivityPickUpFaceBookFollowRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_PICKUPFACEBOOKCOMMENTREWARD:
				return new ActivityPickUpFaceBookCommentRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_PICKUPTESTREWARD:
				return new ActivityPickUpTestRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_INPUTINVITECODE:
				return new ActivityInputInviteCodeProtoBufResponse();
			case TProto_Cmd.ACTIVITY_PICKINVITECODEREWARD:
				return new ActivityPickInviteCodeRewardProtoBufResponse();
			case TProto_Cmd.ACTIVITY_GETDOWNLOADREWARDINFO:
				return new ActivityGetDownloadRewardInfoProtoBufResponse();
			case TProto_Cmd.ACTIVITY_FETCHDOWNLOADREWARD:
				return new ActivityFetchDownloadRewardProtoBufResponse();
			// Null means the command does not belong to this helper, the same as in the other
			// three lookups.
			default:
				return null;
			}
		}

		/// <summary>
		/// Registers this instance as the handler for all eighteen activity commands in a shared
		/// map. After that, a dictionary lookup by any of these commands returns this object, and
		/// its factory and deserializer methods can then be called.
		/// </summary>
		public void regProtoRpcCmdHelperMap(global::System.Collections.Generic.Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			// A null map is silently ignored, so nothing is registered and no error is raised.
			if (map != null)
			{
				// Dictionary.Add throws ArgumentException if the key is already present. Calling
				// this twice on one map, or on a map where another helper already claimed one of
				// these commands, fails at the first clash. Any keys added before that clash stay
				// in the map.
				map.Add(TProto_Cmd.ACTIVITY_FIRSTCHARGE, this);
				map.Add(TProto_Cmd.ACTIVITY_GETFIRSTCHARGELIST, this);
				map.Add(TProto_Cmd.ACTIVITY_GETGROWFUNDINFO, this);
				map.Add(TProto_Cmd.ACTIVITY_PICKUPGROWFUNDREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_BUYGROWFUND, this);
				map.Add(TProto_Cmd.ACTIVITY_GETMONTHCARDINFO, this);
				map.Add(TProto_Cmd.ACTIVITY_PICKUPMONTHCARDINFOREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_GETAVAILABLEACTIVITYLIST, this);
				map.Add(TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_GETSPECIFICACTIVITYINFO, this);
				map.Add(TProto_Cmd.ACTIVITY_FETCHGIFTPACKWITHCODE, this);
				map.Add(TProto_Cmd.ACTIVITY_PICKUPFACEBOOKFOLLOWREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_PICKUPFACEBOOKCOMMENTREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_PICKUPTESTREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_INPUTINVITECODE, this);
				map.Add(TProto_Cmd.ACTIVITY_PICKINVITECODEREWARD, this);
				map.Add(TProto_Cmd.ACTIVITY_GETDOWNLOADREWARDINFO, this);
				// This is the last of the eighteen keys. Its command must also appear in the four
				// switch statements and in getCmdFromRequest, so that the registered helper can
				// actually build and decode its messages.
				map.Add(TProto_Cmd.ACTIVITY_FETCHDOWNLOADREWARD, this);
			}
		}
	}
}
