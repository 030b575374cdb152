/*
 * Links three time-limited-discount RPC commands to their protobuf request and response types. It
 * gives the command number for a message object, deserializes bytes into the matching message for
 * a command, and creates empty messages for a command. It also registers this helper in a shared
 * command-to-helper dictionary, so a caller can find it by command and then use the other methods.
 */
namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount {
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using UnityEngine;
using ProtoBuf;
using Stream = System.IO.Stream;
using MemoryStream = System.IO.MemoryStream;
using System.Collections.Generic;

	/**
	 * 限时折扣相关rpc函数对应途径助手
	 */
	public class TimeLimitDiscountProtoRpcCmdHelper :ProtoRpcCmdHelper {
		/**
		 * 从一个远程方法请求之中得到它的命令号
		 */
		public int getCmdFromRequest(object obj) {
			
			// A request and its response return the same number, so the number names the call, not
			// the direction.
			if (obj is TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest 
				|| obj is TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse 
			) {
				return 8000001;	
			}
			
			if (obj is TimeLimitDiscountpickUpRewardProtoBufRequest 
				|| obj is TimeLimitDiscountpickUpRewardProtoBufResponse 
			) {
				return 8000002;	
			}
			
			if (obj is TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest 
				|| obj is TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse 
			) {
				return 8000003;	
			}
			
			// Any other object gets this value, including null, since an "is" test on null is
			// false.
			return -2499;
		}
		
		/**
		 * 从一段二进制数据中得到（反序列化生成）一个相应请求对象
		 */
		public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes) {
			// A null byte array makes the MemoryStream constructor throw, and malformed data makes
			// deserialization throw; both are caught below.
			try {
			
				switch (cmd) {
				case TProto_Cmd.TIMELIMITDISCOUNT_OPENTIMELIMITDISCOUNT:
					return Serializer.Deserialize<TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.TIMELIMITDISCOUNT_PICKUPREWARD:
					return Serializer.Deserialize<TimeLimitDiscountpickUpRewardProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.TIMELIMITDISCOUNT_GETTIMELIMITDISCOUNTINFO:
					return Serializer.Deserialize<TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest>(new MemoryStream(bytes));
				default:
					break;
				}
			
			}catch(System.Exception e) {
				// The exception is logged and swallowed, so a failed parse and an unknown command
				// both reach the null return.
				Debug.LogException(e);
			}
			
			return null;
		}
		
		/**
		 * 从一段二进制数据中得到（反序列化生成）一个相应响应对象
		 */
		public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes) {
			try {
			
				// Same three commands as the request method, but each deserializes into the
				// response type.
				switch (cmd) {
				case TProto_Cmd.TIMELIMITDISCOUNT_OPENTIMELIMITDISCOUNT:
					return Serializer.Deserialize<TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.TIMELIMITDISCOUNT_PICKUPREWARD:
					return Serializer.Deserialize<TimeLimitDiscountpickUpRewardProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.TIMELIMITDISCOUNT_GETTIMELIMITDISCOUNTINFO:
					return Serializer.Deserialize<TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse>(new MemoryStream(bytes));
				default:
					break;
				}
			
			}catch(System.Exception e) {
				Debug.LogException(e);
			}
			
			return null;
		}
		
		/**
		 * 根据指定的命令号生成一个新的请求对象
		 */
		public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd) {
			// Each call builds a new empty request; commands from other modules fall to the null
			// return.
			switch (cmd) {
			case TProto_Cmd.TIMELIMITDISCOUNT_OPENTIMELIMITDISCOUNT:
				return new TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest();
			case TProto_Cmd.TIMELIMITDISCOUNT_PICKUPREWARD:
				return new TimeLimitDiscountpickUpRewardProtoBufRequest();
			case TProto_Cmd.TIMELIMITDISCOUNT_GETTIMELIMITDISCOUNTINFO:
				return new TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest();
			default:
				break; 
			}
			return null;
		}
		
		
		/**
		 * 根据指定的命令号生成一个新的响应对象
		 */
		public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd) {
			// Mirrors newProtoBufRPCRequest but returns empty response objects.
			switch (cmd) {
			case TProto_Cmd.TIMELIMITDISCOUNT_OPENTIMELIMITDISCOUNT:
				return new TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse();
			case TProto_Cmd.TIMELIMITDISCOUNT_PICKUPREWARD:
				return new TimeLimitDiscountpickUpRewardProtoBufResponse();
			case TProto_Cmd.TIMELIMITDISCOUNT_GETTIMELIMITDISCOUNTINFO:
				return new TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse();
			default:
				break; 
			}
			return null;
		}
		
		/**
		 * 注册本模块的RPC方法以及相关对应注册表，对应关系为{命令=>本对象}
		 */
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map) {
			// A null map is ignored. Dictionary.Add throws if a command is already a key, so
			// registering twice, or another helper claiming one of these commands, fails.
			if (map != null) {
				map.Add(TProto_Cmd.TIMELIMITDISCOUNT_OPENTIMELIMITDISCOUNT, this);
				map.Add(TProto_Cmd.TIMELIMITDISCOUNT_PICKUPREWARD, this);
				map.Add(TProto_Cmd.TIMELIMITDISCOUNT_GETTIMELIMITDISCOUNTINFO, this);
			}
		}
	}
}
