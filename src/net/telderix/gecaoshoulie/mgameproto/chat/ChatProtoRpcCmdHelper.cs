/*
 * Maps four chat commands to their protobuf request and response message types, so a shared RPC
 * layer can route chat traffic through one helper. A caller registers the helper in a
 * command-to-helper dictionary, then uses the command to build empty messages or parse received
 * bytes. It can also take a message object and recover its command number. Every switch and type
 * test names the same four commands, so adding a command means updating all of them together.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.IO;
using net.telderix.gecaoshoulie.mgameprotorpc;
namespace net.telderix.gecaoshoulie.mgameproto.chat
{
public class ChatProtoRpcCmdHelper : ProtoRpcCmdHelper
{
	public ChatProtoRpcCmdHelper ()
	{
	}
	
	/// <summary>
	/// A request and its response resolve to the same command number. Any other object, including
	/// null (since `is` is false on null), yields -2499.
	/// </summary>
	public int getCmdFromRequest (object obj)
	{
		if ((obj is ChatSendGroupChatProtoBufRequest) || (obj is ChatSendGroupChatProtoBufResponse)) 
		{
			return (int)TProto_Cmd.CHAT_SENDGROUPCHAT;
		}
		else if ((obj is ChatSendSystemChatProtoBufRequest) || (obj is ChatSendSystemChatProtoBufResponse)) 
		{
			return (int)TProto_Cmd.CHAT_SENDSYSTEMCHAT;
		}
		else if ((obj is ChatSendFacialExpressProtoBufRequest) || (obj is ChatSendFacialExpressProtoBufResponse)) 
		{
			return (int)TProto_Cmd.CHAT_SENDFACIALEXPRESS;
		}
		else if ((obj is ChatVoiceMsgStatusSyncProtoBufRequest) || (obj is ChatVoiceMsgStatusSyncProtoBufResponse)) 
		{
			return (int)TProto_Cmd.CHAT_VOICEMSGSTATUSSYNC;
		}
		return -2499;
	}
	
	/// <summary>
	/// Unknown commands fall out of the switch and return null. A parse failure is logged through
	/// Unity and also returns null, so callers cannot tell these cases apart from the result.
	/// </summary>
	public IExtensible getProtoBufRequestFrom (TProto_Cmd cmd, byte[] bytes)
	{
		try
		{
			switch(cmd)
			{ 
				case TProto_Cmd.CHAT_SENDGROUPCHAT:
					return Serializer.Deserialize<ChatSendGroupChatProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.CHAT_SENDSYSTEMCHAT:
					return Serializer.Deserialize<ChatSendSystemChatProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.CHAT_SENDFACIALEXPRESS:
					return Serializer.Deserialize<ChatSendFacialExpressProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.CHAT_VOICEMSGSTATUSSYNC:
					return Serializer.Deserialize<ChatVoiceMsgStatusSyncProtoBufRequest>(new MemoryStream(bytes));
			}
		}
		catch (Exception e) 
		{
			UnityEngine.Debug.LogException(e);
		}
		return null;
	}
	
	/// <summary>
	/// Mirrors the request parser but picks the response type for each command. The case list must
	/// match the request side.
	/// </summary>
	public IExtensible getProtoBufResponseFrom (TProto_Cmd cmd, byte[] bytes)
	{
		try
		{
			switch(cmd)
			{ 
				case TProto_Cmd.CHAT_SENDGROUPCHAT:
					return Serializer.Deserialize<ChatSendGroupChatProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.CHAT_SENDSYSTEMCHAT:
					return Serializer.Deserialize<ChatSendSystemChatProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.CHAT_SENDFACIALEXPRESS:
					return Serializer.Deserialize<ChatSendFacialExpressProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.CHAT_VOICEMSGSTATUSSYNC:
					return Serializer.Deserialize<ChatVoiceMsgStatusSyncProtoBufResponse>(new MemoryStream(bytes));
			}
		}
		catch (Exception e) 
		{
			UnityEngine.Debug.LogException(e);
		}
		return null;
	}
	
	/// <summary>
	/// Returns a fresh, empty request message to be filled in, or null for a command this helper
	/// does not handle.
	/// </summary>
	public IExtensible newProtoBufRPCRequest (TProto_Cmd cmd)
	{
		switch (cmd) 
		{
			case TProto_Cmd.CHAT_SENDGROUPCHAT: return new ChatSendGroupChatProtoBufRequest();
			case TProto_Cmd.CHAT_SENDSYSTEMCHAT: return new ChatSendSystemChatProtoBufRequest();
			case TProto_Cmd.CHAT_SENDFACIALEXPRESS: return new ChatSendFacialExpressProtoBufRequest();
			case TProto_Cmd.CHAT_VOICEMSGSTATUSSYNC: return new ChatVoiceMsgStatusSyncProtoBufRequest();
		}
		return null;
	}
	
	public IExtensible newProtoBufRPCResponse (TProto_Cmd cmd)
	{
		switch (cmd) 
		{
			case TProto_Cmd.CHAT_SENDGROUPCHAT: return new ChatSendGroupChatProtoBufResponse();
			case TProto_Cmd.CHAT_SENDSYSTEMCHAT: return new ChatSendSystemChatProtoBufResponse();
			case TProto_Cmd.CHAT_SENDFACIALEXPRESS: return new ChatSendFacialExpressProtoBufResponse();
			case TProto_Cmd.CHAT_VOICEMSGSTATUSSYNC: return new ChatVoiceMsgStatusSyncProtoBufResponse();
		}
		return null;
	}
	
	
	/// <summary>
	/// Dictionary.Add throws if a key already exists, so calling this twice, or after another
	/// helper has claimed one of these commands, fails partway. A null map is ignored.
	/// </summary>
	public void regProtoRpcCmdHelperMap (Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
	{
		if (map != null) 
		{
			map.Add(TProto_Cmd.CHAT_SENDGROUPCHAT, this);
			map.Add(TProto_Cmd.CHAT_SENDSYSTEMCHAT, this);
			map.Add(TProto_Cmd.CHAT_SENDFACIALEXPRESS, this);
			map.Add(TProto_Cmd.CHAT_VOICEMSGSTATUSSYNC, this);
		}
	}
}
}
