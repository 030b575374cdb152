/*
 * Maps seven commands of one RPC group to their protobuf request and response message types.
 * regProtoRpcCmdHelperMap registers this instance under each of the seven TProto_Cmd values, so a
 * shared dictionary can route those commands here. Callers then use newProtoBufRPCRequest or
 * newProtoBufRPCResponse to build empty messages, or getProtoBufRequestFrom or
 * getProtoBufResponseFrom to decode received bytes. getCmdFromRequest works the other way, turning
 * a message object into an integer code. The class holds no state, so one instance can serve every
 * registered command.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
  /// <summary>
  /// Each of the five methods below covers the same seven commands. Adding a command means adding a
  /// matching entry to every one of them, or the lookups will disagree.
  /// </summary>
  public class BegingerProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public BegingerProtoRpcCmdHelper()
		{
		}

		/// <summary>
		/// Returns the same code for a request and for its matching response, so both directions of
		/// one call map to one number. Checks run in order and the first matching type wins. For
		/// example, a BegingerBuyBeginnerUpGoodProtoBufResponse yields 6700004.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if (obj is BegingerGetBeginnerRewardInfoProtoBufRequest
				||obj is BegingerGetBeginnerRewardInfoProtoBufResponse)
			{
				return 6700001;
			}
			if (obj is BegingerFetchBeginnerRewardProtoBufRequest
				||obj is BegingerFetchBeginnerRewardProtoBufResponse)
			{
				return 6700002;
			}
			if (obj is BegingerFetchBeginnerPointsRewardProtoBufRequest
				||obj is BegingerFetchBeginnerPointsRewardProtoBufResponse)
			{
				return 6700003;
			}
			if (obj is BegingerBuyBeginnerUpGoodProtoBufRequest
				||obj is BegingerBuyBeginnerUpGoodProtoBufResponse)
			{
				return 6700004;
			}
			if (obj is BegingerPickUpSevenDayLoginRewardProtoBufRequest
				||obj is BegingerPickUpSevenDayLoginRewardProtoBufResponse)
			{
				return 6700005;
			}
			if (obj is BegingerFetchUpSevenDayLoginRewardProtoBufRequest
				||obj is BegingerFetchUpSevenDayLoginRewardProtoBufResponse)
			{
				return 6700006;
			}
			if (obj is BegingerGetSevenDayLoginInfoProtoBufRequest
				||obj is BegingerGetSevenDayLoginInfoProtoBufResponse)
			{
				return 6700007;
			}
			// Any other object falls through to -2499, including null, because `is` is false for
			// null.
			return -2499;
		}

		/// <summary>
		/// Decodes bytes as the request type for cmd using protobuf-net, with a new stream over the
		/// whole array.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				// A cmd outside these seven leaves the switch without deserializing anything, and
				// the method returns null with nothing logged.
				switch(cmd)
				{
					case TProto_Cmd.BEGINGER_GETBEGINNERREWARDINFO:
							return Serializer.Deserialize<BegingerGetBeginnerRewardInfoProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_FETCHBEGINNERREWARD:
							return Serializer.Deserialize<BegingerFetchBeginnerRewardProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_FETCHBEGINNERPOINTSREWARD:
							return Serializer.Deserialize<BegingerFetchBeginnerPointsRewardProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_BUYBEGINNERUPGOOD:
							return Serializer.Deserialize<BegingerBuyBeginnerUpGoodProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_PICKUPSEVENDAYLOGINREWARD:
							return Serializer.Deserialize<BegingerPickUpSevenDayLoginRewardProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_FETCHUPSEVENDAYLOGINREWARD:
							return Serializer.Deserialize<BegingerFetchUpSevenDayLoginRewardProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_GETSEVENDAYLOGININFO:
							return Serializer.Deserialize<BegingerGetSevenDayLoginInfoProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				// Parse failures are logged here rather than rethrown, so the caller sees null
				// just as it would for an unknown cmd. Null bytes end up here too, because
				// MemoryStream rejects a null array.
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Mirrors getProtoBufRequestFrom but picks the response types. The same null-on-failure
		/// rule applies.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch(cmd)
				{
					case TProto_Cmd.BEGINGER_GETBEGINNERREWARDINFO:
							return Serializer.Deserialize<BegingerGetBeginnerRewardInfoProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_FETCHBEGINNERREWARD:
							return Serializer.Deserialize<BegingerFetchBeginnerRewardProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_FETCHBEGINNERPOINTSREWARD:
							return Serializer.Deserialize<BegingerFetchBeginnerPointsRewardProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_BUYBEGINNERUPGOOD:
							return Serializer.Deserialize<BegingerBuyBeginnerUpGoodProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_PICKUPSEVENDAYLOGINREWARD:
							return Serializer.Deserialize<BegingerPickUpSevenDayLoginRewardProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_FETCHUPSEVENDAYLOGINREWARD:
							return Serializer.Deserialize<BegingerFetchUpSevenDayLoginRewardProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.BEGINGER_GETSEVENDAYLOGININFO:
							return Serializer.Deserialize<BegingerGetSevenDayLoginInfoProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Returns a fresh, unfilled request for cmd, or null for commands outside this group. No
		/// exception is raised.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch(cmd)
			{
				case TProto_Cmd.BEGINGER_GETBEGINNERREWARDINFO:
					return new BegingerGetBeginnerRewardInfoProtoBufRequest();
				case TProto_Cmd.BEGINGER_FETCHBEGINNERREWARD:
					return new BegingerFetchBeginnerRewardProtoBufRequest();
				case TProto_Cmd.BEGINGER_FETCHBEGINNERPOINTSREWARD:
					return new BegingerFetchBeginnerPointsRewardProtoBufRequest();
				case TProto_Cmd.BEGINGER_BUYBEGINNERUPGOOD:
					return new BegingerBuyBeginnerUpGoodProtoBufRequest();
				case TProto_Cmd.BEGINGER_PICKUPSEVENDAYLOGINREWARD:
					return new BegingerPickUpSevenDayLoginRewardProtoBufRequest();
				case TProto_Cmd.BEGINGER_FETCHUPSEVENDAYLOGINREWARD:
					return new BegingerFetchUpSevenDayLoginRewardProtoBufRequest();
				case TProto_Cmd.BEGINGER_GETSEVENDAYLOGININFO:
					return new BegingerGetSevenDayLoginInfoProtoBufRequest();
			}
			return null;
		}

		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, with the same null result for unknown
		/// commands.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch(cmd)
			{
				case TProto_Cmd.BEGINGER_GETBEGINNERREWARDINFO:
					return new BegingerGetBeginnerRewardInfoProtoBufResponse();
				case TProto_Cmd.BEGINGER_FETCHBEGINNERREWARD:
					return new BegingerFetchBeginnerRewardProtoBufResponse();
				case TProto_Cmd.BEGINGER_FETCHBEGINNERPOINTSREWARD:
					return new BegingerFetchBeginnerPointsRewardProtoBufResponse();
				case TProto_Cmd.BEGINGER_BUYBEGINNERUPGOOD:
					return new BegingerBuyBeginnerUpGoodProtoBufResponse();
				case TProto_Cmd.BEGINGER_PICKUPSEVENDAYLOGINREWARD:
					return new BegingerPickUpSevenDayLoginRewardProtoBufResponse();
				case TProto_Cmd.BEGINGER_FETCHUPSEVENDAYLOGINREWARD:
					return new BegingerFetchUpSevenDayLoginRewardProtoBufResponse();
				case TProto_Cmd.BEGINGER_GETSEVENDAYLOGININFO:
					return new BegingerGetSevenDayLoginInfoProtoBufResponse();
			}
			return null;
		}

		/// <summary>
		/// A null map is ignored. Dictionary.Add throws if a key already exists, so registering
		/// this helper twice, or after another helper has claimed one of these commands, fails
		/// partway and leaves the earlier keys added.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if (map != null)
			{
				map.Add(TProto_Cmd.BEGINGER_GETBEGINNERREWARDINFO, this);
				map.Add(TProto_Cmd.BEGINGER_FETCHBEGINNERREWARD, this);
				map.Add(TProto_Cmd.BEGINGER_FETCHBEGINNERPOINTSREWARD, this);
				map.Add(TProto_Cmd.BEGINGER_BUYBEGINNERUPGOOD, this);
				map.Add(TProto_Cmd.BEGINGER_PICKUPSEVENDAYLOGINREWARD, this);
				map.Add(TProto_Cmd.BEGINGER_FETCHUPSEVENDAYLOGINREWARD, this);
				map.Add(TProto_Cmd.BEGINGER_GETSEVENDAYLOGININFO, this);
			}
		}
	}
}
