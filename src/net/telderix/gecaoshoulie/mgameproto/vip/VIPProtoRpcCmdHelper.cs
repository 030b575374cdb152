/*
 * Maps the four VIP RPC commands to their protobuf request and response types.
 * regProtoRpcCmdHelperMap registers this one instance under each command in a shared dictionary,
 * so a dispatcher can find the helper by command and then use it to build empty messages or parse
 * incoming bytes. getCmdFromRequest works the other way, from a message object to its numeric id.
 * Every method lists the same four commands, so a new command must be added to all five methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.vip
{
public class VIPProtoRpcCmdHelper : net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper
{
	//根据rpc请求对象，获取其cmd
	public int getCmdFromRequest(System.Object obj)
	{
		// A request and its response map to the same id. For example, a
		// VIPBuyVipGiftPackProtoBufResponse also yields 90002. A null obj fails every is test and
		// falls through to -2499.
		if(obj is VIPgetVipInfoProtoBufRequest || obj is VIPgetVipInfoProtoBufResponse)
			return 90001;
		if(obj is VIPBuyVipGiftPackProtoBufRequest || obj is VIPBuyVipGiftPackProtoBufResponse)
			return 90002;
		if(obj is VIPReceiveFreeGiftPackProtoBufRequest || obj is VIPReceiveFreeGiftPackProtoBufResponse)
			return 90003;
		if(obj is VIPBuyMoneySuccessNoticeProtoBufRequest || obj is VIPBuyMoneySuccessNoticeProtoBufResponse)
			return 90004;
			
		//不存在返回-2499
		return -2499;
	}
	
	//通过cmd将字节码解析为request对象，若cmd不符合或者出现任何异常，则返回null
	public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
	{
		// Parse failures are logged and then swallowed, so the caller gets the same null for
		// corrupt bytes as for an unhandled cmd. Null bytes make the MemoryStream constructor
		// throw, which also ends in null.
		try {
			switch(cmd)
			{
				case TProto_Cmd.VIP_GETVIPINFO:
					// The stream wraps the whole array, so the bytes must hold exactly this one
					// message and nothing before or after it.
					return Serializer.Deserialize<VIPgetVipInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.VIP_BUYVIPGIFTPACK:
					return Serializer.Deserialize<VIPBuyVipGiftPackProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.VIP_RECEIVEFREEGIFTPACK:
					return Serializer.Deserialize<VIPReceiveFreeGiftPackProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.VIP_BUYMONEYSUCCESSNOTICE:
					return Serializer.Deserialize<VIPBuyMoneySuccessNoticeProtoBufRequest>(new MemoryStream(bytes));
				default:
					break;
			}
		} catch (Exception ex)
        {
            Debug.LogException(ex);
        }
		return null;
	}
	
	//通过cmd将字节码解析为response对象，若cmd不符合或者出现任何异常，则返回null
	public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
	{
        // This has the same failure rules as the request parser: any exception is logged and null
        // is returned.
        try
        {
            switch (cmd)
            {
				case TProto_Cmd.VIP_GETVIPINFO:
					return Serializer.Deserialize<VIPgetVipInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.VIP_BUYVIPGIFTPACK:
					return Serializer.Deserialize<VIPBuyVipGiftPackProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.VIP_RECEIVEFREEGIFTPACK:
					return Serializer.Deserialize<VIPReceiveFreeGiftPackProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.VIP_BUYMONEYSUCCESSNOTICE:
					return Serializer.Deserialize<VIPBuyMoneySuccessNoticeProtoBufResponse>(new MemoryStream(bytes));
                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
		return null;
	}

	//根据cmd创建一个request对象
	public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
	{
		// An unhandled cmd returns null rather than throwing, so callers must check the result.
		switch(cmd)
		{
			case TProto_Cmd.VIP_GETVIPINFO:
				return new VIPgetVipInfoProtoBufRequest();
			case TProto_Cmd.VIP_BUYVIPGIFTPACK:
				return new VIPBuyVipGiftPackProtoBufRequest();
			case TProto_Cmd.VIP_RECEIVEFREEGIFTPACK:
				return new VIPReceiveFreeGiftPackProtoBufRequest();
			case TProto_Cmd.VIP_BUYMONEYSUCCESSNOTICE:
				return new VIPBuyMoneySuccessNoticeProtoBufRequest();
			default:
				break;
		}
		return null;
	}

	//根据cmd创建一个response对象
	public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
	{
		switch(cmd)
		{
			case TProto_Cmd.VIP_GETVIPINFO:
				return new VIPgetVipInfoProtoBufResponse();
			case TProto_Cmd.VIP_BUYVIPGIFTPACK:
				return new VIPBuyVipGiftPackProtoBufResponse();
			case TProto_Cmd.VIP_RECEIVEFREEGIFTPACK:
				return new VIPReceiveFreeGiftPackProtoBufResponse();
			case TProto_Cmd.VIP_BUYMONEYSUCCESSNOTICE:
				return new VIPBuyMoneySuccessNoticeProtoBufResponse();
			default:
				break;
		}
		return null;
	}
	
	//我方添加的RPCCmd协议
	public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
	{
		// A null map is silently ignored. Dictionary.Add throws on a key that is already present,
		// so registering twice on the same map fails at the first duplicate and keeps the entries
		// added before it.
		if(map != null)
		{
			map.Add(TProto_Cmd.VIP_GETVIPINFO, this);
			map.Add(TProto_Cmd.VIP_BUYVIPGIFTPACK, this);
			map.Add(TProto_Cmd.VIP_RECEIVEFREEGIFTPACK, this);
			map.Add(TProto_Cmd.VIP_BUYMONEYSUCCESSNOTICE, this);
	    }
	}
}
}
