/*
 * Translates between the twelve PVE command identifiers and their protobuf-net message classes.
 * regProtoRpcCmdHelperMap stores this one helper in a caller-supplied dictionary under each of the
 * twelve commands, so code that looks up an incoming command there reaches it. That code can then
 * turn received bytes into a request or response object, or get an empty message to fill before
 * sending. getCmdFromRequest goes the other way, from a message object to an integer code. The
 * helper has no fields, so one instance can serve every command it registers.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
	/// <summary>
	/// Each command appears in five parallel places: the type checks in getCmdFromRequest, the two
	/// deserializing switches, the two factory switches and the registration. Adding a command
	/// means touching all of them, or that command will give -2499 or null in the places that were
	/// skipped.
	/// </summary>
	public class PVEProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// 通过request对象反向取得cmd,避免业务层决定
		/// </summary>
		/// <param name='obj'>
		/// 请求对象
		/// </param>
		public int getCmdFromRequest(object obj)
		{

			// A request and the response of the same command share one code, so the result cannot
			// tell which direction the object belongs to; for example, PVEMopUpProtoBufRequest and
			// PVEMopUpProtoBufResponse both yield 110006.
			if (obj is PVEBeginPkForMaplevelProtoBufRequest || obj is PVEBeginPkForMaplevelProtoBufResponse)
				return 110002;
			if (obj is PVEGetPVEChapterListProtoBufRequest || obj is PVEGetPVEChapterListProtoBufResponse)
				return 110003;
			if (obj is PVEPickStarArardProtoBufRequest || obj is PVEPickStarArardProtoBufResponse)
				return 110004;
			if (obj is PVEreportResultPKProtoBufRequest || obj is PVEreportResultPKProtoBufResponse)
				return 110005;
			if (obj is PVEMopUpProtoBufRequest || obj is PVEMopUpProtoBufResponse)
				return 110006;
			if (obj is PVESetStationProtoBufRequest || obj is PVESetStationProtoBufResponse)
				return 110007;
			if (obj is PVEGetStationInfoProtoBufRequest || obj is PVEGetStationInfoProtoBufResponse)
				return 110008;
			if (obj is PVEPickUpStationGiftProtoBufRequest || obj is PVEPickUpStationGiftProtoBufResponse)
				return 110009;
			if (obj is PVECancelStationProtoBufRequest || obj is PVECancelStationProtoBufResponse)
				return 110010;
			if (obj is PVEResetPveTimesProtoBufRequest || obj is PVEResetPveTimesProtoBufResponse)
				return 110011;
			if (obj is PVEOneKeyMopUpProtoBufRequest || obj is PVEOneKeyMopUpProtoBufResponse)
				return 110012;
			if (obj is PVEContinueStationProtoBufRequest || obj is PVEContinueStationProtoBufResponse)
				return 110013;

			// Reached for null, because `is` is false for a null reference, and for any type not
			// listed above, such as a message from another module; -2499 is how a miss is
			// signalled.
			return -2499;
		}

		/// <summary>
		/// 从接收到的字节数组反序列化Request包体
		/// </summary>
		/// <returns>
		/// The proto buf request from.
		/// </returns>
		/// <param name='cmd'>
		/// cmd.
		/// </param>
		/// <param name='bytes'>
		/// Bytes.
		/// </param>
		public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// Any exception from building the stream or from parsing is logged and turned into a
			// null return instead of reaching the caller. This includes the ArgumentNullException
			// that MemoryStream throws for null bytes.
			try{
				// Only request classes are used here, while getProtoBufResponseFrom has the same
				// case list with response classes, so the method the caller picks decides which
				// message type the bytes are read as.
				switch (cmd)
				{
					case TProto_Cmd.PVE_BEGINPKFORMAPLEVEL:
						// Each case wraps the whole array in a new MemoryStream and has
						// protobuf-net read a message of the matching request class from it.
						return Serializer.Deserialize<PVEBeginPkForMaplevelProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_GETPVECHAPTERLIST:
						return Serializer.Deserialize<PVEGetPVEChapterListProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_PICKSTARARARD:
						return Serializer.Deserialize<PVEPickStarArardProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_REPORTRESULTPK:
						return Serializer.Deserialize<PVEreportResultPKProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_MOPUP:
						return Serializer.Deserialize<PVEMopUpProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_SETSTATION:
						return Serializer.Deserialize<PVESetStationProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_GETSTATIONINFO:
						return Serializer.Deserialize<PVEGetStationInfoProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_PICKUPSTATIONGIFT:
						return Serializer.Deserialize<PVEPickUpStationGiftProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_CANCELSTATION:
						return Serializer.Deserialize<PVECancelStationProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_RESETPVETIMES:
						return Serializer.Deserialize<PVEResetPveTimesProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_ONEKEYMOPUP:
						return Serializer.Deserialize<PVEOneKeyMopUpProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_CONTINUESTATION:
						return Serializer.Deserialize<PVEContinueStationProtoBufRequest>(new MemoryStream(bytes));
				}
			}catch (Exception e) {
				UnityEngine.Debug.LogException(e);
			}
			// Reached both for a command this helper does not handle and after a logged failure,
			// so a null result alone does not say which happened.
			return null;
		}

		/// <summary>
		/// 从接收到的字节数组反序列化Response包体
		/// </summary>
		/// <returns>
		/// The proto buf response from.
		/// </returns>
		/// <param name='cmd'>
		/// cmd.
		/// </param>
		/// <param name='bytes'>
		/// Bytes.
		/// </param>
		public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try{
				// Mirrors the request switch case for case, but reads each command's bytes as its
				// response class.
				switch (cmd)
				{
					case TProto_Cmd.PVE_BEGINPKFORMAPLEVEL:
						return Serializer.Deserialize<PVEBeginPkForMaplevelProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_GETPVECHAPTERLIST:
						return Serializer.Deserialize<PVEGetPVEChapterListProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_PICKSTARARARD:
						return Serializer.Deserialize<PVEPickStarArardProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_REPORTRESULTPK:
						return Serializer.Deserialize<PVEreportResultPKProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_MOPUP:
						return Serializer.Deserialize<PVEMopUpProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_SETSTATION:
						return Serializer.Deserialize<PVESetStationProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_GETSTATIONINFO:
						return Serializer.Deserialize<PVEGetStationInfoProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_PICKUPSTATIONGIFT:
						return Serializer.Deserialize<PVEPickUpStationGiftProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_CANCELSTATION:
						return Serializer.Deserialize<PVECancelStationProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_RESETPVETIMES:
						return Serializer.Deserialize<PVEResetPveTimesProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_ONEKEYMOPUP:
						return Serializer.Deserialize<PVEOneKeyMopUpProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.PVE_CONTINUESTATION:
						return Serializer.Deserialize<PVEContinueStationProtoBufResponse>(new MemoryStream(bytes));
				}
			}catch (Exception e) {
				// As in getProtoBufRequestFrom, a parse failure is logged here and does not
				// propagate.
				UnityEngine.Debug.LogException(e);
			}
			// Null for a command outside this module or after a logged failure.
			return null;
		}

		/// <summary>
		/// 根据cmd构建ProtoBuf的Request对象
		/// </summary>
		/// <returns>
		/// The proto buf RPC request.
		/// </returns>
		/// <param name='cmd'>
		/// cmd.
		/// </param>
		public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			// Each call returns a new, empty message with nothing read from the network, so the
			// caller owns it and can fill it before serializing.
			switch (cmd)
			{
					case TProto_Cmd.PVE_BEGINPKFORMAPLEVEL:
						return new PVEBeginPkForMaplevelProtoBufRequest();
					case TProto_Cmd.PVE_GETPVECHAPTERLIST:
						return new PVEGetPVEChapterListProtoBufRequest();
					case TProto_Cmd.PVE_PICKSTARARARD:
						return new PVEPickStarArardProtoBufRequest();
					case TProto_Cmd.PVE_REPORTRESULTPK:
						return new PVEreportResultPKProtoBufRequest();
					case TProto_Cmd.PVE_MOPUP:
						return new PVEMopUpProtoBufRequest();
					case TProto_Cmd.PVE_SETSTATION:
						return new PVESetStationProtoBufRequest();
					case TProto_Cmd.PVE_GETSTATIONINFO:
						return new PVEGetStationInfoProtoBufRequest();
					case TProto_Cmd.PVE_PICKUPSTATIONGIFT:
						return new PVEPickUpStationGiftProtoBufRequest();
					case TProto_Cmd.PVE_CANCELSTATION:
						return new PVECancelStationProtoBufRequest();
					case TProto_Cmd.PVE_RESETPVETIMES:
						return new PVEResetPveTimesProtoBufRequest();
					case TProto_Cmd.PVE_ONEKEYMOPUP:
						return new PVEOneKeyMopUpProtoBufRequest();
					case TProto_Cmd.PVE_CONTINUESTATION:
						return new PVEContinueStationProtoBufRequest();
			}
			// Commands not handled by this helper yield null without any logging, unlike the two
			// deserializing methods.
			return null;
		}

		/// <summary>
		/// 根据cmd构建ProtoBuf的Response对象
		/// </summary>
		/// <returns>
		/// The proto buf response.
		/// </returns>
		/// <param name='cmd'>
		/// Cmd.
		/// </param>
		public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			// Same command set as newProtoBufRPCRequest, but each case creates the response class.
			switch (cmd)
			{
					case TProto_Cmd.PVE_BEGINPKFORMAPLEVEL:
						return new PVEBeginPkForMaplevelProtoBufResponse();
					case TProto_Cmd.PVE_GETPVECHAPTERLIST:
						return new PVEGetPVEChapterListProtoBufResponse();
					case TProto_Cmd.PVE_PICKSTARARARD:
						return new PVEPickStarArardProtoBufResponse();
					case TProto_Cmd.PVE_REPORTRESULTPK:
						return new PVEreportResultPKProtoBufResponse();
					case TProto_Cmd.PVE_MOPUP:
						return new PVEMopUpProtoBufResponse();
					case TProto_Cmd.PVE_SETSTATION:
						return new PVESetStationProtoBufResponse();
					case TProto_Cmd.PVE_GETSTATIONINFO:
						return new PVEGetStationInfoProtoBufResponse();
					case TProto_Cmd.PVE_PICKUPSTATIONGIFT:
						return new PVEPickUpStationGiftProtoBufResponse();
					case TProto_Cmd.PVE_CANCELSTATION:
						return new PVECancelStationProtoBufResponse();
					case TProto_Cmd.PVE_RESETPVETIMES:
						return new PVEResetPveTimesProtoBufResponse();
					case TProto_Cmd.PVE_ONEKEYMOPUP:
						return new PVEOneKeyMopUpProtoBufResponse();
					case TProto_Cmd.PVE_CONTINUESTATION:
						return new PVEContinueStationProtoBufResponse();
			}
			// Null for any command this helper does not handle.
			return null;
		}
        
		/// <summary>
		/// 把本模块的辅助类对象注册到总花名册里
		/// </summary>
		/// <param name='map'>花名册</param>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd,ProtoRpcCmdHelper> map)
		{
			// A null map is ignored, and nothing is registered.
			if (map != null)
			{
				// Dictionary.Add throws ArgumentException when a key is already present. Calling
				// this twice on one map, or after another helper has claimed one of these
				// commands, therefore stops at that entry, and the entries added before it stay in
				// the map.
				map.Add (TProto_Cmd.PVE_BEGINPKFORMAPLEVEL, this);
				map.Add (TProto_Cmd.PVE_GETPVECHAPTERLIST, this);
				map.Add (TProto_Cmd.PVE_PICKSTARARARD, this);
				map.Add (TProto_Cmd.PVE_REPORTRESULTPK, this);
				map.Add (TProto_Cmd.PVE_MOPUP, this);
				map.Add (TProto_Cmd.PVE_SETSTATION, this);
				map.Add (TProto_Cmd.PVE_GETSTATIONINFO, this);
				map.Add (TProto_Cmd.PVE_PICKUPSTATIONGIFT, this);
				map.Add (TProto_Cmd.PVE_CANCELSTATION, this);
				map.Add (TProto_Cmd.PVE_RESETPVETIMES, this);
				map.Add (TProto_Cmd.PVE_ONEKEYMOPUP, this);
				// Every command handled by the switches above is registered here, and all of them
				// map to this same instance.
				map.Add (TProto_Cmd.PVE_CONTINUESTATION, this);
			}
		}
	}
}
