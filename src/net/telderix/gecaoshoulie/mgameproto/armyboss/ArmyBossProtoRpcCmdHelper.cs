/*
 * Maps the ten army boss RPC commands to their protobuf request and response message types, in
 * both directions. regProtoRpcCmdHelperMap puts this helper into a caller's dictionary under each
 * of those commands. Code holding that dictionary can then find the helper by command and use it
 * to create empty messages, decode received bytes into the matching typed message, or go from a
 * message object back to its numeric command code. Every member lists the same ten command/type
 * pairs, so a new command has to be added in all five places for the lookups to agree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
	/// <summary>
	/// Declares no fields, so an instance carries no state and one object can serve all ten
	/// commands at once, as regProtoRpcCmdHelperMap relies on.
	/// </summary>
	public class ArmyBossProtoRpcCmdHelper : net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper
	{
		public ArmyBossProtoRpcCmdHelper ()
		{
		}
		
		/// <summary>
		/// Despite the name, this accepts either the request or the response of a pair and returns
		/// the same code for both. For example, an ArmyBossChallengeArmyBossProtoBufResponse yields
		/// 270005, just as its request does.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			// The tests run top to bottom using `is`, so the first pair whose request or response
			// type matches decides the code that is returned.
			if ((obj is ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest) || (obj is ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse)) { 
				return 270001; 
			}
			if ((obj is ArmyBossGetArmyBossRaidDetailProtoBufRequest) || (obj is ArmyBossGetArmyBossRaidDetailProtoBufResponse)) { 
				return 270002; 
			}
			if ((obj is ArmyBossSpoliateOtherPlayerProtoBufRequest) || (obj is ArmyBossSpoliateOtherPlayerProtoBufResponse)) { 
				return 270004; 
			}
			if ((obj is ArmyBossChallengeArmyBossProtoBufRequest) || (obj is ArmyBossChallengeArmyBossProtoBufResponse)) { 
				return 270005; 
			}
			if ((obj is ArmyBossPushNewestBossHPInfoProtoBufRequest) || (obj is ArmyBossPushNewestBossHPInfoProtoBufResponse)) { 
				return 270006; 
			}
			if ((obj is ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest) || (obj is ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse)) { 
				return 270007; 
			}
			if ((obj is ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest) || (obj is ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse)) { 
				return 270008; 
			}
			if ((obj is ArmyBossGetAvailableSpoliateListProtoBufRequest) || (obj is ArmyBossGetAvailableSpoliateListProtoBufResponse)) { 
				return 270009; 
			}
			if ((obj is ArmyBossArmyBossChallengeResultUploadProtoBufRequest) || (obj is ArmyBossArmyBossChallengeResultUploadProtoBufResponse)) { 
				return 270010; 
			}
			if ((obj is ArmyBossArmyBossSpoliateResultUploadProtoBufRequest) || (obj is ArmyBossArmyBossSpoliateResultUploadProtoBufResponse)) { 
				return 270011; 
			}
			// -2499 is returned for any object that is not one of the twenty listed types. This
			// includes null, because `is` evaluates to false for a null reference.
			return -2499; 
		}
	
		/// <summary>
		/// Picks the request type for cmd and has protobuf-net read it from a MemoryStream wrapped
		/// around bytes. The result is typed only as IExtensible, so callers must cast it to the
		/// concrete request class that belongs to cmd.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufRequestFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes)
		{
			// Any exception raised while decoding is logged through Unity's Debug.LogException and
			// then swallowed. Examples are malformed bytes or a null array handed to the
			// MemoryStream constructor. A decoding failure therefore reaches the caller only as a
			// null return value.
			try { 
				switch (cmd) { 
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDRANKINFOLIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDDETAIL:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidDetailProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_SPOLIATEOTHERPLAYER:
						return ProtoBuf.Serializer.Deserialize<ArmyBossSpoliateOtherPlayerProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_CHALLENGEARMYBOSS:
						return ProtoBuf.Serializer.Deserialize<ArmyBossChallengeArmyBossProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_PUSHNEWESTBOSSHPINFO:
						return ProtoBuf.Serializer.Deserialize<ArmyBossPushNewestBossHPInfoProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONRANKLIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONTOTALRANKLIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETAVAILABLESPOLIATELIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetAvailableSpoliateListProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSCHALLENGERESULTUPLOAD:
						return ProtoBuf.Serializer.Deserialize<ArmyBossArmyBossChallengeResultUploadProtoBufRequest>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSSPOLIATERESULTUPLOAD:
						return ProtoBuf.Serializer.Deserialize<ArmyBossArmyBossSpoliateResultUploadProtoBufRequest>(new MemoryStream(bytes));
					// Commands outside the army boss set break out of the switch and return null
					// without logging anything. Callers therefore cannot tell an unknown command
					// apart from a failed decode.
					default:
						break;
				}
			} catch(Exception e) {
				 Debug.LogException(e);
			}
			return null;
		}
	
		/// <summary>
		/// Mirror of getProtoBufRequestFrom for the reply side. It uses the same command switch,
		/// but each case decodes the matching Response type instead. It returns null on a decoding
		/// error (after logging) and on an unknown command.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufResponseFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes)
		{
			try { 
				switch (cmd) { 
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDRANKINFOLIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDDETAIL:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidDetailProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_SPOLIATEOTHERPLAYER:
						return ProtoBuf.Serializer.Deserialize<ArmyBossSpoliateOtherPlayerProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_CHALLENGEARMYBOSS:
						return ProtoBuf.Serializer.Deserialize<ArmyBossChallengeArmyBossProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_PUSHNEWESTBOSSHPINFO:
						return ProtoBuf.Serializer.Deserialize<ArmyBossPushNewestBossHPInfoProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONRANKLIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONTOTALRANKLIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETAVAILABLESPOLIATELIST:
						return ProtoBuf.Serializer.Deserialize<ArmyBossGetAvailableSpoliateListProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSCHALLENGERESULTUPLOAD:
						return ProtoBuf.Serializer.Deserialize<ArmyBossArmyBossChallengeResultUploadProtoBufResponse>(new MemoryStream(bytes));
					case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSSPOLIATERESULTUPLOAD:
						return ProtoBuf.Serializer.Deserialize<ArmyBossArmyBossSpoliateResultUploadProtoBufResponse>(new MemoryStream(bytes));
					default:
						break;
				}
			} catch(Exception e) {
				 // As on the request side, the exception is logged and not rethrown, so the null
				 // return below is the only signal of failure.
				 Debug.LogException(e);
			}
			return null;
		}
	
		/// <summary>
		/// Creates a new, unpopulated request message for cmd, which the caller fills in before
		/// sending. Each call returns a fresh object, so callers do not share instances. There is
		/// no try block here, and an unknown command simply yields null.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCRequest(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd)
		{
			switch (cmd) { 
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDRANKINFOLIST:
					return new ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDDETAIL:
					return new ArmyBossGetArmyBossRaidDetailProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_SPOLIATEOTHERPLAYER:
					return new ArmyBossSpoliateOtherPlayerProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_CHALLENGEARMYBOSS:
					return new ArmyBossChallengeArmyBossProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_PUSHNEWESTBOSSHPINFO:
					return new ArmyBossPushNewestBossHPInfoProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONRANKLIST:
					return new ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONTOTALRANKLIST:
					return new ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETAVAILABLESPOLIATELIST:
					return new ArmyBossGetAvailableSpoliateListProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSCHALLENGERESULTUPLOAD:
					return new ArmyBossArmyBossChallengeResultUploadProtoBufRequest();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSSPOLIATERESULTUPLOAD:
					return new ArmyBossArmyBossSpoliateResultUploadProtoBufRequest();
				default:
					break;
			}
			return null;
		}
	
		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest. It returns a fresh, empty Response object
		/// for each of the ten commands and null for any other command.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCResponse(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd)
		{
			switch (cmd) { 
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDRANKINFOLIST:
					return new ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDDETAIL:
					return new ArmyBossGetArmyBossRaidDetailProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_SPOLIATEOTHERPLAYER:
					return new ArmyBossSpoliateOtherPlayerProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_CHALLENGEARMYBOSS:
					return new ArmyBossChallengeArmyBossProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_PUSHNEWESTBOSSHPINFO:
					return new ArmyBossPushNewestBossHPInfoProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONRANKLIST:
					return new ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONTOTALRANKLIST:
					return new ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETAVAILABLESPOLIATELIST:
					return new ArmyBossGetAvailableSpoliateListProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSCHALLENGERESULTUPLOAD:
					return new ArmyBossArmyBossChallengeResultUploadProtoBufResponse();
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSSPOLIATERESULTUPLOAD:
					return new ArmyBossArmyBossSpoliateResultUploadProtoBufResponse();
				default:
					break;
			}
			return null;
		}
		
		/// <summary>
		/// Registers this same instance under all ten commands, so every army boss lookup in the
		/// map resolves to one shared helper. A null map is silently ignored and nothing is
		/// registered.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd, net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper> map)
		{
			if (null != map) { 
				// Dictionary.Add throws ArgumentException if a key is already present. Calling
				// this twice with the same map, or after another helper has claimed one of these
				// commands, therefore throws partway through. Entries added before the failing key
				// stay in place.
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDRANKINFOLIST, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDDETAIL, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_SPOLIATEOTHERPLAYER, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_CHALLENGEARMYBOSS, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_PUSHNEWESTBOSSHPINFO, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONRANKLIST, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETARMYBOSSRAIDLEGIONTOTALRANKLIST, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_GETAVAILABLESPOLIATELIST, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSCHALLENGERESULTUPLOAD, this);
				map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARMYBOSS_ARMYBOSSSPOLIATERESULTUPLOAD, this);
			}
		}
	}
}
