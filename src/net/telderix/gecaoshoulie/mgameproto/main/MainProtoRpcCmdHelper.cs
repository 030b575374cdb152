/*
 * Maps three main-module RPC commands to their protobuf request and response types. A caller
 * registers this helper in a command-keyed dictionary, then uses it to build empty messages, to
 * deserialize incoming bytes by command, or to get the number for a message object. Unknown
 * commands give null, and unknown objects give -2499.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.main
{
	public class MainProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Each request type and its response type map to the same number, so a response gets the
		/// number of its request. A null or any other object falls through to -2499.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if (obj is MainEnterZoneServerProtoBufRequest || obj is MainEnterZoneServerProtoBufResponse)
			{
				return 50001;
			}
			if (obj is MainGetTaskCountListProtoBufRequest || obj is MainGetTaskCountListProtoBufResponse)
			{
				return 50002;
			}
			if (obj is MainEnterMainCityReportProtoBufRequest || obj is MainEnterMainCityReportProtoBufResponse)
			{
				return 50003;
			}
			return -2499;
		}

		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// If the bytes are malformed, Serializer throws. The exception is logged through Unity
			// and null is returned, as for a command outside the three cases.
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.MAIN_ENTERZONESERVER:
					return Serializer.Deserialize<MainEnterZoneServerProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.MAIN_GETTASKCOUNTLIST:
					return Serializer.Deserialize<MainGetTaskCountListProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.MAIN_ENTERMAINCITYREPORT:
					return Serializer.Deserialize<MainEnterMainCityReportProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Works like getProtoBufRequestFrom, but deserializes each command's response type.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.MAIN_ENTERZONESERVER:
					return Serializer.Deserialize<MainEnterZoneServerProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.MAIN_GETTASKCOUNTLIST:
					return Serializer.Deserialize<MainGetTaskCountListProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.MAIN_ENTERMAINCITYREPORT:
					return Serializer.Deserialize<MainEnterMainCityReportProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Returns a fresh empty message. Commands not handled here give null.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.MAIN_ENTERZONESERVER:
				return new MainEnterZoneServerProtoBufRequest();
			case TProto_Cmd.MAIN_GETTASKCOUNTLIST:
				return new MainGetTaskCountListProtoBufRequest();
			case TProto_Cmd.MAIN_ENTERMAINCITYREPORT:
				return new MainEnterMainCityReportProtoBufRequest();
			default:
				return null;
			}
		}

		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.MAIN_ENTERZONESERVER:
				return new MainEnterZoneServerProtoBufResponse();
			case TProto_Cmd.MAIN_GETTASKCOUNTLIST:
				return new MainGetTaskCountListProtoBufResponse();
			case TProto_Cmd.MAIN_ENTERMAINCITYREPORT:
				return new MainEnterMainCityReportProtoBufResponse();
			default:
				return null;
			}
		}

		/// <summary>
		/// Dictionary.Add throws an ArgumentException on a key that is already present. That
		/// happens if this runs twice on one map, or if another helper has already claimed one of
		/// these commands. A null map is ignored.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if (map != null)
			{
				map.Add(TProto_Cmd.MAIN_ENTERZONESERVER, this);
				map.Add(TProto_Cmd.MAIN_GETTASKCOUNTLIST, this);
				map.Add(TProto_Cmd.MAIN_ENTERMAINCITYREPORT, this);
			}
		}
	}
}
