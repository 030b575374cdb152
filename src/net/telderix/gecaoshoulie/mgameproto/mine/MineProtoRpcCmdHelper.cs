/*
 * Maps the mine feature's eleven RPC commands to their protobuf request and response message
 * classes. getCmdFromRequest turns a message object into a numeric command code, the two
 * deserialize methods turn a TProto_Cmd plus raw bytes into the matching message, and the two
 * factory methods create empty messages for a command. regProtoRpcCmdHelperMap stores this
 * instance in a shared dictionary under every mine command, so a lookup by any of those commands
 * finds this helper. An unmatched command yields null, and an unmatched object yields -2499.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
	/// <summary>
	/// Holds no fields, so one instance can serve every mine command it registers.
	/// </summary>
	public class MineProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public MineProtoRpcCmdHelper ()
		{
		}

		/// <summary>
		/// A request and its response share one code, so a MinePickUpDiamondProtoBufResponse gives
		/// 9000007 just as the request does. The type checks run in order and the first match wins.
		/// </summary>
		public int getCmdFromRequest(System.Object obj){
			if (obj is MineGetTotalInfoProtoBufRequest || obj is MineGetTotalInfoProtoBufResponse) {
				return 9000001;
			} else if (obj is MineStartOccupyFightProtoBufRequest || obj is MineStartOccupyFightProtoBufResponse) {
				return 9000002;
			} else if (obj is MineSeportOccupyFightProtoBufRequest || obj is MineSeportOccupyFightProtoBufResponse) {
				return 9000003;
			} else if (obj is MineGetMyInfoProtoBufRequest || obj is MineGetMyInfoProtoBufResponse) {
				return 9000004;
			} else if (obj is MineGetMineAreaInfoProtoBufRequest || obj is MineGetMineAreaInfoProtoBufResponse) {
				return 9000005;
			} else if (obj is MinePickUpDarkMineProtoBufRequest || obj is MinePickUpDarkMineProtoBufResponse) {
				return 9000006;
			} else if (obj is MinePickUpDiamondProtoBufRequest || obj is MinePickUpDiamondProtoBufResponse) {
				return 9000007;
			} else if (obj is MineInviteFriendProtoBufRequest || obj is MineInviteFriendProtoBufResponse) {
				return 9000008;
			} else if (obj is MineCancelFriendProtoBufRequest || obj is MineCancelFriendProtoBufResponse) {
				return 9000009;
			} else if (obj is MineGetRevengeListProtoBufRequest || obj is MineGetRevengeListProtoBufResponse) {
				return 9000010;
			} else if (obj is MineCheckPositionStatusProtoBufRequest || obj is MineCheckPositionStatusProtoBufResponse) {
				return 9000011;
			} 
			// Reached for any other type and for null, since an `is` test on null is false.
			return -2499;
		}

		/// <summary>
		/// Each call wraps the bytes in a new MemoryStream and deserializes them into the request
		/// class chosen by the command. Any exception, such as ArgumentNullException from the
		/// MemoryStream constructor when bytes is null, is logged through Unity and swallowed.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd,byte[] bytes){
			try {
				switch (cmd) {
					case TProto_Cmd.MINE_GETTOTALINFO:
						return Serializer.Deserialize<MineGetTotalInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_STARTOCCUPYFIGHT:
						return Serializer.Deserialize<MineStartOccupyFightProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_SEPORTOCCUPYFIGHT:
						return Serializer.Deserialize<MineSeportOccupyFightProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_GETMYINFO:
						return Serializer.Deserialize<MineGetMyInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_GETMINEAREAINFO:
						return Serializer.Deserialize<MineGetMineAreaInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_PICKUPDARKMINE:
						return Serializer.Deserialize<MinePickUpDarkMineProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_PICKUPDIAMOND:
						return Serializer.Deserialize<MinePickUpDiamondProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_INVITEFRIEND:
						return Serializer.Deserialize<MineInviteFriendProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_CANCELFRIEND:
						return Serializer.Deserialize<MineCancelFriendProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_GETREVENGELIST:
						return Serializer.Deserialize<MineGetRevengeListProtoBufRequest>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_CHECKPOSITIONSTATUS:
						return Serializer.Deserialize<MineCheckPositionStatusProtoBufRequest>(new System.IO.MemoryStream(bytes));
				} 
			} catch (System.Exception e) {
				UnityEngine.Debug.LogException (e);
			}
			// Null here means either the command is not one of the eleven mine commands or
			// deserialization threw. Callers cannot tell these cases apart from the return value.
			return null;
		}

		/// <summary>
		/// Takes the same command values as getProtoBufRequestFrom but deserializes into the
		/// response classes. The caller picks the method by message direction, because the command
		/// alone does not say whether the bytes hold a request or a response.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd,byte[] bytes){
			try {
				switch (cmd) {
					case TProto_Cmd.MINE_GETTOTALINFO:
						return Serializer.Deserialize<MineGetTotalInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_STARTOCCUPYFIGHT:
						return Serializer.Deserialize<MineStartOccupyFightProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_SEPORTOCCUPYFIGHT:
						return Serializer.Deserialize<MineSeportOccupyFightProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_GETMYINFO:
						return Serializer.Deserialize<MineGetMyInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_GETMINEAREAINFO:
						return Serializer.Deserialize<MineGetMineAreaInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_PICKUPDARKMINE:
						return Serializer.Deserialize<MinePickUpDarkMineProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_PICKUPDIAMOND:
						return Serializer.Deserialize<MinePickUpDiamondProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_INVITEFRIEND:
						return Serializer.Deserialize<MineInviteFriendProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_CANCELFRIEND:
						return Serializer.Deserialize<MineCancelFriendProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_GETREVENGELIST:
						return Serializer.Deserialize<MineGetRevengeListProtoBufResponse>(new System.IO.MemoryStream(bytes));
					case TProto_Cmd.MINE_CHECKPOSITIONSTATUS:
						return Serializer.Deserialize<MineCheckPositionStatusProtoBufResponse>(new System.IO.MemoryStream(bytes));
				} 
			} catch (System.Exception e) {
				UnityEngine.Debug.LogException (e);
			}
			// As in the request method, null covers both an unknown command and a logged
			// deserialization failure.
			return null;
		}

		/// <summary>
		/// Returns a new request with default field values for the caller to fill before sending.
		/// There is no try block because only constructors run here.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd){
			switch (cmd) {
				case TProto_Cmd.MINE_GETTOTALINFO:
					return new MineGetTotalInfoProtoBufRequest();
				case TProto_Cmd.MINE_STARTOCCUPYFIGHT:
					return new MineStartOccupyFightProtoBufRequest();
				case TProto_Cmd.MINE_SEPORTOCCUPYFIGHT:
					return new MineSeportOccupyFightProtoBufRequest();
				case TProto_Cmd.MINE_GETMYINFO:
					return new MineGetMyInfoProtoBufRequest();
				case TProto_Cmd.MINE_GETMINEAREAINFO:
					return new MineGetMineAreaInfoProtoBufRequest();
				case TProto_Cmd.MINE_PICKUPDARKMINE:
					return new MinePickUpDarkMineProtoBufRequest();
				case TProto_Cmd.MINE_PICKUPDIAMOND:
					return new MinePickUpDiamondProtoBufRequest();
				case TProto_Cmd.MINE_INVITEFRIEND:
					return new MineInviteFriendProtoBufRequest();
				case TProto_Cmd.MINE_CANCELFRIEND:
					return new MineCancelFriendProtoBufRequest();
				case TProto_Cmd.MINE_GETREVENGELIST:
					return new MineGetRevengeListProtoBufRequest();
				case TProto_Cmd.MINE_CHECKPOSITIONSTATUS:
					return new MineCheckPositionStatusProtoBufRequest();
			} 
			// Commands outside the mine set give null rather than throwing.
			return null;
		}

		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, which gives an empty message for the
		/// given command.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd){
			switch (cmd) {
				case TProto_Cmd.MINE_GETTOTALINFO:
					return new MineGetTotalInfoProtoBufResponse();
				case TProto_Cmd.MINE_STARTOCCUPYFIGHT:
					return new MineStartOccupyFightProtoBufResponse();
				case TProto_Cmd.MINE_SEPORTOCCUPYFIGHT:
					return new MineSeportOccupyFightProtoBufResponse();
				case TProto_Cmd.MINE_GETMYINFO:
					return new MineGetMyInfoProtoBufResponse();
				case TProto_Cmd.MINE_GETMINEAREAINFO:
					return new MineGetMineAreaInfoProtoBufResponse();
				case TProto_Cmd.MINE_PICKUPDARKMINE:
					return new MinePickUpDarkMineProtoBufResponse();
				case TProto_Cmd.MINE_PICKUPDIAMOND:
					return new MinePickUpDiamondProtoBufResponse();
				case TProto_Cmd.MINE_INVITEFRIEND:
					return new MineInviteFriendProtoBufResponse();
				case TProto_Cmd.MINE_CANCELFRIEND:
					return new MineCancelFriendProtoBufResponse();
				case TProto_Cmd.MINE_GETREVENGELIST:
					return new MineGetRevengeListProtoBufResponse();
				case TProto_Cmd.MINE_CHECKPOSITIONSTATUS:
					return new MineCheckPositionStatusProtoBufResponse();
			} 
			return null;
		}

		/// <summary>
		/// Dictionary.Add throws ArgumentException on a duplicate key. Calling this twice on one
		/// map, or after another helper has claimed a mine command, therefore throws partway
		/// through, and the keys added before the duplicate stay in the map. A null map is skipped
		/// without error.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map){
			if (null != map) {
				// A command handled in the switch statements above but missing from this list
				// would not resolve to this helper through the map.
				map.Add (TProto_Cmd.MINE_GETTOTALINFO, this); 
				map.Add (TProto_Cmd.MINE_STARTOCCUPYFIGHT, this); 
				map.Add (TProto_Cmd.MINE_SEPORTOCCUPYFIGHT, this); 
				map.Add (TProto_Cmd.MINE_GETMYINFO, this); 
				map.Add (TProto_Cmd.MINE_GETMINEAREAINFO, this); 
				map.Add (TProto_Cmd.MINE_PICKUPDARKMINE, this); 
				map.Add (TProto_Cmd.MINE_PICKUPDIAMOND, this); 
				map.Add (TProto_Cmd.MINE_INVITEFRIEND, this); 
				map.Add (TProto_Cmd.MINE_CANCELFRIEND, this); 
				map.Add (TProto_Cmd.MINE_GETREVENGELIST, this); 
				map.Add (TProto_Cmd.MINE_CHECKPOSITIONSTATUS, this); 
			}
		}
	}
}
