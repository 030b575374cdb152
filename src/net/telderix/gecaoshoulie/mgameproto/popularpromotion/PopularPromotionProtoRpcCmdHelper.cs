/*
 * Maps the five popular-promotion RPC commands to their protobuf request and response message
 * types, in both directions. A dispatcher can register one instance under each command through
 * regProtoRpcCmdHelperMap. It can then use that instance to create empty messages for outgoing
 * calls, to turn received bytes into typed messages, and to get a command code back from a message
 * object. The class holds no state, so one instance can serve all five commands. Every lookup by
 * command returns null when the command is not one of the five.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.popularpromotion {
	
	public class PopularPromotionProtoRpcCmdHelper : ProtoRpcCmdHelper {
		
		public PopularPromotionProtoRpcCmdHelper() {
		}
		
		/// <summary>
		/// A request and its matching response return the same code, so either side of an exchange
		/// identifies the command. The tests run from the outside in: a
		/// PopularPromotionBuyItemProtoBufResponse fails the first test, passes the second and
		/// yields 10000002. Null, or any other object, fails all five tests and yields -2499.
		/// </summary>
		public int getCmdFromRequest(object obj) {
			if(!(obj is PopularPromotionGetShopListProtoBufRequest || obj is PopularPromotionGetShopListProtoBufResponse))
			{
				if(!(obj is PopularPromotionBuyItemProtoBufRequest || obj is PopularPromotionBuyItemProtoBufResponse))
				{
					if(!(obj is PopularPromotionBuyTimeLimitBufferItemProtoBufRequest || obj is PopularPromotionBuyTimeLimitBufferItemProtoBufResponse))
					{
						if(!(obj is PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest || obj is PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse))
						{
							if(!(obj is PopularPromotionBuyLifeLongLimitItemProtoBufRequest || obj is PopularPromotionBuyLifeLongLimitItemProtoBufResponse))
							{
								return -2499;
							}
							return 10000005;
						}
						return 10000004;
					}
					return 10000003;
				}
				return 10000002;
			}
			return 10000001;
		}
		
		/// <summary>
		/// Builds the request message for cmd from a serialized payload. Any exception, such as
		/// from null bytes passed to MemoryStream or from malformed data, is logged through Unity
		/// and becomes a null return, so callers check for null rather than catch.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes) {
			try
			{
				switch(cmd)
				{
					case TProto_Cmd.POPULARPROMOTION_GETSHOPLIST:
						// The whole array is read to its end as one message, so any framing or
						// length prefix must already be removed.
						return ProtoBuf.Serializer.Deserialize<PopularPromotionGetShopListProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_BUYITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionBuyItemProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_BUYTIMELIMITBUFFERITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionBuyTimeLimitBufferItemProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_ACTIVATEWEEKLYTIMELIMITBUFFERITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_BUYLIFELONGLIMITITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionBuyLifeLongLimitItemProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch(Exception ex)
			{
				Debug.LogException(ex);
			}
			// Reached both for a command outside the five and after a logged failure, and the
			// caller cannot tell the two apart.
			return null;
		}
		
		/// <summary>
		/// Decodes the reply side in the same way as getProtoBufRequestFrom. The same cmd selects
		/// the response type, so a caller decoding a reply passes the command of the request it
		/// answers.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes) {
			try
			{
				switch(cmd)
				{
					case TProto_Cmd.POPULARPROMOTION_GETSHOPLIST:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionGetShopListProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_BUYITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionBuyItemProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_BUYTIMELIMITBUFFERITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionBuyTimeLimitBufferItemProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_ACTIVATEWEEKLYTIMELIMITBUFFERITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.POPULARPROMOTION_BUYLIFELONGLIMITITEM:
						return ProtoBuf.Serializer.Deserialize<PopularPromotionBuyLifeLongLimitItemProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch(Exception ex)
			{
				Debug.LogException(ex);
			}
			return null;
		}
		
		/// <summary>
		/// Returns a new, empty request for the caller to fill before sending; only constructors
		/// run here, so nothing is caught.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd) {
			switch(cmd)
			{
				case TProto_Cmd.POPULARPROMOTION_GETSHOPLIST:
					return new PopularPromotionGetShopListProtoBufRequest();
				case TProto_Cmd.POPULARPROMOTION_BUYITEM:
					return new PopularPromotionBuyItemProtoBufRequest();
				case TProto_Cmd.POPULARPROMOTION_BUYTIMELIMITBUFFERITEM:
					return new PopularPromotionBuyTimeLimitBufferItemProtoBufRequest();
				case TProto_Cmd.POPULARPROMOTION_ACTIVATEWEEKLYTIMELIMITBUFFERITEM:
					return new PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest();
				case TProto_Cmd.POPULARPROMOTION_BUYLIFELONGLIMITITEM:
					return new PopularPromotionBuyLifeLongLimitItemProtoBufRequest();
			}
			return null;
		}
		
		/// <summary>
		/// Returns a new, empty response of the type paired with cmd, or null for any other
		/// command.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd) {
			switch(cmd)
			{
				case TProto_Cmd.POPULARPROMOTION_GETSHOPLIST:
					return new PopularPromotionGetShopListProtoBufResponse();
				case TProto_Cmd.POPULARPROMOTION_BUYITEM:
					return new PopularPromotionBuyItemProtoBufResponse();
				case TProto_Cmd.POPULARPROMOTION_BUYTIMELIMITBUFFERITEM:
					return new PopularPromotionBuyTimeLimitBufferItemProtoBufResponse();
				case TProto_Cmd.POPULARPROMOTION_ACTIVATEWEEKLYTIMELIMITBUFFERITEM:
					return new PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse();
				case TProto_Cmd.POPULARPROMOTION_BUYLIFELONGLIMITITEM:
					return new PopularPromotionBuyLifeLongLimitItemProtoBufResponse();
			}
			return null;
		}
		
		/// <summary>
		/// Registers this instance as the handler for all five commands, and silently does nothing
		/// when map is null.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map) {
			if(map != null)
			{
				// Dictionary.Add throws ArgumentException on a key that is already present.
				// Registering twice on one map, or after another helper has claimed one of these
				// commands, therefore stops partway and leaves the keys added so far in place.
				map.Add(TProto_Cmd.POPULARPROMOTION_GETSHOPLIST, this);
				map.Add(TProto_Cmd.POPULARPROMOTION_BUYITEM, this);
				map.Add(TProto_Cmd.POPULARPROMOTION_BUYTIMELIMITBUFFERITEM, this);
				map.Add(TProto_Cmd.POPULARPROMOTION_ACTIVATEWEEKLYTIMELIMITBUFFERITEM, this);
				map.Add(TProto_Cmd.POPULARPROMOTION_BUYLIFELONGLIMITITEM, this);
			}
		}
	}
}
