/*
 * Maps the four title commands to their protobuf message types in both directions. A caller
 * registers the helper in a command-to-helper map, then looks it up by command to create empty
 * request or response objects or to deserialize received bytes into the matching type.
 * getCmdFromRequest goes the other way, from a message object back to a numeric command code, and
 * a request and its response share one code. The helper holds no state, so one instance serves
 * every registered command.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.title
{
	public class TitleProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public TitleProtoRpcCmdHelper()
		{
		}

		/// <summary>
		/// Tests the object's runtime type against each request/response pair in turn; for example
		/// a TitleMountTitleProtoBufResponse yields 3500002. Null or any other type falls through
		/// to -2499.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			bool flag = obj is TitleAtiveTitleProtoBufRequest || obj is TitleAtiveTitleProtoBufResponse;
			int result;
			if (flag)
			{
				result = 3500001;
			}
			else
			{
				bool flag2 = obj is TitleMountTitleProtoBufRequest || obj is TitleMountTitleProtoBufResponse;
				if (flag2)
				{
					result = 3500002;
				}
				else
				{
					bool flag3 = obj is TitleUnMountTitleProtoBufRequest || obj is TitleUnMountTitleProtoBufResponse;
					if (flag3)
					{
						result = 3500003;
					}
					else
					{
						bool flag4 = obj is TitleGetPlayerTitleInfoProtoBufRequest || obj is TitleGetPlayerTitleInfoProtoBufResponse;
						if (flag4)
						{
							result = 3500004;
						}
						else
						{
							result = -2499;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads the whole byte array as one message of the request type chosen by cmd. Malformed
		/// or null bytes throw inside the try, are logged through Unity and give null, as does any
		/// command missing from the switch.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.TITLE_ATIVETITLE:
					return Serializer.Deserialize<TitleAtiveTitleProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case TProto_Cmd.TITLE_MOUNTTITLE:
					return Serializer.Deserialize<TitleMountTitleProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case TProto_Cmd.TITLE_UNMOUNTTITLE:
					return Serializer.Deserialize<TitleUnMountTitleProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case TProto_Cmd.TITLE_GETPLAYERTITLEINFO:
					return Serializer.Deserialize<TitleGetPlayerTitleInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Mirrors the request path but picks the response type, so callers must know which
		/// direction the bytes came from.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.TITLE_ATIVETITLE:
					return Serializer.Deserialize<TitleAtiveTitleProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case TProto_Cmd.TITLE_MOUNTTITLE:
					return Serializer.Deserialize<TitleMountTitleProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case TProto_Cmd.TITLE_UNMOUNTTITLE:
					return Serializer.Deserialize<TitleUnMountTitleProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case TProto_Cmd.TITLE_GETPLAYERTITLEINFO:
					return Serializer.Deserialize<TitleGetPlayerTitleInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Returns a fresh, empty message for the caller to fill, or null for commands this helper
		/// does not own.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			TProto_Cmd tProto_Cmd = cmd;
			switch (tProto_Cmd)
			{
			case TProto_Cmd.TITLE_ATIVETITLE:
				return new TitleAtiveTitleProtoBufRequest();
			case TProto_Cmd.TITLE_MOUNTTITLE:
				return new TitleMountTitleProtoBufRequest();
			case TProto_Cmd.TITLE_UNMOUNTTITLE:
				return new TitleUnMountTitleProtoBufRequest();
			case TProto_Cmd.TITLE_GETPLAYERTITLEINFO:
				return new TitleGetPlayerTitleInfoProtoBufRequest();
			}
			return null;
		}

		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			TProto_Cmd tProto_Cmd = cmd;
			switch (tProto_Cmd)
			{
			case TProto_Cmd.TITLE_ATIVETITLE:
				return new TitleAtiveTitleProtoBufResponse();
			case TProto_Cmd.TITLE_MOUNTTITLE:
				return new TitleMountTitleProtoBufResponse();
			case TProto_Cmd.TITLE_UNMOUNTTITLE:
				return new TitleUnMountTitleProtoBufResponse();
			case TProto_Cmd.TITLE_GETPLAYERTITLEINFO:
				return new TitleGetPlayerTitleInfoProtoBufResponse();
			}
			return null;
		}

		/// <summary>
		/// A null map is ignored. Dictionary.Add throws if a command is already present, so the
		/// helper can register only once per map, and a throw midway leaves the earlier commands
		/// added.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			bool flag = map != null;
			if (flag)
			{
				map.Add(TProto_Cmd.TITLE_ATIVETITLE, this);
				map.Add(TProto_Cmd.TITLE_MOUNTTITLE, this);
				map.Add(TProto_Cmd.TITLE_UNMOUNTTITLE, this);
				map.Add(TProto_Cmd.TITLE_GETPLAYERTITLEINFO, this);
			}
		}
	}
}
