/*
 * Links the thirteen cross-server-war command codes to their protobuf request and response
 * classes. It works in both directions: from a message object to its code, and from a code to a
 * blank or deserialized message. regProtoRpcCmdHelperMap stores this one instance in a shared
 * dictionary under each of the thirteen codes, and that dictionary is how these codes are routed
 * here. The switch methods return null for codes outside the group, and the object lookup returns
 * -2499. When a command is added, the same case must be added to all six methods, or the methods
 * will disagree about it.
 */
using System.IO;
using ProtoBuf;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameprotorpc;

using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
	/// <summary>
	/// The class holds no fields, so one instance can serve all thirteen commands and be shared
	/// through the registration map.
	/// </summary>
	public class CrossServerWarProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Accepts a request or a response, since each pair shares one code. It tests pairs in a
		/// fixed order and returns the code of the first match; `is` also matches subclasses of
		/// these types.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			// For example, a CrossServerWarGetActivityInfoProtoBufResponse matches here and yields
			// the integer value of CROSSSERVERWAR_GETACTIVITYINFO, the same value its request
			// would yield.
			if ((obj is CrossServerWarGetActivityInfoProtoBufRequest) || (obj is CrossServerWarGetActivityInfoProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_GETACTIVITYINFO; 
			if ((obj is CrossServerWarStartCaptureFightProtoBufRequest) || (obj is CrossServerWarStartCaptureFightProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_STARTCAPTUREFIGHT; 
			if ((obj is CrossServerWarReportCaptureFightProtoBufRequest) || (obj is CrossServerWarReportCaptureFightProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_REPORTCAPTUREFIGHT; 
			if ((obj is CrossServerWarGetAreaInfoProtoBufRequest) || (obj is CrossServerWarGetAreaInfoProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_GETAREAINFO; 
			if ((obj is CrossServerWarPickUpRewardProtoBufRequest) || (obj is CrossServerWarPickUpRewardProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_PICKUPREWARD; 
			if ((obj is CrossServerWarEditTeamProtoBufRequest) || (obj is CrossServerWarEditTeamProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_EDITTEAM; 
			if ((obj is CrossServerWarGetRankInfoProtoBufRequest) || (obj is CrossServerWarGetRankInfoProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_GETRANKINFO; 
			if ((obj is CrossServerWarGiveUpCaptureProtoBufRequest) || (obj is CrossServerWarGiveUpCaptureProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_GIVEUPCAPTURE; 
			if ((obj is CrossServerWarPreCaptureCheckProtoBufRequest) || (obj is CrossServerWarPreCaptureCheckProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_PRECAPTURECHECK; 
			if ((obj is CrossServerWarIsOpenProtoBufRequest) || (obj is CrossServerWarIsOpenProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_ISOPEN; 
			if ((obj is CrossServerWarStartBossFightProtoBufRequest) || (obj is CrossServerWarStartBossFightProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_STARTBOSSFIGHT; 
			if ((obj is CrossServerWarReportBossFightProtoBufRequest) || (obj is CrossServerWarReportBossFightProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_REPORTBOSSFIGHT; 
			if ((obj is CrossServerWarGetBossProfitProtoBufRequest) || (obj is CrossServerWarGetBossProfitProtoBufResponse)) return (int)TProto_Cmd.CROSSSERVERWAR_GETBOSSPROFIT; 
			// Reached for null, because `is` is false for null, and for any object outside these
			// thirteen pairs.
			return -2499; 
		}
		/// <summary>
		/// Chooses the request class from cmd and reads the whole byte array as that message. For
		/// example, CROSSSERVERWAR_ISOPEN with a valid payload returns a
		/// CrossServerWarIsOpenProtoBufRequest.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// Anything thrown inside the try is caught, so bad input never reaches the caller as
			// an exception. A null array makes the MemoryStream constructor throw, and malformed
			// bytes make Deserialize throw.
			try
			{
				// A cmd that is not one of the thirteen cases matches nothing, is not logged, and
				// leaves through the final return null.
				switch (cmd)
				{
					// An empty byte array is valid protobuf input, so it gives a message with no
					// fields set rather than null.
					case TProto_Cmd.CROSSSERVERWAR_GETACTIVITYINFO:return Serializer.Deserialize<CrossServerWarGetActivityInfoProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_STARTCAPTUREFIGHT:return Serializer.Deserialize<CrossServerWarStartCaptureFightProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_REPORTCAPTUREFIGHT:return Serializer.Deserialize<CrossServerWarReportCaptureFightProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GETAREAINFO:return Serializer.Deserialize<CrossServerWarGetAreaInfoProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_PICKUPREWARD:return Serializer.Deserialize<CrossServerWarPickUpRewardProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_EDITTEAM:return Serializer.Deserialize<CrossServerWarEditTeamProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GETRANKINFO:return Serializer.Deserialize<CrossServerWarGetRankInfoProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GIVEUPCAPTURE:return Serializer.Deserialize<CrossServerWarGiveUpCaptureProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_PRECAPTURECHECK:return Serializer.Deserialize<CrossServerWarPreCaptureCheckProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_ISOPEN:return Serializer.Deserialize<CrossServerWarIsOpenProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_STARTBOSSFIGHT:return Serializer.Deserialize<CrossServerWarStartBossFightProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_REPORTBOSSFIGHT:return Serializer.Deserialize<CrossServerWarReportBossFightProtoBufRequest>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GETBOSSPROFIT:return Serializer.Deserialize<CrossServerWarGetBossProfitProtoBufRequest>(new MemoryStream(bytes)); 
	
				}
			}
			catch (System.Exception e)
			{
				// The exception is only written to the Unity log. The caller gets the same null as
				// for an unknown cmd, so it cannot tell a corrupt payload from an unhandled
				// command.
				Debug.LogException(e);
			}
			// Reached both for unhandled commands and after a caught exception.
			return null;
		}
		/// <summary>
		/// Mirrors getProtoBufRequestFrom but builds the response class of each pair. Its cases
		/// must stay in step with the request side, or one direction of a command will decode to
		/// null.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// Null bytes and malformed payloads are caught and logged in the same way as in the
			// request method.
			try
			{
				switch (cmd)
				{
					case TProto_Cmd.CROSSSERVERWAR_GETACTIVITYINFO:return Serializer.Deserialize<CrossServerWarGetActivityInfoProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_STARTCAPTUREFIGHT:return Serializer.Deserialize<CrossServerWarStartCaptureFightProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_REPORTCAPTUREFIGHT:return Serializer.Deserialize<CrossServerWarReportCaptureFightProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GETAREAINFO:return Serializer.Deserialize<CrossServerWarGetAreaInfoProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_PICKUPREWARD:return Serializer.Deserialize<CrossServerWarPickUpRewardProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_EDITTEAM:return Serializer.Deserialize<CrossServerWarEditTeamProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GETRANKINFO:return Serializer.Deserialize<CrossServerWarGetRankInfoProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GIVEUPCAPTURE:return Serializer.Deserialize<CrossServerWarGiveUpCaptureProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_PRECAPTURECHECK:return Serializer.Deserialize<CrossServerWarPreCaptureCheckProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_ISOPEN:return Serializer.Deserialize<CrossServerWarIsOpenProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_STARTBOSSFIGHT:return Serializer.Deserialize<CrossServerWarStartBossFightProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_REPORTBOSSFIGHT:return Serializer.Deserialize<CrossServerWarReportBossFightProtoBufResponse>(new MemoryStream(bytes)); 
					case TProto_Cmd.CROSSSERVERWAR_GETBOSSPROFIT:return Serializer.Deserialize<CrossServerWarGetBossProfitProtoBufResponse>(new MemoryStream(bytes)); 
	
				}
			}
			catch (System.Exception e)
			{
				// Logging is the only trace of a failure; the method then falls through to return
				// null.
				Debug.LogException(e);
			}
			return null;
		}
		/// <summary>
		/// Builds a new, empty request for cmd with no bytes involved. It has no try block because
		/// only parameterless constructors run here.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.CROSSSERVERWAR_GETACTIVITYINFO:return new CrossServerWarGetActivityInfoProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_STARTCAPTUREFIGHT:return new CrossServerWarStartCaptureFightProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_REPORTCAPTUREFIGHT:return new CrossServerWarReportCaptureFightProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_GETAREAINFO:return new CrossServerWarGetAreaInfoProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_PICKUPREWARD:return new CrossServerWarPickUpRewardProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_EDITTEAM:return new CrossServerWarEditTeamProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_GETRANKINFO:return new CrossServerWarGetRankInfoProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_GIVEUPCAPTURE:return new CrossServerWarGiveUpCaptureProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_PRECAPTURECHECK:return new CrossServerWarPreCaptureCheckProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_ISOPEN:return new CrossServerWarIsOpenProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_STARTBOSSFIGHT:return new CrossServerWarStartBossFightProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_REPORTBOSSFIGHT:return new CrossServerWarReportBossFightProtoBufRequest(); 
				case TProto_Cmd.CROSSSERVERWAR_GETBOSSPROFIT:return new CrossServerWarGetBossProfitProtoBufRequest(); 
	
			}
			// Commands outside this group give null, so callers must check the result before
			// filling it in.
			return null;
		}
		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, returning a fresh instance each call with
		/// no fields set.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.CROSSSERVERWAR_GETACTIVITYINFO:return new CrossServerWarGetActivityInfoProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_STARTCAPTUREFIGHT:return new CrossServerWarStartCaptureFightProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_REPORTCAPTUREFIGHT:return new CrossServerWarReportCaptureFightProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_GETAREAINFO:return new CrossServerWarGetAreaInfoProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_PICKUPREWARD:return new CrossServerWarPickUpRewardProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_EDITTEAM:return new CrossServerWarEditTeamProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_GETRANKINFO:return new CrossServerWarGetRankInfoProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_GIVEUPCAPTURE:return new CrossServerWarGiveUpCaptureProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_PRECAPTURECHECK:return new CrossServerWarPreCaptureCheckProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_ISOPEN:return new CrossServerWarIsOpenProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_STARTBOSSFIGHT:return new CrossServerWarStartBossFightProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_REPORTBOSSFIGHT:return new CrossServerWarReportBossFightProtoBufResponse(); 
				case TProto_Cmd.CROSSSERVERWAR_GETBOSSPROFIT:return new CrossServerWarGetBossProfitProtoBufResponse(); 
	
			}
			// Null again marks a cmd that this helper does not handle.
			return null;
		}
		/// <summary>
		/// A null map is skipped silently. Dictionary.Add throws ArgumentException on a duplicate
		/// key, so a second call on the same map fails at the first code. If another helper has
		/// already claimed one of these codes, the call also fails at that code, and the codes
		/// added before it stay registered.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if (map != null)
			{
				// This list of keys must match the switch cases above. A code handled in the
				// switches but missing here never reaches this helper through the map.
				map.Add(TProto_Cmd.CROSSSERVERWAR_GETACTIVITYINFO, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_STARTCAPTUREFIGHT, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_REPORTCAPTUREFIGHT, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_GETAREAINFO, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_PICKUPREWARD, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_EDITTEAM, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_GETRANKINFO, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_GIVEUPCAPTURE, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_PRECAPTURECHECK, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_ISOPEN, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_STARTBOSSFIGHT, this); 
				map.Add(TProto_Cmd.CROSSSERVERWAR_REPORTBOSSFIGHT, this); 
				// After this last Add, all thirteen codes in the map point to this same instance.
				map.Add(TProto_Cmd.CROSSSERVERWAR_GETBOSSPROFIT, this); 
			}
		}
	
	}
}
