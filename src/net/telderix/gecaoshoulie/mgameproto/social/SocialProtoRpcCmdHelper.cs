/*
 * Maps each of the 25 social commands (mail, friendship, friend gifts, chat records and filter
 * lists) to its protobuf request and response types, in both directions. getCmdFromRequest turns a
 * message object into its command id. getProtoBufRequestFrom and getProtoBufResponseFrom turn a
 * command plus raw bytes into a parsed message. newProtoBufRPCRequest and newProtoBufRPCResponse
 * turn a command into an empty message. regProtoRpcCmdHelperMap puts this one instance into a
 * shared command-to-helper dictionary under every command it handles, so the dispatcher that owns
 * that dictionary can send any social command here. The class keeps no state, and all five lookup
 * methods must list the same 25 commands to stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using UnityEngine;
using System.IO;
using ProtoBuf;

// 声明名字空间
namespace net.telderix.gecaoshoulie.mgameproto.social
{
	/// <summary>
	/// Holds no fields, so one instance can serve every registered social command and can be called
	/// from any caller without setup; its only link to other code is the dictionary filled by
	/// regProtoRpcCmdHelperMap.
	/// </summary>
	public class SocialProtoRpcCmdHelper:ProtoRpcCmdHelper{

		/// <summary>
		/// Nothing to initialise; every method works purely from its arguments.
		/// </summary>
		public SocialProtoRpcCmdHelper(){}
	
		/// <summary>
		/// Finds the command id for a message object by testing its runtime type with `is` against
		/// each request/response pair in turn and returning at the first match. A request and its
		/// response give the same id, so this also works for responses despite the name. For
		/// example, a SocialReadMailProtoBufResponse fails the first three pair tests and matches
		/// the fourth, giving (int)TProto_Cmd.SOCIAL_READMAIL. A null argument fails every `is`
		/// test and falls through to the error value.
		/// </summary>
		public int getCmdFromRequest(object obj){
			
			// Each test accepts either side of one exchange, so the order of the checks only
			// matters if one message type is ever listed under two commands.
			if(obj is SocialReceiveMailProtoBufRequest || obj is SocialReceiveMailProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_RECEIVEMAIL;
			}
			
			if(obj is SocialFetchAttachmentProtoBufRequest || obj is SocialFetchAttachmentProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_FETCHATTACHMENT;
			}
			
			if(obj is SocialReadMailProtoBufRequest || obj is SocialReadMailProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_READMAIL;
			}
			
			if(obj is SocialDeleteMailProtoBufRequest || obj is SocialDeleteMailProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_DELETEMAIL;
			}
			
			if(obj is SocialFetchAllMailProtoBufRequest || obj is SocialFetchAllMailProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_FETCHALLMAIL;
			}
			
			if(obj is SocialDeleteAllMailProtoBufRequest || obj is SocialDeleteAllMailProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_DELETEALLMAIL;
			}
			
			// Matching is by exact type, not by name, so these message types whose names start in
			// lowercase still map to the upper-case command ids beside them.
			if(obj is SocialgetFriendshipListProtoBufRequest || obj is SocialgetFriendshipListProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_GETFRIENDSHIPLIST;
			}
			
			if(obj is SocialgetFriendInfoDetailProtoBufRequest || obj is SocialgetFriendInfoDetailProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_GETFRIENDINFODETAIL;
			}
			
			if(obj is SocialgiveUpFriendshipProtoBufRequest || obj is SocialgiveUpFriendshipProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_GIVEUPFRIENDSHIP;
			}
			
			if(obj is SocialBatchAcceptForFriendshipProtoBufRequest || obj is SocialBatchAcceptForFriendshipProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_BATCHACCEPTFORFRIENDSHIP;
			}
			
			if(obj is SocialStartApplyForFriendshipProtoBufRequest || obj is SocialStartApplyForFriendshipProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP;
			}
			
			if(obj is SocialapplyForFriendshipProtoBufRequest || obj is SocialapplyForFriendshipProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_APPLYFORFRIENDSHIP;
			}
			
			if(obj is SocialsearchForFriendshipProtoBufRequest || obj is SocialsearchForFriendshipProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP;
			}
			
			// Like every pair in this chain, this one must also appear in the deserialise, factory
			// and registration methods below, or the command round-trip breaks at whichever step
			// lacks it.
			if(obj is SocialyaoYiYaoProtoBufRequest || obj is SocialyaoYiYaoProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_YAOYIYAO;
			}
			
			if(obj is SocialSendFriendMsgProtoBufRequest || obj is SocialSendFriendMsgProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_SENDFRIENDMSG;
			}
			
			if(obj is SocialOpenFriendGiftListProtoBufRequest || obj is SocialOpenFriendGiftListProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_OPENFRIENDGIFTLIST;
			}
			
			if(obj is SocialSendFriendGiftProtoBufRequest || obj is SocialSendFriendGiftProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_SENDFRIENDGIFT;
			}
			
			if(obj is SocialReceiveFriendGiftProtoBufRequest || obj is SocialReceiveFriendGiftProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_RECEIVEFRIENDGIFT;
			}
			
			if(obj is SocialReceiveAllFriendGiftProtoBufRequest || obj is SocialReceiveAllFriendGiftProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_RECEIVEALLFRIENDGIFT;
			}
			
			if(obj is SocialGetOnlineFriendsProtoBufRequest || obj is SocialGetOnlineFriendsProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_GETONLINEFRIENDS;
			}
			
			if(obj is SocialGetFriendChatRecordProtoBufRequest || obj is SocialGetFriendChatRecordProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_GETFRIENDCHATRECORD;
			}
			
			if(obj is SocialAdd2FilterListProtoBufRequest || obj is SocialAdd2FilterListProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_ADD2FILTERLIST;
			}
			
			if(obj is SocialRemoveFromFilterListProtoBufRequest || obj is SocialRemoveFromFilterListProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_REMOVEFROMFILTERLIST;
			}
			
			if(obj is SocialPullFilterListProtoBufRequest || obj is SocialPullFilterListProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_PULLFILTERLIST;
			}
			
			// This is the last social pair; a new social command needs a test added before the
			// fallback below.
			if(obj is SocialResendAllFriendGiftProtoBufRequest || obj is SocialResendAllFriendGiftProtoBufResponse){
       			return (int)TProto_Cmd.SOCIAL_RESENDALLFRIENDGIFT;
			}
			
			
			// Any object not listed above, null included, gets RPC_ERROR instead of an exception.
			// Callers must compare against this value and not treat the result as a valid social
			// command.
			return (int)TProto_Cmd.RPC_ERROR;
		}

		/// <summary>
		/// Parses raw bytes into the request type chosen by cmd. Each case wraps the whole array in
		/// a new MemoryStream and lets protobuf-net build the typed message. The result is null
		/// when cmd is not a social command, and also when parsing throws, so a null return alone
		/// does not say which happened.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes){
			// The try covers stream construction as well as parsing, so null bytes or a malformed
			// payload are logged and turned into a null result instead of reaching the caller.
			try{
			switch(cmd){
				
				case TProto_Cmd.SOCIAL_RECEIVEMAIL:{
				 // The whole array is read as one message with no length prefix, so the caller
				 // must pass exactly one encoded message. Under the protobuf encoding an empty
				 // array is a valid message with every field unset, so it yields an instance, not
				 // null.
				 return ProtoBuf.Serializer.Deserialize<SocialReceiveMailProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_FETCHATTACHMENT:{
				 return ProtoBuf.Serializer.Deserialize<SocialFetchAttachmentProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_READMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialReadMailProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_DELETEMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialDeleteMailProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_FETCHALLMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialFetchAllMailProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_DELETEALLMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialDeleteAllMailProtoBufRequest>(new MemoryStream(bytes));
				}
				// The command id only chooses the target type; if the bytes were written for
				// another message, protobuf-net may still succeed and fill whatever field numbers
				// happen to match.
				case TProto_Cmd.SOCIAL_GETFRIENDSHIPLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialgetFriendshipListProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETFRIENDINFODETAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialgetFriendInfoDetailProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GIVEUPFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialgiveUpFriendshipProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_BATCHACCEPTFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialBatchAcceptForFriendshipProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialStartApplyForFriendshipProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_APPLYFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialapplyForFriendshipProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialsearchForFriendshipProtoBufRequest>(new MemoryStream(bytes));
				}
				// This case follows the same pattern as all the others: the command id fixes the
				// request type, and the bytes are only read once that type is chosen.
				case TProto_Cmd.SOCIAL_YAOYIYAO:{
				 return ProtoBuf.Serializer.Deserialize<SocialyaoYiYaoProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDMSG:{
				 return ProtoBuf.Serializer.Deserialize<SocialSendFriendMsgProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_OPENFRIENDGIFTLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialOpenFriendGiftListProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialSendFriendGiftProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_RECEIVEFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialReceiveFriendGiftProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_RECEIVEALLFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialReceiveAllFriendGiftProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETONLINEFRIENDS:{
				 return ProtoBuf.Serializer.Deserialize<SocialGetOnlineFriendsProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETFRIENDCHATRECORD:{
				 return ProtoBuf.Serializer.Deserialize<SocialGetFriendChatRecordProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_ADD2FILTERLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialAdd2FilterListProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_REMOVEFROMFILTERLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialRemoveFromFilterListProtoBufRequest>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_PULLFILTERLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialPullFilterListProtoBufRequest>(new MemoryStream(bytes));
				}
				// Last case; any cmd outside these 25 leaves the switch without returning and
				// reaches the null below.
				case TProto_Cmd.SOCIAL_RESENDALLFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialResendAllFriendGiftProtoBufRequest>(new MemoryStream(bytes));
				}
			}}catch(Exception e){Debug.LogException(e);}
			// Reached both for commands this helper does not handle and for parse failures caught
			// above.
			return null;
		}

		/// <summary>
		/// Mirrors getProtoBufRequestFrom but builds the response type for the same command. A
		/// reply must be decoded through this method: passing the same cmd and bytes to the request
		/// method would produce the request type instead.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes){
			// Failure handling matches the request side: any exception is logged and null is
			// returned.
			try{
			switch(cmd){
				
				case TProto_Cmd.SOCIAL_RECEIVEMAIL:{
				 // As on the request side, the entire array is read as a single message, and an
				 // empty array gives a response with every field unset.
				 return ProtoBuf.Serializer.Deserialize<SocialReceiveMailProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_FETCHATTACHMENT:{
				 return ProtoBuf.Serializer.Deserialize<SocialFetchAttachmentProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_READMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialReadMailProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_DELETEMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialDeleteMailProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_FETCHALLMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialFetchAllMailProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_DELETEALLMAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialDeleteAllMailProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETFRIENDSHIPLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialgetFriendshipListProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETFRIENDINFODETAIL:{
				 return ProtoBuf.Serializer.Deserialize<SocialgetFriendInfoDetailProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GIVEUPFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialgiveUpFriendshipProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_BATCHACCEPTFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialBatchAcceptForFriendshipProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialStartApplyForFriendshipProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_APPLYFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialapplyForFriendshipProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP:{
				 return ProtoBuf.Serializer.Deserialize<SocialsearchForFriendshipProtoBufResponse>(new MemoryStream(bytes));
				}
				// Same pattern: the command id alone decides the response type that is built.
				case TProto_Cmd.SOCIAL_YAOYIYAO:{
				 return ProtoBuf.Serializer.Deserialize<SocialyaoYiYaoProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDMSG:{
				 return ProtoBuf.Serializer.Deserialize<SocialSendFriendMsgProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_OPENFRIENDGIFTLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialOpenFriendGiftListProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialSendFriendGiftProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_RECEIVEFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialReceiveFriendGiftProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_RECEIVEALLFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialReceiveAllFriendGiftProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETONLINEFRIENDS:{
				 return ProtoBuf.Serializer.Deserialize<SocialGetOnlineFriendsProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_GETFRIENDCHATRECORD:{
				 return ProtoBuf.Serializer.Deserialize<SocialGetFriendChatRecordProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_ADD2FILTERLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialAdd2FilterListProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_REMOVEFROMFILTERLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialRemoveFromFilterListProtoBufResponse>(new MemoryStream(bytes));
				}
				case TProto_Cmd.SOCIAL_PULLFILTERLIST:{
				 return ProtoBuf.Serializer.Deserialize<SocialPullFilterListProtoBufResponse>(new MemoryStream(bytes));
				}
				// Last response case; other commands reach the null below.
				case TProto_Cmd.SOCIAL_RESENDALLFRIENDGIFT:{
				 return ProtoBuf.Serializer.Deserialize<SocialResendAllFriendGiftProtoBufResponse>(new MemoryStream(bytes));
				}
			}}catch(Exception e){Debug.LogException(e);}
			// Same null for an unknown command as for a failed parse.
			return null;
		}
	

		/// <summary>
		/// Creates a new, empty request of the type tied to cmd, for the caller to fill in before
		/// encoding and sending. No try is needed here because each branch only runs a constructor;
		/// an unhandled cmd gives null.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd){
			
			// The case list must match getProtoBufRequestFrom; a command present there but missing
			// here could be received but never built.
			switch(cmd){
				
				case TProto_Cmd.SOCIAL_RECEIVEMAIL:{
				 // Each call returns a new instance, so callers can fill and send it without
				 // affecting other requests.
				 return new SocialReceiveMailProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_FETCHATTACHMENT:{
				 return new SocialFetchAttachmentProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_READMAIL:{
				 return new SocialReadMailProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_DELETEMAIL:{
				 return new SocialDeleteMailProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_FETCHALLMAIL:{
				 return new SocialFetchAllMailProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_DELETEALLMAIL:{
				 return new SocialDeleteAllMailProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_GETFRIENDSHIPLIST:{
				 return new SocialgetFriendshipListProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_GETFRIENDINFODETAIL:{
				 return new SocialgetFriendInfoDetailProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_GIVEUPFRIENDSHIP:{
				 return new SocialgiveUpFriendshipProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_BATCHACCEPTFORFRIENDSHIP:{
				 return new SocialBatchAcceptForFriendshipProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP:{
				 return new SocialStartApplyForFriendshipProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_APPLYFORFRIENDSHIP:{
				 return new SocialapplyForFriendshipProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP:{
				 return new SocialsearchForFriendshipProtoBufRequest();
				}
				// Same pattern: one new request instance for each matching command.
				case TProto_Cmd.SOCIAL_YAOYIYAO:{
				 return new SocialyaoYiYaoProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDMSG:{
				 return new SocialSendFriendMsgProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_OPENFRIENDGIFTLIST:{
				 return new SocialOpenFriendGiftListProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDGIFT:{
				 return new SocialSendFriendGiftProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_RECEIVEFRIENDGIFT:{
				 return new SocialReceiveFriendGiftProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_RECEIVEALLFRIENDGIFT:{
				 return new SocialReceiveAllFriendGiftProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_GETONLINEFRIENDS:{
				 return new SocialGetOnlineFriendsProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_GETFRIENDCHATRECORD:{
				 return new SocialGetFriendChatRecordProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_ADD2FILTERLIST:{
				 return new SocialAdd2FilterListProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_REMOVEFROMFILTERLIST:{
				 return new SocialRemoveFromFilterListProtoBufRequest();
				}
				case TProto_Cmd.SOCIAL_PULLFILTERLIST:{
				 return new SocialPullFilterListProtoBufRequest();
				}
				// Last factory case before the null fallback.
				case TProto_Cmd.SOCIAL_RESENDALLFRIENDGIFT:{
				 return new SocialResendAllFriendGiftProtoBufRequest();
				}
			}
			// Null for any command that is not one of the social commands above.
			return null;
		}

		/// <summary>
		/// Creates an empty response for cmd, for a caller that fills it in itself rather than
		/// decoding received bytes through getProtoBufResponseFrom.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd){
			
			switch(cmd){
				
				case TProto_Cmd.SOCIAL_RECEIVEMAIL:{
				 // A new instance is built on every call, so repeated calls never share a response
				 // object.
				 return new SocialReceiveMailProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_FETCHATTACHMENT:{
				 return new SocialFetchAttachmentProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_READMAIL:{
				 return new SocialReadMailProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_DELETEMAIL:{
				 return new SocialDeleteMailProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_FETCHALLMAIL:{
				 return new SocialFetchAllMailProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_DELETEALLMAIL:{
				 return new SocialDeleteAllMailProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_GETFRIENDSHIPLIST:{
				 return new SocialgetFriendshipListProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_GETFRIENDINFODETAIL:{
				 return new SocialgetFriendInfoDetailProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_GIVEUPFRIENDSHIP:{
				 return new SocialgiveUpFriendshipProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_BATCHACCEPTFORFRIENDSHIP:{
				 return new SocialBatchAcceptForFriendshipProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP:{
				 return new SocialStartApplyForFriendshipProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_APPLYFORFRIENDSHIP:{
				 return new SocialapplyForFriendshipProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP:{
				 return new SocialsearchForFriendshipProtoBufResponse();
				}
				// Same pattern as the other cases: one command, one new response type.
				case TProto_Cmd.SOCIAL_YAOYIYAO:{
				 return new SocialyaoYiYaoProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDMSG:{
				 return new SocialSendFriendMsgProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_OPENFRIENDGIFTLIST:{
				 return new SocialOpenFriendGiftListProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_SENDFRIENDGIFT:{
				 return new SocialSendFriendGiftProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_RECEIVEFRIENDGIFT:{
				 return new SocialReceiveFriendGiftProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_RECEIVEALLFRIENDGIFT:{
				 return new SocialReceiveAllFriendGiftProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_GETONLINEFRIENDS:{
				 return new SocialGetOnlineFriendsProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_GETFRIENDCHATRECORD:{
				 return new SocialGetFriendChatRecordProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_ADD2FILTERLIST:{
				 return new SocialAdd2FilterListProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_REMOVEFROMFILTERLIST:{
				 return new SocialRemoveFromFilterListProtoBufResponse();
				}
				case TProto_Cmd.SOCIAL_PULLFILTERLIST:{
				 return new SocialPullFilterListProtoBufResponse();
				}
				// Last case; unknown commands fall through to the null below.
				case TProto_Cmd.SOCIAL_RESENDALLFRIENDGIFT:{
				 return new SocialResendAllFriendGiftProtoBufResponse();
				}
			}
			// Null tells the caller that this helper has no response type for cmd.
			return null;
		}

		/// <summary>
		/// Registers this instance in the shared map under each of the 25 social commands, so a
		/// lookup by command id finds this helper. A null map makes the call do nothing.
		/// Dictionary.Add throws ArgumentException on a key that is already present: calling this
		/// twice on the same map, or after another helper has claimed one of these commands, throws
		/// at that entry and leaves the earlier ones added.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd,ProtoRpcCmdHelper> map) {
			if (map != null) {
			// The keys are added in the same order as the switch cases above. Every key registered
			// here should have a case in each lookup method, or a lookup through the map reaches
			// this helper and gets null or RPC_ERROR.
			map.Add(TProto_Cmd.SOCIAL_RECEIVEMAIL, this);
			map.Add(TProto_Cmd.SOCIAL_FETCHATTACHMENT, this);
			map.Add(TProto_Cmd.SOCIAL_READMAIL, this);
			map.Add(TProto_Cmd.SOCIAL_DELETEMAIL, this);
			map.Add(TProto_Cmd.SOCIAL_FETCHALLMAIL, this);
			map.Add(TProto_Cmd.SOCIAL_DELETEALLMAIL, this);
			map.Add(TProto_Cmd.SOCIAL_GETFRIENDSHIPLIST, this);
			map.Add(TProto_Cmd.SOCIAL_GETFRIENDINFODETAIL, this);
			map.Add(TProto_Cmd.SOCIAL_GIVEUPFRIENDSHIP, this);
			map.Add(TProto_Cmd.SOCIAL_BATCHACCEPTFORFRIENDSHIP, this);
			map.Add(TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP, this);
			map.Add(TProto_Cmd.SOCIAL_APPLYFORFRIENDSHIP, this);
			map.Add(TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP, this);
			map.Add(TProto_Cmd.SOCIAL_YAOYIYAO, this);
			map.Add(TProto_Cmd.SOCIAL_SENDFRIENDMSG, this);
			map.Add(TProto_Cmd.SOCIAL_OPENFRIENDGIFTLIST, this);
			map.Add(TProto_Cmd.SOCIAL_SENDFRIENDGIFT, this);
			map.Add(TProto_Cmd.SOCIAL_RECEIVEFRIENDGIFT, this);
			map.Add(TProto_Cmd.SOCIAL_RECEIVEALLFRIENDGIFT, this);
			map.Add(TProto_Cmd.SOCIAL_GETONLINEFRIENDS, this);
			map.Add(TProto_Cmd.SOCIAL_GETFRIENDCHATRECORD, this);
			map.Add(TProto_Cmd.SOCIAL_ADD2FILTERLIST, this);
			map.Add(TProto_Cmd.SOCIAL_REMOVEFROMFILTERLIST, this);
			map.Add(TProto_Cmd.SOCIAL_PULLFILTERLIST, this);
			// Last registration. A new social command must be added here as well as to all five
			// methods above, or the map never routes it to this helper.
			map.Add(TProto_Cmd.SOCIAL_RESENDALLFRIENDGIFT, this);}
		}
	}
}
