/*
 * Translates between the reward-system protobuf message classes and their command identifiers for
 * an RPC layer. The class registers itself in a caller-owned dictionary under fourteen TProto_Cmd
 * values. A dispatcher can then look this helper up by command and ask it to build an empty
 * request or response, or to deserialize received bytes into the matching type. The reverse
 * direction, from a message object to a numeric code, goes through getCmdFromRequest. Adding a
 * command means editing the registration list and all four switches together, or lookups succeed
 * but yield null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem
{
	using System.IO;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using ProtoBuf;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameproto;
	using net.telderix.gecaoshoulie.mgameproto.login;
	using net.telderix.gecaoshoulie.mgameprotorpc;

	/// <summary>
	/// Stateless implementation of ProtoRpcCmdHelper, so one instance can serve every reward-system
	/// command at once.
	/// </summary>
	public class RewardSystemProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public RewardSystemProtoRpcCmdHelper()
		{
		}

		/// <summary>
		/// Returns the same code for both halves of a request/response pair, so it works on either
		/// direction of traffic. The `is` tests run in order; for example, a
		/// RewardSystemSignInProtoBufResponse fails the first seven tests and returns 310008 at the
		/// eighth.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if (obj is RewardSystemReceivePhysicalPowerProtoBufRequest || obj is RewardSystemReceivePhysicalPowerProtoBufResponse)
			{
				return 310001;
			}
			if (obj is RewardSystemReceiveEnergyCubeProtoBufRequest || obj is RewardSystemReceiveEnergyCubeProtoBufResponse)
			{
				return 310002;
			}
			if (obj is RewardSystemBuyEnergyCubeProtoBufRequest || obj is RewardSystemBuyEnergyCubeProtoBufResponse)
			{
				return 310003;
			}
			if (obj is RewardSystemGetOnlineRewardProtoBufRequest || obj is RewardSystemGetOnlineRewardProtoBufResponse)
			{
				return 310004;
			}
			if (obj is RewardSystemGetRewardSystemInfoProtoBufRequest || obj is RewardSystemGetRewardSystemInfoProtoBufResponse)
			{
				return 310005;
			}
			if (obj is RewardSystemReceiveLevelRewardProtoBufRequest || obj is RewardSystemReceiveLevelRewardProtoBufResponse)
			{
				return 310006;
			}
			if (obj is RewardSystemGetMonthSignInfoProtoBufRequest || obj is RewardSystemGetMonthSignInfoProtoBufResponse)
			{
				return 310007;
			}
			if (obj is RewardSystemSignInProtoBufRequest || obj is RewardSystemSignInProtoBufResponse)
			{
				return 310008;
			}
			if (obj is RewardSystemFetchUpProtoBufRequest || obj is RewardSystemFetchUpProtoBufResponse)
			{
				return 310009;
			}
			if (obj is RewardSystemPickUpAccumulatedRewardProtoBufRequest || obj is RewardSystemPickUpAccumulatedRewardProtoBufResponse)
			{
				return 310010;
			}
			if (obj is RewardSystemGetFightValueRewardInfoProtoBufRequest || obj is RewardSystemGetFightValueRewardInfoProtoBufResponse)
			{
				return 310011;
			}
			if (obj is RewardSystemPickUpFightValueRewardProtoBufRequest || obj is RewardSystemPickUpFightValueRewardProtoBufResponse)
			{
				return 310012;
			}
			// The last two pairs use codes from a separate range (3300001 and 3300002) rather than
			// continuing after 310012.
			if (obj is RewardSystemGetAvailableFindBackRewardsProtoBufRequest || obj is RewardSystemGetAvailableFindBackRewardsProtoBufResponse)
			{
				return 3300001;
			}
			if (obj is RewardSystemFetchFindBackRewardProtoBufRequest || obj is RewardSystemFetchFindBackRewardProtoBufResponse)
			{
				return 3300002;
			}
			// Fallback for any object not listed above; a null argument matches no `is` test and
			// also ends here.
			return -2499;
		}

		/// <summary>
		/// Picks the request type by cmd and deserializes the whole byte array into it through a
		/// fresh MemoryStream over the array.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// Every failure inside, such as malformed bytes or a null array (the MemoryStream
			// constructor throws ArgumentNullException), is caught, logged and turned into a null
			// result instead of propagating.
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.REWARDSYSTEM_RECEIVEPHYSICALPOWER:
					return Serializer.Deserialize<RewardSystemReceivePhysicalPowerProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_RECEIVEENERGYCUBE:
					return Serializer.Deserialize<RewardSystemReceiveEnergyCubeProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_BUYENERGYCUBE:
					return Serializer.Deserialize<RewardSystemBuyEnergyCubeProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETONLINEREWARD:
					return Serializer.Deserialize<RewardSystemGetOnlineRewardProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETREWARDSYSTEMINFO:
					return Serializer.Deserialize<RewardSystemGetRewardSystemInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_RECEIVELEVELREWARD:
					return Serializer.Deserialize<RewardSystemReceiveLevelRewardProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETMONTHSIGNINFO:
					return Serializer.Deserialize<RewardSystemGetMonthSignInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_SIGNIN:
					return Serializer.Deserialize<RewardSystemSignInProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_FETCHUP:
					return Serializer.Deserialize<RewardSystemFetchUpProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_PICKUPACCUMULATEDREWARD:
					return Serializer.Deserialize<RewardSystemPickUpAccumulatedRewardProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETFIGHTVALUEREWARDINFO:
					return Serializer.Deserialize<RewardSystemGetFightValueRewardInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_PICKUPFIGHTVALUEREWARD:
					return Serializer.Deserialize<RewardSystemPickUpFightValueRewardProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETAVAILABLEFINDBACKREWARDS:
					return Serializer.Deserialize<RewardSystemGetAvailableFindBackRewardsProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_FETCHFINDBACKREWARD:
					return Serializer.Deserialize<RewardSystemFetchFindBackRewardProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				// Logged through Unity's console, so the exception is visible only in the log and
				// never reaches the caller.
				UnityEngine.Debug.LogException(exception);
			}
			// Reached both for a command outside this helper's fourteen and after a logged
			// exception; the caller cannot tell these cases apart from the return value.
			return null;
		}

		/// <summary>
		/// Mirror of getProtoBufRequestFrom for the response types; the same cmd selects the paired
		/// response class, with the same catch-log-null handling.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.REWARDSYSTEM_RECEIVEPHYSICALPOWER:
					return Serializer.Deserialize<RewardSystemReceivePhysicalPowerProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_RECEIVEENERGYCUBE:
					return Serializer.Deserialize<RewardSystemReceiveEnergyCubeProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_BUYENERGYCUBE:
					return Serializer.Deserialize<RewardSystemBuyEnergyCubeProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETONLINEREWARD:
					return Serializer.Deserialize<RewardSystemGetOnlineRewardProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETREWARDSYSTEMINFO:
					return Serializer.Deserialize<RewardSystemGetRewardSystemInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_RECEIVELEVELREWARD:
					return Serializer.Deserialize<RewardSystemReceiveLevelRewardProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETMONTHSIGNINFO:
					return Serializer.Deserialize<RewardSystemGetMonthSignInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_SIGNIN:
					return Serializer.Deserialize<RewardSystemSignInProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_FETCHUP:
					return Serializer.Deserialize<RewardSystemFetchUpProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_PICKUPACCUMULATEDREWARD:
					return Serializer.Deserialize<RewardSystemPickUpAccumulatedRewardProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETFIGHTVALUEREWARDINFO:
					return Serializer.Deserialize<RewardSystemGetFightValueRewardInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_PICKUPFIGHTVALUEREWARD:
					return Serializer.Deserialize<RewardSystemPickUpFightValueRewardProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_GETAVAILABLEFINDBACKREWARDS:
					return Serializer.Deserialize<RewardSystemGetAvailableFindBackRewardsProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.REWARDSYSTEM_FETCHFINDBACKREWARD:
					return Serializer.Deserialize<RewardSystemFetchFindBackRewardProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				UnityEngine.Debug.LogException(exception);
			}
			// Null here means either an unhandled command or a failed deserialization, exactly as
			// on the request side.
			return null;
		}

		/// <summary>
		/// Builds a new, empty request for the command, for the caller to fill before sending. No
		/// try block is used because only parameterless constructors run here.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.REWARDSYSTEM_RECEIVEPHYSICALPOWER:
				return new RewardSystemReceivePhysicalPowerProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_RECEIVEENERGYCUBE:
				return new RewardSystemReceiveEnergyCubeProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_BUYENERGYCUBE:
				return new RewardSystemBuyEnergyCubeProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_GETONLINEREWARD:
				return new RewardSystemGetOnlineRewardProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_GETREWARDSYSTEMINFO:
				return new RewardSystemGetRewardSystemInfoProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_RECEIVELEVELREWARD:
				return new RewardSystemReceiveLevelRewardProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_GETMONTHSIGNINFO:
				return new RewardSystemGetMonthSignInfoProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_SIGNIN:
				return new RewardSystemSignInProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_FETCHUP:
				return new RewardSystemFetchUpProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_PICKUPACCUMULATEDREWARD:
				return new RewardSystemPickUpAccumulatedRewardProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_GETFIGHTVALUEREWARDINFO:
				return new RewardSystemGetFightValueRewardInfoProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_PICKUPFIGHTVALUEREWARD:
				return new RewardSystemPickUpFightValueRewardProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_GETAVAILABLEFINDBACKREWARDS:
				return new RewardSystemGetAvailableFindBackRewardsProtoBufRequest();
			case TProto_Cmd.REWARDSYSTEM_FETCHFINDBACKREWARD:
				return new RewardSystemFetchFindBackRewardProtoBufRequest();
			}
			// Commands that belong to other helpers fall through to null rather than throwing.
			return null;
		}

		/// <summary>
		/// Builds a new, empty response paired with the command, following the same case order as
		/// newProtoBufRPCRequest.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.REWARDSYSTEM_RECEIVEPHYSICALPOWER:
				return new RewardSystemReceivePhysicalPowerProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_RECEIVEENERGYCUBE:
				return new RewardSystemReceiveEnergyCubeProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_BUYENERGYCUBE:
				return new RewardSystemBuyEnergyCubeProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_GETONLINEREWARD:
				return new RewardSystemGetOnlineRewardProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_GETREWARDSYSTEMINFO:
				return new RewardSystemGetRewardSystemInfoProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_RECEIVELEVELREWARD:
				return new RewardSystemReceiveLevelRewardProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_GETMONTHSIGNINFO:
				return new RewardSystemGetMonthSignInfoProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_SIGNIN:
				return new RewardSystemSignInProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_FETCHUP:
				return new RewardSystemFetchUpProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_PICKUPACCUMULATEDREWARD:
				return new RewardSystemPickUpAccumulatedRewardProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_GETFIGHTVALUEREWARDINFO:
				return new RewardSystemGetFightValueRewardInfoProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_PICKUPFIGHTVALUEREWARD:
				return new RewardSystemPickUpFightValueRewardProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_GETAVAILABLEFINDBACKREWARDS:
				return new RewardSystemGetAvailableFindBackRewardsProtoBufResponse();
			case TProto_Cmd.REWARDSYSTEM_FETCHFINDBACKREWARD:
				return new RewardSystemFetchFindBackRewardProtoBufResponse();
			}
			// As with requests, an unlisted command yields null.
			return null;
		}

		/// <summary>
		/// Claims the fourteen reward-system commands in the shared map so that lookups by command
		/// reach this helper. A null map is silently ignored. Dictionary.Add throws
		/// ArgumentException on a duplicate key, so calling this twice on one map, or after another
		/// helper has claimed any of these commands, throws. Entries added before the duplicate
		/// stay in the map.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if (map != null)
			{
				// The same instance is stored under every key, so all these commands share one
				// helper object.
				map.Add(TProto_Cmd.REWARDSYSTEM_RECEIVEPHYSICALPOWER, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_RECEIVEENERGYCUBE, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_BUYENERGYCUBE, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_GETONLINEREWARD, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_GETREWARDSYSTEMINFO, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_RECEIVELEVELREWARD, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_GETMONTHSIGNINFO, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_SIGNIN, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_FETCHUP, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_PICKUPACCUMULATEDREWARD, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_GETFIGHTVALUEREWARDINFO, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_PICKUPFIGHTVALUEREWARD, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_GETAVAILABLEFINDBACKREWARDS, this);
				map.Add(TProto_Cmd.REWARDSYSTEM_FETCHFINDBACKREWARD, this);
			}
		}

	}
}
