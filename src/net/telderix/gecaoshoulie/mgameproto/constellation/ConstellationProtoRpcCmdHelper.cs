/*
 * Links three constellation commands to their protobuf request and response classes, in both
 * directions. It gives the numeric code for a message object, reads raw bytes into the matching
 * typed message, and builds empty messages for each command. A dispatcher finds this helper by
 * command through the dictionary filled in regProtoRpcCmdHelperMap. The class keeps no state of
 * its own.
 */
namespace net.telderix.gecaoshoulie.mgameproto.constellation {
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameprotorpc;
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using UnityEngine;

	public class ConstellationProtoRpcCmdHelper : ProtoRpcCmdHelper {
		/// <summary>
		/// A request and its response share one code, so an activate response also gives 200002.
		/// Any other type, or null, falls through to -2499, because an is-test on null is false.
		/// </summary>
		public int getCmdFromRequest(object obj) {
			if((((obj is ConstellationGetSpecifyConstellationInfoProtoBufRequest) || (obj is ConstellationGetSpecifyConstellationInfoProtoBufResponse)))) {
				return 200001;
			}
			if((((obj is ConstellationActiveSpecifyConstellationProtoBufRequest) || (obj is ConstellationActiveSpecifyConstellationProtoBufResponse)))) {
				return 200002;
			}
			if((((obj is ConstellationUpgradeSpecifyConstellationProtoBufRequest) || (obj is ConstellationUpgradeSpecifyConstellationProtoBufResponse)))) {
				return 200003;
			}
			return -2499;
		}
		
		/// <summary>
		/// A command outside these three leaves the switch and returns null. A failed deserialize,
		/// or null bytes, which makes the MemoryStream constructor throw, is logged and also
		/// returns null, so callers cannot tell these cases apart.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes) {
			try {
				switch (cmd) {
				case TProto_Cmd.CONSTELLATION_GETSPECIFYCONSTELLATIONINFO:
					return Serializer.Deserialize<ConstellationGetSpecifyConstellationInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.CONSTELLATION_ACTIVESPECIFYCONSTELLATION:
					return Serializer.Deserialize<ConstellationActiveSpecifyConstellationProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.CONSTELLATION_UPGRADESPECIFYCONSTELLATION:
					return Serializer.Deserialize<ConstellationUpgradeSpecifyConstellationProtoBufRequest>(new MemoryStream(bytes));
					}
			} catch (Exception exception) {
				Debug.LogException(exception);
			}
			return null;
		}
		
		/// <summary>
		/// Works like getProtoBufRequestFrom, with the same null results, but builds response
		/// types.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes) {
			try {
				switch (cmd) {
				case TProto_Cmd.CONSTELLATION_GETSPECIFYCONSTELLATIONINFO:
					return Serializer.Deserialize<ConstellationGetSpecifyConstellationInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.CONSTELLATION_ACTIVESPECIFYCONSTELLATION:
					return Serializer.Deserialize<ConstellationActiveSpecifyConstellationProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.CONSTELLATION_UPGRADESPECIFYCONSTELLATION:
					return Serializer.Deserialize<ConstellationUpgradeSpecifyConstellationProtoBufResponse>(new MemoryStream(bytes));
					}
			} catch (Exception exception) {
				Debug.LogException(exception);
			}
			return null;
		}
		
		/// <summary>
		/// Returns a blank message for callers to fill in, or null for commands this helper does
		/// not own.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd) {
			switch (cmd) {
			case TProto_Cmd.CONSTELLATION_GETSPECIFYCONSTELLATIONINFO:
				return new ConstellationGetSpecifyConstellationInfoProtoBufRequest();
			case TProto_Cmd.CONSTELLATION_ACTIVESPECIFYCONSTELLATION:
				return new ConstellationActiveSpecifyConstellationProtoBufRequest();
			case TProto_Cmd.CONSTELLATION_UPGRADESPECIFYCONSTELLATION:
				return new ConstellationUpgradeSpecifyConstellationProtoBufRequest();
				}
			return null;
		}
		
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd) {
			switch (cmd) {
			case TProto_Cmd.CONSTELLATION_GETSPECIFYCONSTELLATIONINFO:
				return new ConstellationGetSpecifyConstellationInfoProtoBufResponse();
			case TProto_Cmd.CONSTELLATION_ACTIVESPECIFYCONSTELLATION:
				return new ConstellationActiveSpecifyConstellationProtoBufResponse();
			case TProto_Cmd.CONSTELLATION_UPGRADESPECIFYCONSTELLATION:
				return new ConstellationUpgradeSpecifyConstellationProtoBufResponse();
				}
			return null;
		}
		
		/// <summary>
		/// Dictionary.Add throws if a command is already a key, so the map must not already hold
		/// these three commands.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map) {
			if(map != null) {
				map.Add(TProto_Cmd.CONSTELLATION_GETSPECIFYCONSTELLATIONINFO, this);
				map.Add(TProto_Cmd.CONSTELLATION_ACTIVESPECIFYCONSTELLATION, this);
				map.Add(TProto_Cmd.CONSTELLATION_UPGRADESPECIFYCONSTELLATION, this);
			}
		}
	}
}
