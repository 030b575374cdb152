/*
 * Translates between the IMBIGBOSS command set and the protobuf message classes for its fifteen
 * request/response pairs. regProtoRpcCmdHelperMap puts this helper under every command key of the
 * set in a shared dictionary, so code holding that map can find the helper for a command. For a
 * given command, the helper either builds an empty request or response object, or deserializes
 * received bytes into the matching type. getCmdFromRequest goes the other way, from a message
 * object to an integer command number. The class has no fields, so one instance can serve every
 * command, and its methods can be called in any order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
	/// <summary>
	/// Implements ProtoRpcCmdHelper for one module. Each of its switches and lists names the same
	/// fifteen commands in the same order, so adding a command means editing all five methods
	/// together.
	/// </summary>
	public class ImBigBossProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Nothing to set up, because every method works only from its arguments.
		/// </summary>
		public ImBigBossProtoRpcCmdHelper(){}
		/// <summary>
		/// Tests the object's runtime type against each pair in turn and returns the number of the
		/// first pair it belongs to. A request and its response share one number, so both
		/// ImBigBossDrawCardProtoBufRequest and ImBigBossDrawCardProtoBufResponse give 150010.
		/// Despite the method name, responses are accepted as well. The numbers run from 150001 to
		/// 150015 in the same order as the TProto_Cmd cases below, but here they are plain ints,
		/// and nothing in this method ties them to the enum.
		/// </summary>
		public int getCmdFromRequest(object obj){
			if(obj is ImBigBossGetUserInfoProtoBufRequest || obj is ImBigBossGetUserInfoProtoBufResponse)
			{
				return 150001;
			}
			if(obj is ImBigBossStartMatchProtoBufRequest || obj is ImBigBossStartMatchProtoBufResponse)
			{
				return 150002;
			}
			if(obj is ImBigBossOnMatchFinishProtoBufRequest || obj is ImBigBossOnMatchFinishProtoBufResponse)
			{
				return 150003;
			}
			if(obj is ImBigBossPKReadyProtoBufRequest || obj is ImBigBossPKReadyProtoBufResponse)
			{
				return 150004;
			}
			if(obj is ImBigBossOnPKGoProtoBufRequest || obj is ImBigBossOnPKGoProtoBufResponse)
			{
				return 150005;
			}
			if(obj is ImBigBossreportResultPVPProtoBufRequest || obj is ImBigBossreportResultPVPProtoBufResponse)
			{
				return 150006;
			}
			if(obj is ImBigBossExitPKProtoBufRequest || obj is ImBigBossExitPKProtoBufResponse)
			{
				return 150007;
			}
			if(obj is ImBigBossGetUnlockBossListProtoBufRequest || obj is ImBigBossGetUnlockBossListProtoBufResponse)
			{
				return 150008;
			}
			if(obj is ImBigBossSaveAttackMechasProtoBufRequest || obj is ImBigBossSaveAttackMechasProtoBufResponse)
			{
				return 150009;
			}
			if(obj is ImBigBossDrawCardProtoBufRequest || obj is ImBigBossDrawCardProtoBufResponse)
			{
				return 150010;
			}
			if(obj is ImBigBossDrawCardUpdateProtoBufRequest || obj is ImBigBossDrawCardUpdateProtoBufResponse)
			{
				return 150011;
			}
			if(obj is ImBigBossStartFightUpdateProtoBufRequest || obj is ImBigBossStartFightUpdateProtoBufResponse)
			{
				return 150012;
			}
			if(obj is ImBigBossShowFightResultUpdateProtoBufRequest || obj is ImBigBossShowFightResultUpdateProtoBufResponse)
			{
				return 150013;
			}
			if(obj is ImBigBossGetRewardByHandProtoBufRequest || obj is ImBigBossGetRewardByHandProtoBufResponse)
			{
				return 150014;
			}
			if(obj is ImBigBossCancelMatchProtoBufRequest || obj is ImBigBossCancelMatchProtoBufResponse)
			{
				return 150015;
			}
			// Reached for null, since an is-test is false for null, and for any object outside the
			// fifteen pairs, so -2499 marks an object this helper does not know.
			return -2499;
		}
		
		/// <summary>
		/// Chooses the request type from cmd and reads the whole byte array through a MemoryStream
		/// with protobuf-net. The result is typed only as IExtensible, so the caller casts it to
		/// the request class that matches cmd.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes){
			try{
				// Only this module's fifteen commands have cases; any other value skips the switch
				// and returns null without logging anything.
				switch(cmd)
				{
					 case TProto_Cmd.IMBIGBOSS_GETUSERINFO:
						// An empty array is a valid protobuf message, so it gives a request whose
						// fields all hold their default values rather than null.
						return ProtoBuf.Serializer.Deserialize<ImBigBossGetUserInfoProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_STARTMATCH:
						return ProtoBuf.Serializer.Deserialize<ImBigBossStartMatchProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_ONMATCHFINISH:
						return ProtoBuf.Serializer.Deserialize<ImBigBossOnMatchFinishProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_PKREADY:
						return ProtoBuf.Serializer.Deserialize<ImBigBossPKReadyProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_ONPKGO:
						return ProtoBuf.Serializer.Deserialize<ImBigBossOnPKGoProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_REPORTRESULTPVP:
						return ProtoBuf.Serializer.Deserialize<ImBigBossreportResultPVPProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_EXITPK:
						return ProtoBuf.Serializer.Deserialize<ImBigBossExitPKProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_GETUNLOCKBOSSLIST:
						return ProtoBuf.Serializer.Deserialize<ImBigBossGetUnlockBossListProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_SAVEATTACKMECHAS:
						return ProtoBuf.Serializer.Deserialize<ImBigBossSaveAttackMechasProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_DRAWCARD:
						return ProtoBuf.Serializer.Deserialize<ImBigBossDrawCardProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_DRAWCARDUPDATE:
						return ProtoBuf.Serializer.Deserialize<ImBigBossDrawCardUpdateProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_STARTFIGHTUPDATE:
						return ProtoBuf.Serializer.Deserialize<ImBigBossStartFightUpdateProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_SHOWFIGHTRESULTUPDATE:
						return ProtoBuf.Serializer.Deserialize<ImBigBossShowFightResultUpdateProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_GETREWARDBYHAND:
						return ProtoBuf.Serializer.Deserialize<ImBigBossGetRewardByHandProtoBufRequest>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_CANCELMATCH:
						return ProtoBuf.Serializer.Deserialize<ImBigBossCancelMatchProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception e){Debug.LogException(e);}
			// Null arrives here either from an unknown command or after a logged exception. A null
			// bytes array throws in the MemoryStream constructor inside the try, so it also ends
			// here, and the caller cannot tell these cases apart.
			return null;
		}
		
		/// <summary>
		/// Decodes bytes into the response type for cmd, with the same failure handling as
		/// getProtoBufRequestFrom. The same command value selects either method, so the caller has
		/// to know whether the bytes hold a request or a response.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes){
			try{
				// The cases match getProtoBufRequestFrom one for one, each naming the Response
				// class of the same pair.
				switch(cmd)
				{
					 case TProto_Cmd.IMBIGBOSS_GETUSERINFO:
						return ProtoBuf.Serializer.Deserialize<ImBigBossGetUserInfoProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_STARTMATCH:
						return ProtoBuf.Serializer.Deserialize<ImBigBossStartMatchProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_ONMATCHFINISH:
						return ProtoBuf.Serializer.Deserialize<ImBigBossOnMatchFinishProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_PKREADY:
						return ProtoBuf.Serializer.Deserialize<ImBigBossPKReadyProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_ONPKGO:
						return ProtoBuf.Serializer.Deserialize<ImBigBossOnPKGoProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_REPORTRESULTPVP:
						return ProtoBuf.Serializer.Deserialize<ImBigBossreportResultPVPProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_EXITPK:
						return ProtoBuf.Serializer.Deserialize<ImBigBossExitPKProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_GETUNLOCKBOSSLIST:
						return ProtoBuf.Serializer.Deserialize<ImBigBossGetUnlockBossListProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_SAVEATTACKMECHAS:
						return ProtoBuf.Serializer.Deserialize<ImBigBossSaveAttackMechasProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_DRAWCARD:
						return ProtoBuf.Serializer.Deserialize<ImBigBossDrawCardProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_DRAWCARDUPDATE:
						return ProtoBuf.Serializer.Deserialize<ImBigBossDrawCardUpdateProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_STARTFIGHTUPDATE:
						return ProtoBuf.Serializer.Deserialize<ImBigBossStartFightUpdateProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_SHOWFIGHTRESULTUPDATE:
						return ProtoBuf.Serializer.Deserialize<ImBigBossShowFightResultUpdateProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_GETREWARDBYHAND:
						return ProtoBuf.Serializer.Deserialize<ImBigBossGetRewardByHandProtoBufResponse>(new MemoryStream(bytes));
					 case TProto_Cmd.IMBIGBOSS_CANCELMATCH:
						return ProtoBuf.Serializer.Deserialize<ImBigBossCancelMatchProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception e){Debug.LogException(e);}
			return null;
		}
		/// <summary>
		/// Returns a new, empty request object for cmd on every call, reading no bytes. There is no
		/// try/catch here because the cases only call constructors.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd){
			switch(cmd)
			{
				 case TProto_Cmd.IMBIGBOSS_GETUSERINFO:
				 	return new ImBigBossGetUserInfoProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_STARTMATCH:
				 	return new ImBigBossStartMatchProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_ONMATCHFINISH:
				 	return new ImBigBossOnMatchFinishProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_PKREADY:
				 	return new ImBigBossPKReadyProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_ONPKGO:
				 	return new ImBigBossOnPKGoProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_REPORTRESULTPVP:
				 	return new ImBigBossreportResultPVPProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_EXITPK:
				 	return new ImBigBossExitPKProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_GETUNLOCKBOSSLIST:
				 	return new ImBigBossGetUnlockBossListProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_SAVEATTACKMECHAS:
				 	return new ImBigBossSaveAttackMechasProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_DRAWCARD:
				 	return new ImBigBossDrawCardProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_DRAWCARDUPDATE:
				 	return new ImBigBossDrawCardUpdateProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_STARTFIGHTUPDATE:
				 	return new ImBigBossStartFightUpdateProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_SHOWFIGHTRESULTUPDATE:
				 	return new ImBigBossShowFightResultUpdateProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_GETREWARDBYHAND:
				 	return new ImBigBossGetRewardByHandProtoBufRequest();
				 case TProto_Cmd.IMBIGBOSS_CANCELMATCH:
				 	return new ImBigBossCancelMatchProtoBufRequest();
			}
			// Commands outside this set give null, so a caller that looked up the wrong helper
			// gets null here rather than an exception.
			return null;
		}
		
		/// <summary>
		/// The response counterpart of newProtoBufRPCRequest: a fresh, empty instance per call,
		/// with null for unknown commands.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd){
			switch(cmd)
			{
				 case TProto_Cmd.IMBIGBOSS_GETUSERINFO:
				 	return new ImBigBossGetUserInfoProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_STARTMATCH:
				 	return new ImBigBossStartMatchProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_ONMATCHFINISH:
				 	return new ImBigBossOnMatchFinishProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_PKREADY:
				 	return new ImBigBossPKReadyProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_ONPKGO:
				 	return new ImBigBossOnPKGoProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_REPORTRESULTPVP:
				 	return new ImBigBossreportResultPVPProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_EXITPK:
				 	return new ImBigBossExitPKProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_GETUNLOCKBOSSLIST:
				 	return new ImBigBossGetUnlockBossListProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_SAVEATTACKMECHAS:
				 	return new ImBigBossSaveAttackMechasProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_DRAWCARD:
				 	return new ImBigBossDrawCardProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_DRAWCARDUPDATE:
				 	return new ImBigBossDrawCardUpdateProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_STARTFIGHTUPDATE:
				 	return new ImBigBossStartFightUpdateProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_SHOWFIGHTRESULTUPDATE:
				 	return new ImBigBossShowFightResultUpdateProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_GETREWARDBYHAND:
				 	return new ImBigBossGetRewardByHandProtoBufResponse();
				 case TProto_Cmd.IMBIGBOSS_CANCELMATCH:
				 	return new ImBigBossCancelMatchProtoBufResponse();
			}
			// As in the request builder, null here means cmd is not one of the fifteen commands
			// handled above.
			return null;
		}
		
		/// <summary>
		/// Registers this same instance under all fifteen command keys, so a later lookup by any
		/// IMBIGBOSS command returns this helper, which then decodes or builds messages for that
		/// command.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map){
			// A null map is skipped silently, and nothing is registered.
			if(map != null){
				// Dictionary.Add throws ArgumentException when a key is already present. Calling
				// this twice with one map, or after another helper has taken one of these keys,
				// stops at the first duplicate, and any keys added before it stay in the map.
				map.Add(TProto_Cmd.IMBIGBOSS_GETUSERINFO, this);
				map.Add(TProto_Cmd.IMBIGBOSS_STARTMATCH, this);
				map.Add(TProto_Cmd.IMBIGBOSS_ONMATCHFINISH, this);
				map.Add(TProto_Cmd.IMBIGBOSS_PKREADY, this);
				map.Add(TProto_Cmd.IMBIGBOSS_ONPKGO, this);
				map.Add(TProto_Cmd.IMBIGBOSS_REPORTRESULTPVP, this);
				map.Add(TProto_Cmd.IMBIGBOSS_EXITPK, this);
				map.Add(TProto_Cmd.IMBIGBOSS_GETUNLOCKBOSSLIST, this);
				map.Add(TProto_Cmd.IMBIGBOSS_SAVEATTACKMECHAS, this);
				map.Add(TProto_Cmd.IMBIGBOSS_DRAWCARD, this);
				map.Add(TProto_Cmd.IMBIGBOSS_DRAWCARDUPDATE, this);
				map.Add(TProto_Cmd.IMBIGBOSS_STARTFIGHTUPDATE, this);
				map.Add(TProto_Cmd.IMBIGBOSS_SHOWFIGHTRESULTUPDATE, this);
				map.Add(TProto_Cmd.IMBIGBOSS_GETREWARDBYHAND, this);
				// These keys must match the switch cases above; a command registered here but
				// missing from a switch would route to this helper and then get null back.
				map.Add(TProto_Cmd.IMBIGBOSS_CANCELMATCH, this);
			}
		}
	}
}
