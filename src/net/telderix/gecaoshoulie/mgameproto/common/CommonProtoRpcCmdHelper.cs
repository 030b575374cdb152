/*
 * Translates between command identifiers, protobuf message types and wire bytes for the twelve
 * common commands, as one implementation of ProtoRpcCmdHelper. Each method covers the same twelve
 * commands, so adding one means touching all five methods. regProtoRpcCmdHelperMap registers this
 * instance under each command, letting a caller look up the helper by TProto_Cmd and then decode
 * bytes or build blank messages through it. getCmdFromRequest goes the other way, from a message
 * instance to an integer code. Failures surface as null or a negative sentinel rather than as
 * exceptions, apart from registration.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameprotorpc;
using UnityEngine;
using System.IO;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
	/// <summary>
	/// Holds no state, so one instance can serve every registered command.
	/// </summary>
	public class CommonProtoRpcCmdHelper : ProtoRpcCmdHelper {
		public CommonProtoRpcCmdHelper(){}
		/// <summary>
		/// Accepts either the request or the response type of a pair, so both directions of one
		/// call share a code. Checks run top to bottom and the first match wins. A null argument
		/// matches no `is` test and falls through to the sentinel.
		/// </summary>
		public int getCmdFromRequest(object  obj) {
		 if(obj is CommongetCommConfProtoBufRequest || obj is CommongetCommConfProtoBufResponse) {
			 return 20000;
		} 
		 if(obj is CommoncheckUpdateProtoBufRequest || obj is CommoncheckUpdateProtoBufResponse) {
			 return 20001;
		} 
		 if(obj is CommonreportClientInfoProtoBufRequest || obj is CommonreportClientInfoProtoBufResponse) {
			 return 20002;
		} 
		 if(obj is CommongetFairRandomProtoBufRequest || obj is CommongetFairRandomProtoBufResponse) {
			 return 20003;
		} 
		 if(obj is CommoncheckNickNamesProtoBufRequest || obj is CommoncheckNickNamesProtoBufResponse) {
			 return 20004;
		} 
		 if(obj is CommonHeartBeatCheckProtoBufRequest || obj is CommonHeartBeatCheckProtoBufResponse) {
			 return 20005;
		} 
		 if(obj is CommonGetNotifyProtoBufRequest || obj is CommonGetNotifyProtoBufResponse) {
			 return 20006;
		} 
		 if(obj is CommonsyncConfigProtoBufRequest || obj is CommonsyncConfigProtoBufResponse) {
			 return 20007;
		} 
		 if(obj is CommonReportClientLogProtoBufRequest || obj is CommonReportClientLogProtoBufResponse) {
			 return 20008;
		} 
		 // The last three commands use codes 23333 to 23335 instead of continuing after 20008.
		 // Callers should not assume the codes are contiguous.
		 if(obj is CommonUnKnowRequestProtoBufRequest || obj is CommonUnKnowRequestProtoBufResponse) {
			 return 23333;
		} 
		 if(obj is CommonUploadFightLogProtoBufRequest || obj is CommonUploadFightLogProtoBufResponse) {
			 return 23334;
		} 
		 if(obj is CommonUploadActionLogProtoBufRequest || obj is CommonUploadActionLogProtoBufResponse) {
			 return 23335;
		} 
		// Sentinel for any object outside the twelve pairs. It is negative, so it cannot collide
		// with the positive codes above.
		return -2499;
	 }
		/// <summary>
		/// Decodes a request body with protobuf-net into the type chosen by cmd. For example,
		/// COMMON_HEARTBEATCHECK yields a CommonHeartBeatCheckProtoBufRequest read from the whole
		/// byte array.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd,byte[] bytes){
			try{
				switch(cmd){ 
					case TProto_Cmd.COMMON_GETCOMMCONF:
						return Serializer.Deserialize<CommongetCommConfProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_CHECKUPDATE:
						return Serializer.Deserialize<CommoncheckUpdateProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_REPORTCLIENTINFO:
						return Serializer.Deserialize<CommonreportClientInfoProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_GETFAIRRANDOM:
						return Serializer.Deserialize<CommongetFairRandomProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_CHECKNICKNAMES:
						return Serializer.Deserialize<CommoncheckNickNamesProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_HEARTBEATCHECK:
						return Serializer.Deserialize<CommonHeartBeatCheckProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_GETNOTIFY:
						return Serializer.Deserialize<CommonGetNotifyProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_SYNCCONFIG:
						return Serializer.Deserialize<CommonsyncConfigProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_REPORTCLIENTLOG:
						return Serializer.Deserialize<CommonReportClientLogProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_UNKNOWREQUEST:
						return Serializer.Deserialize<CommonUnKnowRequestProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_UPLOADFIGHTLOG:
						return Serializer.Deserialize<CommonUploadFightLogProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_UPLOADACTIONLOG:
						return Serializer.Deserialize<CommonUploadActionLogProtoBufRequest>(new MemoryStream(bytes)); }
			}catch(Exception e){
			UnityEngine.Debug.LogException(e);
		}	
		// Reached either after a logged exception or when cmd is not one of the twelve cases. The
		// second path logs nothing, so a null result alone does not tell the two apart.
		return null;	
	}
	/// <summary>
	/// Mirror of getProtoBufRequestFrom for the response type of each command, with the same
	/// null-on-failure behaviour.
	/// </summary>
	public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd,byte[] bytes){
		try{
			switch(cmd){ 
					case TProto_Cmd.COMMON_GETCOMMCONF:
						return Serializer.Deserialize<CommongetCommConfProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_CHECKUPDATE:
						return Serializer.Deserialize<CommoncheckUpdateProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_REPORTCLIENTINFO:
						return Serializer.Deserialize<CommonreportClientInfoProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_GETFAIRRANDOM:
						return Serializer.Deserialize<CommongetFairRandomProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_CHECKNICKNAMES:
						return Serializer.Deserialize<CommoncheckNickNamesProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_HEARTBEATCHECK:
						return Serializer.Deserialize<CommonHeartBeatCheckProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_GETNOTIFY:
						return Serializer.Deserialize<CommonGetNotifyProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_SYNCCONFIG:
						return Serializer.Deserialize<CommonsyncConfigProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_REPORTCLIENTLOG:
						return Serializer.Deserialize<CommonReportClientLogProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_UNKNOWREQUEST:
						return Serializer.Deserialize<CommonUnKnowRequestProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_UPLOADFIGHTLOG:
						return Serializer.Deserialize<CommonUploadFightLogProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.COMMON_UPLOADACTIONLOG:
						return Serializer.Deserialize<CommonUploadActionLogProtoBufResponse>(new MemoryStream(bytes)); }
			}catch(Exception e){
			UnityEngine.Debug.LogException(e);
		}	
		return null;	
	}
	/// <summary>
	/// Builds an empty request message for cmd, for a caller to fill in before sending. Commands
	/// outside the twelve give null.
	/// </summary>
	public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd){ 
		switch(cmd){ 
				case TProto_Cmd.COMMON_GETCOMMCONF:
					return new CommongetCommConfProtoBufRequest(); 
				case TProto_Cmd.COMMON_CHECKUPDATE:
					return new CommoncheckUpdateProtoBufRequest(); 
				case TProto_Cmd.COMMON_REPORTCLIENTINFO:
					return new CommonreportClientInfoProtoBufRequest(); 
				case TProto_Cmd.COMMON_GETFAIRRANDOM:
					return new CommongetFairRandomProtoBufRequest(); 
				case TProto_Cmd.COMMON_CHECKNICKNAMES:
					return new CommoncheckNickNamesProtoBufRequest(); 
				case TProto_Cmd.COMMON_HEARTBEATCHECK:
					return new CommonHeartBeatCheckProtoBufRequest(); 
				case TProto_Cmd.COMMON_GETNOTIFY:
					return new CommonGetNotifyProtoBufRequest(); 
				case TProto_Cmd.COMMON_SYNCCONFIG:
					return new CommonsyncConfigProtoBufRequest(); 
				case TProto_Cmd.COMMON_REPORTCLIENTLOG:
					return new CommonReportClientLogProtoBufRequest(); 
				case TProto_Cmd.COMMON_UNKNOWREQUEST:
					return new CommonUnKnowRequestProtoBufRequest(); 
				case TProto_Cmd.COMMON_UPLOADFIGHTLOG:
					return new CommonUploadFightLogProtoBufRequest(); 
				case TProto_Cmd.COMMON_UPLOADACTIONLOG:
					return new CommonUploadActionLogProtoBufRequest(); }
		return null;
	}
	/// <summary>
	/// Builds an empty response message for cmd. As with the request factory, unknown commands give
	/// null.
	/// </summary>
	public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd){ 
		switch(cmd){ 
				case TProto_Cmd.COMMON_GETCOMMCONF:
					return new CommongetCommConfProtoBufResponse(); 
				case TProto_Cmd.COMMON_CHECKUPDATE:
					return new CommoncheckUpdateProtoBufResponse(); 
				case TProto_Cmd.COMMON_REPORTCLIENTINFO:
					return new CommonreportClientInfoProtoBufResponse(); 
				case TProto_Cmd.COMMON_GETFAIRRANDOM:
					return new CommongetFairRandomProtoBufResponse(); 
				case TProto_Cmd.COMMON_CHECKNICKNAMES:
					return new CommoncheckNickNamesProtoBufResponse(); 
				case TProto_Cmd.COMMON_HEARTBEATCHECK:
					return new CommonHeartBeatCheckProtoBufResponse(); 
				case TProto_Cmd.COMMON_GETNOTIFY:
					return new CommonGetNotifyProtoBufResponse(); 
				case TProto_Cmd.COMMON_SYNCCONFIG:
					return new CommonsyncConfigProtoBufResponse(); 
				case TProto_Cmd.COMMON_REPORTCLIENTLOG:
					return new CommonReportClientLogProtoBufResponse(); 
				case TProto_Cmd.COMMON_UNKNOWREQUEST:
					return new CommonUnKnowRequestProtoBufResponse(); 
				case TProto_Cmd.COMMON_UPLOADFIGHTLOG:
					return new CommonUploadFightLogProtoBufResponse(); 
				case TProto_Cmd.COMMON_UPLOADACTIONLOG:
					return new CommonUploadActionLogProtoBufResponse(); }
		return null;
	}

	/// <summary>
	/// Maps each of the twelve commands to this helper in a map shared with other helpers.
	/// Dictionary.Add throws ArgumentException on a key that is already present. Calling this twice
	/// on the same map, or after another helper has claimed one of these commands, therefore throws
	/// partway through. Entries added before the duplicate are left in place.
	/// </summary>
	public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map){
		// A null map is ignored silently rather than raising an error.
		if(map!=null){
			map.Add(TProto_Cmd.COMMON_GETCOMMCONF, this);
			map.Add(TProto_Cmd.COMMON_CHECKUPDATE, this);
			map.Add(TProto_Cmd.COMMON_REPORTCLIENTINFO, this);
			map.Add(TProto_Cmd.COMMON_GETFAIRRANDOM, this);
			map.Add(TProto_Cmd.COMMON_CHECKNICKNAMES, this);
			map.Add(TProto_Cmd.COMMON_HEARTBEATCHECK, this);
			map.Add(TProto_Cmd.COMMON_GETNOTIFY, this);
			map.Add(TProto_Cmd.COMMON_SYNCCONFIG, this);
			map.Add(TProto_Cmd.COMMON_REPORTCLIENTLOG, this);
			map.Add(TProto_Cmd.COMMON_UNKNOWREQUEST, this);
			map.Add(TProto_Cmd.COMMON_UPLOADFIGHTLOG, this);
			map.Add(TProto_Cmd.COMMON_UPLOADACTIONLOG, this);
		}
	 }
	}
}
