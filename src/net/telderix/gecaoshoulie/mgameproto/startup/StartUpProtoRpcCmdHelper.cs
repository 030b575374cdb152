/*
 * Maps four startup reward commands (reward info, fetch reward, fetch points reward, buy good) to
 * and from their protobuf-net message types. A caller registers the helper in a command-keyed
 * dictionary through regProtoRpcCmdHelperMap. For a given command it can then create empty
 * messages or deserialize received bytes into the matching type. getCmdFromRequest goes the other
 * way, from an object to its command code.
 */
namespace net.telderix.gecaoshoulie.mgameproto.startup {
	using mgameproto;
	using ProtoBuf;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameprotorpc;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using UnityEngine;

	public class StartUpProtoRpcCmdHelper : ProtoRpcCmdHelper {

		public StartUpProtoRpcCmdHelper ()
		{}

		/// <summary>
		/// Accepts either a request or its response, so both sides of an exchange resolve to the
		/// same code. A null or unrelated object matches no check and yields the
		/// ERROR_STARTUP_CMDNOTIMPL code rather than an exception.
		/// </summary>
		public int getCmdFromRequest(System.Object obj)
		{
			if(obj is StartUpGetStartUpRewardInfoProtoBufRequest || obj is StartUpGetStartUpRewardInfoProtoBufResponse)
			{
				return (int)TProto_Cmd.STARTUP_GETSTARTUPREWARDINFO;
			}

			if(obj is StartUpFetchStartUpRewardProtoBufRequest || obj is StartUpFetchStartUpRewardProtoBufResponse)
			{
				return (int)TProto_Cmd.STARTUP_FETCHSTARTUPREWARD;
			}

			if(obj is StartUpFetchStartUpPointsRewardProtoBufRequest || obj is StartUpFetchStartUpPointsRewardProtoBufResponse)
			{
				return (int)TProto_Cmd.STARTUP_FETCHSTARTUPPOINTSREWARD;
			}

			if(obj is StartUpBuyStartUpGoodProtoBufRequest || obj is StartUpBuyStartUpGoodProtoBufResponse)
			{
				return (int)TProto_Cmd.STARTUP_BUYSTARTUPGOOD;
			}

			return (int)TProto_Cmd.ERROR_STARTUP_CMDNOTIMPL;
		}

		/// <summary>
		/// Each case wraps the whole array in a MemoryStream and reads it as the request type for
		/// cmd. Any failure is logged through Debug.LogException and ends in null, including a null
		/// array, which MemoryStream rejects. A command outside these four also gives null, so
		/// callers must check for it.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes){
			try{
				switch(cmd)
				{
				case TProto_Cmd.STARTUP_GETSTARTUPREWARDINFO:
				{
					return Serializer.Deserialize<StartUpGetStartUpRewardInfoProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.STARTUP_FETCHSTARTUPREWARD:
				{
					return Serializer.Deserialize<StartUpFetchStartUpRewardProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.STARTUP_FETCHSTARTUPPOINTSREWARD:
				{
					return Serializer.Deserialize<StartUpFetchStartUpPointsRewardProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.STARTUP_BUYSTARTUPGOOD:
				{
					return Serializer.Deserialize<StartUpBuyStartUpGoodProtoBufRequest>(new MemoryStream(bytes));
				}
				}
			} catch(System.Exception e) {
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Works like getProtoBufRequestFrom but reads the response type, with the same
		/// null-on-failure rule.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes){
			try{
				switch(cmd)
				{
				case TProto_Cmd.STARTUP_GETSTARTUPREWARDINFO:
				{
					return Serializer.Deserialize<StartUpGetStartUpRewardInfoProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.STARTUP_FETCHSTARTUPREWARD:
				{
					return Serializer.Deserialize<StartUpFetchStartUpRewardProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.STARTUP_FETCHSTARTUPPOINTSREWARD:
				{
					return Serializer.Deserialize<StartUpFetchStartUpPointsRewardProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.STARTUP_BUYSTARTUPGOOD:
				{
					return Serializer.Deserialize<StartUpBuyStartUpGoodProtoBufResponse>(new MemoryStream(bytes));
				}
				}
			} catch(System.Exception e) {
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Returns a fresh empty request for the four startup commands and null for any other
		/// command.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch(cmd)
			{
			case TProto_Cmd.STARTUP_GETSTARTUPREWARDINFO:
				return new StartUpGetStartUpRewardInfoProtoBufRequest();
			case TProto_Cmd.STARTUP_FETCHSTARTUPREWARD:
				return new StartUpFetchStartUpRewardProtoBufRequest();
			case TProto_Cmd.STARTUP_FETCHSTARTUPPOINTSREWARD:
				return new StartUpFetchStartUpPointsRewardProtoBufRequest();
			case TProto_Cmd.STARTUP_BUYSTARTUPGOOD:
				return new StartUpBuyStartUpGoodProtoBufRequest();
			}
			return null;
		}

		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, also null outside the four startup
		/// commands.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch(cmd)
			{
			case TProto_Cmd.STARTUP_GETSTARTUPREWARDINFO:
				return new StartUpGetStartUpRewardInfoProtoBufResponse();
			case TProto_Cmd.STARTUP_FETCHSTARTUPREWARD:
				return new StartUpFetchStartUpRewardProtoBufResponse();
			case TProto_Cmd.STARTUP_FETCHSTARTUPPOINTSREWARD:
				return new StartUpFetchStartUpPointsRewardProtoBufResponse();
			case TProto_Cmd.STARTUP_BUYSTARTUPGOOD:
				return new StartUpBuyStartUpGoodProtoBufResponse();
			}
			return null;
		}



		/// <summary>
		/// Registers this instance under all four commands, and a null map is ignored.
		/// Dictionary.Add throws ArgumentException on an existing key, so a second registration
		/// into the same map stops partway and keeps the keys added before it.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if(map != null)
			{
				map.Add(TProto_Cmd.STARTUP_GETSTARTUPREWARDINFO, this);
				map.Add(TProto_Cmd.STARTUP_FETCHSTARTUPREWARD, this);
				map.Add(TProto_Cmd.STARTUP_FETCHSTARTUPPOINTSREWARD, this);
				map.Add(TProto_Cmd.STARTUP_BUYSTARTUPGOOD, this);
			}
		}

	}
}
