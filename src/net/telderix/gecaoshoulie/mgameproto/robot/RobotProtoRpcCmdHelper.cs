/*
 * Maps each robot-feature RPC command to its protobuf message types, so a shared RPC layer can
 * build, decode and identify robot requests and responses without knowing the concrete classes.
 * regProtoRpcCmdHelperMap stores this instance in a dictionary keyed by command. Code that holds
 * that dictionary can then call getProtoBufRequestFrom or getProtoBufResponseFrom to turn received
 * bytes into a typed message. It can also call newProtoBufRPCRequest or newProtoBufRPCResponse to
 * get an empty message to fill. getCmdFromRequest goes the other way, from a message object back
 * to an integer command code. The thirteen commands are listed separately in every method, so
 * adding or removing one means editing each list to keep them in step.
 */
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.robot;

namespace net.telderix.gecaoshoulie.mgameproto.robot {



    /// <summary>
    /// The class holds no state, so one instance can serve every robot command it registers.
    /// </summary>
    public class RobotProtoRpcCmdHelper : ProtoRpcCmdHelper {
	
				
		/// <summary>
		/// Matches by runtime type with "is", so a request and its response yield the same code.
		/// For example, both RobotPartStarUpProtoBufRequest and RobotPartStarUpProtoBufResponse
		/// give 13000003. A null argument fails every check and falls through to the fallback
		/// value.
		/// </summary>
		public int getCmdFromRequest(object obj) {
			if(obj is RobotGetRobotTotalInfoProtoBufRequest || obj is RobotGetRobotTotalInfoProtoBufResponse) {
				return 13000001;
			}
			if(obj is RobotEquipmentLevelUpProtoBufRequest || obj is RobotEquipmentLevelUpProtoBufResponse) {
				return 13000002;
			}
			if(obj is RobotPartStarUpProtoBufRequest || obj is RobotPartStarUpProtoBufResponse) {
				return 13000003;
			}
			if(obj is RobotRobotRenameProtoBufRequest || obj is RobotRobotRenameProtoBufResponse) {
				return 13000004;
			}
			if(obj is RobotMountEquipmentProtoBufRequest || obj is RobotMountEquipmentProtoBufResponse) {
				return 13000005;
			}
			if(obj is RobotUnMountEquipmentProtoBufRequest || obj is RobotUnMountEquipmentProtoBufResponse) {
				return 13000006;
			}
			if(obj is RobotSaleEquipmentProtoBufRequest || obj is RobotSaleEquipmentProtoBufResponse) {
				return 13000007;
			}
			if(obj is RobotStartQualifyingMatchProtoBufRequest || obj is RobotStartQualifyingMatchProtoBufResponse) {
				return 13000008;
			}
			if(obj is RobotReportQualifyingMatchProtoBufRequest || obj is RobotReportQualifyingMatchProtoBufResponse) {
				return 13000009;
			}
			if(obj is RobotSelectRankingRobotProtoBufRequest || obj is RobotSelectRankingRobotProtoBufResponse) {
				return 13000010;
			}
			if(obj is RobotSelectCommonRobotProtoBufRequest || obj is RobotSelectCommonRobotProtoBufResponse) {
				return 13000011;
			}
			if(obj is RobotCancelQualifyingMatchProtoBufRequest || obj is RobotCancelQualifyingMatchProtoBufResponse) {
				return 13000012;
			}
			if(obj is RobotGetRankListProtoBufRequest || obj is RobotGetRankListProtoBufResponse) {
				return 13000013;
			}
			// Returned for any object that is not one of the thirteen robot request or response
			// types, including null.
			return -2499;
		}
		
		/// <summary>
		/// Picks the request type from cmd and lets protobuf-net read it from a stream wrapped
		/// around bytes. The result comes back typed as IExtensible, so the caller must cast it to
		/// the concrete request type it expects.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes) {
			// A null bytes array makes the MemoryStream constructor throw, and malformed data
			// makes deserialization throw. Both land in the catch below instead of reaching the
			// caller.
			try {
				switch(cmd) {
				case TProto_Cmd.ROBOT_GETROBOTTOTALINFO:
					return Serializer.Deserialize<RobotGetRobotTotalInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_EQUIPMENTLEVELUP:
					return Serializer.Deserialize<RobotEquipmentLevelUpProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_PARTSTARUP:
					return Serializer.Deserialize<RobotPartStarUpProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_ROBOTRENAME:
					return Serializer.Deserialize<RobotRobotRenameProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_MOUNTEQUIPMENT:
					return Serializer.Deserialize<RobotMountEquipmentProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_UNMOUNTEQUIPMENT:
					return Serializer.Deserialize<RobotUnMountEquipmentProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_SALEEQUIPMENT:
					return Serializer.Deserialize<RobotSaleEquipmentProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_STARTQUALIFYINGMATCH:
					return Serializer.Deserialize<RobotStartQualifyingMatchProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_REPORTQUALIFYINGMATCH:
					return Serializer.Deserialize<RobotReportQualifyingMatchProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_SELECTRANKINGROBOT:
					return Serializer.Deserialize<RobotSelectRankingRobotProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_SELECTCOMMONROBOT:
					return Serializer.Deserialize<RobotSelectCommonRobotProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_CANCELQUALIFYINGMATCH:
					return Serializer.Deserialize<RobotCancelQualifyingMatchProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_GETRANKLIST:
					return Serializer.Deserialize<RobotGetRankListProtoBufRequest>(new System.IO.MemoryStream(bytes));	
				}
			} catch(System.Exception e) {
				// The exception goes only to the Unity log. The caller sees just the null returned
				// below and cannot tell a decoding failure from an unknown command.
				UnityEngine.Debug.LogException(e);
			}
			// Reached when cmd is not one of the thirteen robot commands or when decoding threw.
			return null;
		}

		/// <summary>
		/// Mirrors getProtoBufRequestFrom for the reply direction, with the same commands and the
		/// same error handling. Each case reads the matching Response type instead, so request
		/// bytes passed here are read as the response message.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes) {
			try {
				switch(cmd) {
				case TProto_Cmd.ROBOT_GETROBOTTOTALINFO:
					return Serializer.Deserialize<RobotGetRobotTotalInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_EQUIPMENTLEVELUP:
					return Serializer.Deserialize<RobotEquipmentLevelUpProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_PARTSTARUP:
					return Serializer.Deserialize<RobotPartStarUpProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_ROBOTRENAME:
					return Serializer.Deserialize<RobotRobotRenameProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_MOUNTEQUIPMENT:
					return Serializer.Deserialize<RobotMountEquipmentProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_UNMOUNTEQUIPMENT:
					return Serializer.Deserialize<RobotUnMountEquipmentProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_SALEEQUIPMENT:
					return Serializer.Deserialize<RobotSaleEquipmentProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_STARTQUALIFYINGMATCH:
					return Serializer.Deserialize<RobotStartQualifyingMatchProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_REPORTQUALIFYINGMATCH:
					return Serializer.Deserialize<RobotReportQualifyingMatchProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_SELECTRANKINGROBOT:
					return Serializer.Deserialize<RobotSelectRankingRobotProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_SELECTCOMMONROBOT:
					return Serializer.Deserialize<RobotSelectCommonRobotProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_CANCELQUALIFYINGMATCH:
					return Serializer.Deserialize<RobotCancelQualifyingMatchProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				case TProto_Cmd.ROBOT_GETRANKLIST:
					return Serializer.Deserialize<RobotGetRankListProtoBufResponse>(new System.IO.MemoryStream(bytes));	
				}
			} catch(System.Exception e) {
				UnityEngine.Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Returns a fresh, default-initialized request for cmd, for the caller to fill in. Each
		/// call creates a new object, so instances are not shared between calls.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd) {
			switch(cmd) {
			case TProto_Cmd.ROBOT_GETROBOTTOTALINFO:
				return new RobotGetRobotTotalInfoProtoBufRequest();
			case TProto_Cmd.ROBOT_EQUIPMENTLEVELUP:
				return new RobotEquipmentLevelUpProtoBufRequest();
			case TProto_Cmd.ROBOT_PARTSTARUP:
				return new RobotPartStarUpProtoBufRequest();
			case TProto_Cmd.ROBOT_ROBOTRENAME:
				return new RobotRobotRenameProtoBufRequest();
			case TProto_Cmd.ROBOT_MOUNTEQUIPMENT:
				return new RobotMountEquipmentProtoBufRequest();
			case TProto_Cmd.ROBOT_UNMOUNTEQUIPMENT:
				return new RobotUnMountEquipmentProtoBufRequest();
			case TProto_Cmd.ROBOT_SALEEQUIPMENT:
				return new RobotSaleEquipmentProtoBufRequest();
			case TProto_Cmd.ROBOT_STARTQUALIFYINGMATCH:
				return new RobotStartQualifyingMatchProtoBufRequest();
			case TProto_Cmd.ROBOT_REPORTQUALIFYINGMATCH:
				return new RobotReportQualifyingMatchProtoBufRequest();
			case TProto_Cmd.ROBOT_SELECTRANKINGROBOT:
				return new RobotSelectRankingRobotProtoBufRequest();
			case TProto_Cmd.ROBOT_SELECTCOMMONROBOT:
				return new RobotSelectCommonRobotProtoBufRequest();
			case TProto_Cmd.ROBOT_CANCELQUALIFYINGMATCH:
				return new RobotCancelQualifyingMatchProtoBufRequest();
			case TProto_Cmd.ROBOT_GETRANKLIST:
				return new RobotGetRankListProtoBufRequest();
			}
			// Null means cmd is not one of the robot commands listed above.
			return null;
		}

		/// <summary>
		/// Same as newProtoBufRPCRequest, but builds a new Response object for cmd; it returns null
		/// for any command outside the thirteen robot ones.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd) {
			switch(cmd) {
			case TProto_Cmd.ROBOT_GETROBOTTOTALINFO:
				return new RobotGetRobotTotalInfoProtoBufResponse();
			case TProto_Cmd.ROBOT_EQUIPMENTLEVELUP:
				return new RobotEquipmentLevelUpProtoBufResponse();
			case TProto_Cmd.ROBOT_PARTSTARUP:
				return new RobotPartStarUpProtoBufResponse();
			case TProto_Cmd.ROBOT_ROBOTRENAME:
				return new RobotRobotRenameProtoBufResponse();
			case TProto_Cmd.ROBOT_MOUNTEQUIPMENT:
				return new RobotMountEquipmentProtoBufResponse();
			case TProto_Cmd.ROBOT_UNMOUNTEQUIPMENT:
				return new RobotUnMountEquipmentProtoBufResponse();
			case TProto_Cmd.ROBOT_SALEEQUIPMENT:
				return new RobotSaleEquipmentProtoBufResponse();
			case TProto_Cmd.ROBOT_STARTQUALIFYINGMATCH:
				return new RobotStartQualifyingMatchProtoBufResponse();
			case TProto_Cmd.ROBOT_REPORTQUALIFYINGMATCH:
				return new RobotReportQualifyingMatchProtoBufResponse();
			case TProto_Cmd.ROBOT_SELECTRANKINGROBOT:
				return new RobotSelectRankingRobotProtoBufResponse();
			case TProto_Cmd.ROBOT_SELECTCOMMONROBOT:
				return new RobotSelectCommonRobotProtoBufResponse();
			case TProto_Cmd.ROBOT_CANCELQUALIFYINGMATCH:
				return new RobotCancelQualifyingMatchProtoBufResponse();
			case TProto_Cmd.ROBOT_GETRANKLIST:
				return new RobotGetRankListProtoBufResponse();
			}
			return null;
		}

		/// <summary>
		/// Registers this helper under each of its thirteen commands, so a lookup by any robot
		/// command returns this instance and reaches the methods above.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map ) {
			// A null map is ignored silently and nothing is registered.
			if(map != null) {
				// Dictionary.Add throws ArgumentException on a key already present. Calling this
				// twice on one map, or after another helper has claimed a robot command, therefore
				// fails partway. The keys added before the duplicate stay in the map.
				map.Add(TProto_Cmd.ROBOT_GETROBOTTOTALINFO, this);
				map.Add(TProto_Cmd.ROBOT_EQUIPMENTLEVELUP, this);
				map.Add(TProto_Cmd.ROBOT_PARTSTARUP, this);
				map.Add(TProto_Cmd.ROBOT_ROBOTRENAME, this);
				map.Add(TProto_Cmd.ROBOT_MOUNTEQUIPMENT, this);
				map.Add(TProto_Cmd.ROBOT_UNMOUNTEQUIPMENT, this);
				map.Add(TProto_Cmd.ROBOT_SALEEQUIPMENT, this);
				map.Add(TProto_Cmd.ROBOT_STARTQUALIFYINGMATCH, this);
				map.Add(TProto_Cmd.ROBOT_REPORTQUALIFYINGMATCH, this);
				map.Add(TProto_Cmd.ROBOT_SELECTRANKINGROBOT, this);
				map.Add(TProto_Cmd.ROBOT_SELECTCOMMONROBOT, this);
				map.Add(TProto_Cmd.ROBOT_CANCELQUALIFYINGMATCH, this);
				map.Add(TProto_Cmd.ROBOT_GETRANKLIST, this);
			}
		}
    }
}
