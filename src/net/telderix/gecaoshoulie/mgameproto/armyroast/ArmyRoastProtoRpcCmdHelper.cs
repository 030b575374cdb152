/*
 * Links the ten ArmyRoast protobuf request/response classes to their command identifiers in both
 * directions. It turns a message object into a numeric code, and a TProto_Cmd value into an empty
 * message or one deserialized from bytes with protobuf-net. regProtoRpcCmdHelperMap puts this one
 * instance into a caller's dictionary under all ten commands, so lookups by command reach these
 * switches. The registered keys and the case lists in the four factory methods must match: a
 * registered command missing from a switch silently yields null. Unknown commands and failed
 * deserialization also come back as null rather than as an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;

namespace net.telderix.gecaoshoulie.mgameproto.armyroast
{
	/// <summary>
	/// Holds no fields, so a single instance can serve every registered command and be shared
	/// freely.
	/// </summary>
	public class ArmyRoastProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public ArmyRoastProtoRpcCmdHelper() {}
		/// <summary>
		/// Despite the name, it matches responses as well as requests, because a request and its
		/// response share one code. For example, an ArmyRoastSubmitAnswerProtoBufResponse fails the
		/// first six tests, passes the seventh and returns 260007. The codes run 260001 to 260009
		/// and then jump to 260012, so nothing here produces 260010 or 260011.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if(obj is ArmyRoastCheckInProtoBufRequest||
				obj is ArmyRoastCheckInProtoBufResponse)
				return 260001;
			if(obj is ArmyRoastGoAwayProtoBufRequest||
				obj is ArmyRoastGoAwayProtoBufResponse)
				return 260002;
			if(obj is ArmyRoastSettleUpProtoBufRequest||
				obj is ArmyRoastSettleUpProtoBufResponse)
				return 260003;
			if(obj is ArmyRoastAddExpSpeedProtoBufRequest||
				obj is ArmyRoastAddExpSpeedProtoBufResponse)
				return 260004;
			if(obj is ArmyRoastGetRoastInfoProtoBufRequest||
				obj is ArmyRoastGetRoastInfoProtoBufResponse)
				return 260005;
			if(obj is ArmyRoastGetLatestQuestionProtoBufRequest||
				obj is ArmyRoastGetLatestQuestionProtoBufResponse)
				return 260006;
			if(obj is ArmyRoastSubmitAnswerProtoBufRequest||
				obj is ArmyRoastSubmitAnswerProtoBufResponse)
				return 260007;
			if(obj is ArmyRoastPickUpAnswerGiftPackProtoBufRequest||
				obj is ArmyRoastPickUpAnswerGiftPackProtoBufResponse)
				return 260008;
			if(obj is ArmyRoastSendQuestionHelpMsgProtoBufRequest||
				obj is ArmyRoastSendQuestionHelpMsgProtoBufResponse)
				return 260009;
			if(obj is ArmyRoastGetAnswerActivityTimesProtoBufRequest||
				obj is ArmyRoastGetAnswerActivityTimesProtoBufResponse)
				return 260012;
			// Reached by any other type, and also by null, since an is-test on null is false.
			return -2499;
		}
		/// <summary>
		/// Chooses the request class by cmd and deserializes the whole byte array into it. A null
		/// array (MemoryStream's constructor rejects it) or malformed protobuf data throws inside
		/// the try. It is logged and becomes a null result, the same result an unhandled cmd gets
		/// from the default branch.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch(cmd)
				{
					case TProto_Cmd.ARMYROAST_CHECKIN:
						return Serializer.Deserialize<ArmyRoastCheckInProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GOAWAY:
						return Serializer.Deserialize<ArmyRoastGoAwayProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_SETTLEUP:
						return Serializer.Deserialize<ArmyRoastSettleUpProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_ADDEXPSPEED:
						return Serializer.Deserialize<ArmyRoastAddExpSpeedProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GETROASTINFO:
						return Serializer.Deserialize<ArmyRoastGetRoastInfoProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GETLATESTQUESTION:
						return Serializer.Deserialize<ArmyRoastGetLatestQuestionProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_SUBMITANSWER:
						return Serializer.Deserialize<ArmyRoastSubmitAnswerProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_PICKUPANSWERGIFTPACK:
						return Serializer.Deserialize<ArmyRoastPickUpAnswerGiftPackProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_SENDQUESTIONHELPMSG:
						return Serializer.Deserialize<ArmyRoastSendQuestionHelpMsgProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GETANSWERACTIVITYTIMES:
						return Serializer.Deserialize<ArmyRoastGetAnswerActivityTimesProtoBufRequest>(new MemoryStream(bytes));
					default:
						break;
				}
			}
			catch(Exception ex)
			{
				// Logs through Unity and then falls through to return null, so callers see failure
				// only as a null value and must test for it.
				Debug.LogException(ex);
			}
			return null;
		}
		/// <summary>
		/// Mirrors getProtoBufRequestFrom for the response classes. A command added to one of the
		/// two switches needs the matching case in the other, and in the registration list.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch(cmd)
				{
					case TProto_Cmd.ARMYROAST_CHECKIN:
						return Serializer.Deserialize<ArmyRoastCheckInProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GOAWAY:
						return Serializer.Deserialize<ArmyRoastGoAwayProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_SETTLEUP:
						return Serializer.Deserialize<ArmyRoastSettleUpProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_ADDEXPSPEED:
						return Serializer.Deserialize<ArmyRoastAddExpSpeedProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GETROASTINFO:
						return Serializer.Deserialize<ArmyRoastGetRoastInfoProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GETLATESTQUESTION:
						return Serializer.Deserialize<ArmyRoastGetLatestQuestionProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_SUBMITANSWER:
						return Serializer.Deserialize<ArmyRoastSubmitAnswerProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_PICKUPANSWERGIFTPACK:
						return Serializer.Deserialize<ArmyRoastPickUpAnswerGiftPackProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_SENDQUESTIONHELPMSG:
						return Serializer.Deserialize<ArmyRoastSendQuestionHelpMsgProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.ARMYROAST_GETANSWERACTIVITYTIMES:
						return Serializer.Deserialize<ArmyRoastGetAnswerActivityTimesProtoBufResponse>(new MemoryStream(bytes));
					default:
						break;
				}
			}
			catch(Exception ex)
			{
				Debug.LogException(ex);
			}
			return null;
		}
		/// <summary>
		/// Returns a new, empty request for the caller to fill in. No try block is needed because
		/// only parameterless constructors run. Any command outside the ten gives null.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch(cmd)
			{
				case TProto_Cmd.ARMYROAST_CHECKIN:
					return new ArmyRoastCheckInProtoBufRequest();
				case TProto_Cmd.ARMYROAST_GOAWAY:
					return new ArmyRoastGoAwayProtoBufRequest();
				case TProto_Cmd.ARMYROAST_SETTLEUP:
					return new ArmyRoastSettleUpProtoBufRequest();
				case TProto_Cmd.ARMYROAST_ADDEXPSPEED:
					return new ArmyRoastAddExpSpeedProtoBufRequest();
				case TProto_Cmd.ARMYROAST_GETROASTINFO:
					return new ArmyRoastGetRoastInfoProtoBufRequest();
				case TProto_Cmd.ARMYROAST_GETLATESTQUESTION:
					return new ArmyRoastGetLatestQuestionProtoBufRequest();
				case TProto_Cmd.ARMYROAST_SUBMITANSWER:
					return new ArmyRoastSubmitAnswerProtoBufRequest();
				case TProto_Cmd.ARMYROAST_PICKUPANSWERGIFTPACK:
					return new ArmyRoastPickUpAnswerGiftPackProtoBufRequest();
				case TProto_Cmd.ARMYROAST_SENDQUESTIONHELPMSG:
					return new ArmyRoastSendQuestionHelpMsgProtoBufRequest();
				case TProto_Cmd.ARMYROAST_GETANSWERACTIVITYTIMES:
					return new ArmyRoastGetAnswerActivityTimesProtoBufRequest();
				default:
					break;
			}
			return null;
		}
		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, with the same ten cases and the same null
		/// result for any other command.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch(cmd)
			{
				case TProto_Cmd.ARMYROAST_CHECKIN:
					return new ArmyRoastCheckInProtoBufResponse();
				case TProto_Cmd.ARMYROAST_GOAWAY:
					return new ArmyRoastGoAwayProtoBufResponse();
				case TProto_Cmd.ARMYROAST_SETTLEUP:
					return new ArmyRoastSettleUpProtoBufResponse();
				case TProto_Cmd.ARMYROAST_ADDEXPSPEED:
					return new ArmyRoastAddExpSpeedProtoBufResponse();
				case TProto_Cmd.ARMYROAST_GETROASTINFO:
					return new ArmyRoastGetRoastInfoProtoBufResponse();
				case TProto_Cmd.ARMYROAST_GETLATESTQUESTION:
					return new ArmyRoastGetLatestQuestionProtoBufResponse();
				case TProto_Cmd.ARMYROAST_SUBMITANSWER:
					return new ArmyRoastSubmitAnswerProtoBufResponse();
				case TProto_Cmd.ARMYROAST_PICKUPANSWERGIFTPACK:
					return new ArmyRoastPickUpAnswerGiftPackProtoBufResponse();
				case TProto_Cmd.ARMYROAST_SENDQUESTIONHELPMSG:
					return new ArmyRoastSendQuestionHelpMsgProtoBufResponse();
				case TProto_Cmd.ARMYROAST_GETANSWERACTIVITYTIMES:
					return new ArmyRoastGetAnswerActivityTimesProtoBufResponse();
				default:
					break;
			}
			return null;
		}
		/// <summary>
		/// A null map is ignored without error. Dictionary.Add throws ArgumentException on a
		/// duplicate key. Calling this twice on the same map, or after another helper has claimed
		/// one of these commands, therefore throws partway through, and the commands already added
		/// stay in the map.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if(map != null)
			{
				// Each entry maps to this same instance, so every ArmyRoast command resolves to
				// the switches above.
				map.Add(TProto_Cmd.ARMYROAST_CHECKIN, this);
				map.Add(TProto_Cmd.ARMYROAST_GOAWAY, this);
				map.Add(TProto_Cmd.ARMYROAST_SETTLEUP, this);
				map.Add(TProto_Cmd.ARMYROAST_ADDEXPSPEED, this);
				map.Add(TProto_Cmd.ARMYROAST_GETROASTINFO, this);
				map.Add(TProto_Cmd.ARMYROAST_GETLATESTQUESTION, this);
				map.Add(TProto_Cmd.ARMYROAST_SUBMITANSWER, this);
				map.Add(TProto_Cmd.ARMYROAST_PICKUPANSWERGIFTPACK, this);
				map.Add(TProto_Cmd.ARMYROAST_SENDQUESTIONHELPMSG, this);
				map.Add(TProto_Cmd.ARMYROAST_GETANSWERACTIVITYTIMES, this);
			}
		}
	}
}
