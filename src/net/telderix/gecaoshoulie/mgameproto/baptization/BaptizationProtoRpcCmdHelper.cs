/*
 * Maps the four baptization RPC commands to their protobuf message types, in both directions. A
 * caller registers this helper in a shared command map, looks it up by TProto_Cmd, and then either
 * creates an empty request or response, or deserializes received bytes into the matching type.
 * getCmdFromRequest goes the other way, from a message object back to its numeric command code.
 * Each method handles the same four commands; any other command gives null, or -2499 for codes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	public class BaptizationProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// A request and its response share one code: for example, a
		/// BaptizationSeniorBaptizeProtoBufResponse yields 3200002, as its request does. The chain
		/// tests types in order and stops at the first match. Any other object, null included,
		/// falls through to -2499.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			bool flag = obj is BaptizationJuniorBaptizeProtoBufRequest || obj is BaptizationJuniorBaptizeProtoBufResponse;
			int result;
			if (flag)
			{
				result = 3200001;
			}
			else
			{
				bool flag2 = obj is BaptizationSeniorBaptizeProtoBufRequest || obj is BaptizationSeniorBaptizeProtoBufResponse;
				if (flag2)
				{
					result = 3200002;
				}
				else
				{
					bool flag3 = obj is BaptizationUseCurrentBaptizationPlanProtoBufRequest || obj is BaptizationUseCurrentBaptizationPlanProtoBufResponse;
					if (flag3)
					{
						result = 3200003;
					}
					else
					{
						bool flag4 = obj is BaptizationdeleteCurrentBaptizationPlanProtoBufRequest || obj is BaptizationdeleteCurrentBaptizationPlanProtoBufResponse;
						if (flag4)
						{
							result = 3200004;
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
		/// Picks the request type from cmd and reads the whole byte array as that message. If cmd
		/// is not one of the four cases, the switch falls through and null is returned without
		/// logging.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.BAPTIZATION_JUNIORBAPTIZE:
					return Serializer.Deserialize<BaptizationJuniorBaptizeProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.BAPTIZATION_SENIORBAPTIZE:
					return Serializer.Deserialize<BaptizationSeniorBaptizeProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.BAPTIZATION_USECURRENTBAPTIZATIONPLAN:
					return Serializer.Deserialize<BaptizationUseCurrentBaptizationPlanProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.BAPTIZATION_DELETECURRENTBAPTIZATIONPLAN:
					return Serializer.Deserialize<BaptizationdeleteCurrentBaptizationPlanProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Mirrors getProtoBufRequestFrom case for case, but builds the response types, with the
		/// same null result on an unknown cmd or a failed read.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.BAPTIZATION_JUNIORBAPTIZE:
					return Serializer.Deserialize<BaptizationJuniorBaptizeProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.BAPTIZATION_SENIORBAPTIZE:
					return Serializer.Deserialize<BaptizationSeniorBaptizeProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.BAPTIZATION_USECURRENTBAPTIZATIONPLAN:
					return Serializer.Deserialize<BaptizationUseCurrentBaptizationPlanProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.BAPTIZATION_DELETECURRENTBAPTIZATIONPLAN:
					return Serializer.Deserialize<BaptizationdeleteCurrentBaptizationPlanProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Returns a new, empty request object for cmd, to be filled in before sending. Any command
		/// outside the four gives null.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			IExtensible result;
			switch (cmd)
			{
			case TProto_Cmd.BAPTIZATION_JUNIORBAPTIZE:
				result = new BaptizationJuniorBaptizeProtoBufRequest();
				return result;
			case TProto_Cmd.BAPTIZATION_SENIORBAPTIZE:
				result = new BaptizationSeniorBaptizeProtoBufRequest();
				return result;
			case TProto_Cmd.BAPTIZATION_USECURRENTBAPTIZATIONPLAN:
				result = new BaptizationUseCurrentBaptizationPlanProtoBufRequest();
				return result;
			case TProto_Cmd.BAPTIZATION_DELETECURRENTBAPTIZATIONPLAN:
				result = new BaptizationdeleteCurrentBaptizationPlanProtoBufRequest();
				return result;
			}
			result = null;
			return result;
		}

		/// <summary>
		/// Same mapping as newProtoBufRPCRequest, but for the response types.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			IExtensible result;
			switch (cmd)
			{
			case TProto_Cmd.BAPTIZATION_JUNIORBAPTIZE:
				result = new BaptizationJuniorBaptizeProtoBufResponse();
				return result;
			case TProto_Cmd.BAPTIZATION_SENIORBAPTIZE:
				result = new BaptizationSeniorBaptizeProtoBufResponse();
				return result;
			case TProto_Cmd.BAPTIZATION_USECURRENTBAPTIZATIONPLAN:
				result = new BaptizationUseCurrentBaptizationPlanProtoBufResponse();
				return result;
			case TProto_Cmd.BAPTIZATION_DELETECURRENTBAPTIZATIONPLAN:
				result = new BaptizationdeleteCurrentBaptizationPlanProtoBufResponse();
				return result;
			}
			result = null;
			return result;
		}

		/// <summary>
		/// Registers this instance under all four commands. A null map is ignored. Because
		/// Dictionary.Add throws on an existing key, registering into a map that already holds any
		/// of these commands raises ArgumentException, and the commands added before it stay in the
		/// map.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			bool flag = map != null;
			if (flag)
			{
				map.Add(TProto_Cmd.BAPTIZATION_JUNIORBAPTIZE, this);
				map.Add(TProto_Cmd.BAPTIZATION_SENIORBAPTIZE, this);
				map.Add(TProto_Cmd.BAPTIZATION_USECURRENTBAPTIZATIONPLAN, this);
				map.Add(TProto_Cmd.BAPTIZATION_DELETECURRENTBAPTIZATIONPLAN, this);
			}
		}
	}
}
