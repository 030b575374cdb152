/*
 * Maps the three ranking commands to their protobuf request and response message types for the RPC
 * layer. The helper registers itself in a shared command-to-helper map, and callers then look it
 * up by command to create empty messages or decode received bytes. getCmdFromRequest goes the
 * other way, from a message object to its command number.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.ranking
{
	public class RankingProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public RankingProtoRpcCmdHelper()
		{
		}
		/// <summary>
		/// A request and its response give the same number, so either side of a call can be tagged
		/// with its command; a ranking list response yields 320001 just as its request does.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if (obj is RankingGetRankListByTypeProtoBufRequest || obj is RankingGetRankListByTypeProtoBufResponse)
			{
				return 320001;
			}
			if (obj is RankingWorshipPlayerOnRankProtoBufRequest || obj is RankingWorshipPlayerOnRankProtoBufResponse)
			{
				return 320002;
			}
			if (obj is RankingGatherPlayerRankInfoProtoBufRequest || obj is RankingGatherPlayerRankInfoProtoBufResponse)
			{
				return 320003;
			}
			// Returned for any object that is none of the six types, including null.
			return -2499;
		}
		/// <summary>
		/// Chooses the request type from cmd and decodes the whole byte array with protobuf-net.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.RANKING_GETRANKLISTBYTYPE:
					return Serializer.Deserialize<RankingGetRankListByTypeProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.RANKING_WORSHIPPLAYERONRANK:
					return Serializer.Deserialize<RankingWorshipPlayerOnRankProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.RANKING_GATHERPLAYERRANKINFO:
					return Serializer.Deserialize<RankingGatherPlayerRankInfoProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception)
			{
				// A decoding failure, including a null array, is logged here and becomes a null
				// result instead of an exception.
				Debug.LogException(exception);
			}
			// Also reached when cmd is not one of the three ranking commands.
			return null;
		}
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.RANKING_GETRANKLISTBYTYPE:
					return Serializer.Deserialize<RankingGetRankListByTypeProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.RANKING_WORSHIPPLAYERONRANK:
					return Serializer.Deserialize<RankingWorshipPlayerOnRankProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.RANKING_GATHERPLAYERRANKINFO:
					return Serializer.Deserialize<RankingGatherPlayerRankInfoProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception)
			{
				Debug.LogException(exception);
			}
			return null;
		}
		/// <summary>
		/// Returns a fresh, empty message for the caller to fill; other commands give null.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.RANKING_GETRANKLISTBYTYPE:
				return new RankingGetRankListByTypeProtoBufRequest();
			case TProto_Cmd.RANKING_WORSHIPPLAYERONRANK:
				return new RankingWorshipPlayerOnRankProtoBufRequest();
			case TProto_Cmd.RANKING_GATHERPLAYERRANKINFO:
				return new RankingGatherPlayerRankInfoProtoBufRequest();
			default:
				return null;
			}
		}
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.RANKING_GETRANKLISTBYTYPE:
				return new RankingGetRankListByTypeProtoBufResponse();
			case TProto_Cmd.RANKING_WORSHIPPLAYERONRANK:
				return new RankingWorshipPlayerOnRankProtoBufResponse();
			case TProto_Cmd.RANKING_GATHERPLAYERRANKINFO:
				return new RankingGatherPlayerRankInfoProtoBufResponse();
			default:
				return null;
			}
		}
		/// <summary>
		/// A null map is ignored. Dictionary.Add throws on an existing key, so registering into the
		/// same map twice fails partway through.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if (map != null)
			{
				map.Add(TProto_Cmd.RANKING_GETRANKLISTBYTYPE, this);
				map.Add(TProto_Cmd.RANKING_WORSHIPPLAYERONRANK, this);
				map.Add(TProto_Cmd.RANKING_GATHERPLAYERRANKINFO, this);
			}
		}
	}
}
