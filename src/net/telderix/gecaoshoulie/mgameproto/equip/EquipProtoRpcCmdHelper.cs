/*
 * Translates equipment RPC messages between command values, raw protobuf bytes and concrete
 * message classes for the shared RPC layer. One instance adds itself to a caller-supplied
 * dictionary under fifteen TProto_Cmd keys. A lookup by command then reaches this helper, which
 * can decode incoming request or response bytes or build empty messages to fill. getCmdFromRequest
 * goes the other way, from a message object to an integer code. Each command appears as a
 * request/response pair in all five mapping methods, so adding or removing a command means editing
 * every one of them together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
	/// <summary>
	/// Holds no fields, so a single instance can serve all fifteen commands it registers, and calls
	/// share no state.
	/// </summary>
	public class EquipProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public EquipProtoRpcCmdHelper()
		{
		}

		/// <summary>
		/// Checks the object's runtime type against each request/response pair in turn and returns
		/// the first match, so responses map to the same code as their requests despite the method
		/// name. Codes run 160001 to 160015 in the same order the enum cases appear below. For
		/// example, an EquipSaleEquipmentProtoBufResponse fails the first nine checks, matches the
		/// tenth and yields 160010. A null argument fails every `is` test and falls through to the
		/// sentinel.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if (obj is EquipGetEquipmentListProtoBufRequest || obj is EquipGetEquipmentListProtoBufResponse)
			{
				return 160001;
			}
			if (obj is EquipGetEquipByMechaIdProtoBufRequest || obj is EquipGetEquipByMechaIdProtoBufResponse)
			{
				return 160002;
			}
			if (obj is EquipMountEquipmentProtoBufRequest || obj is EquipMountEquipmentProtoBufResponse)
			{
				return 160003;
			}
			if (obj is EquipUnMountEquipmentProtoBufRequest || obj is EquipUnMountEquipmentProtoBufResponse)
			{
				return 160004;
			}
			if (obj is EquipEquipmentLevelUpProtoBufRequest || obj is EquipEquipmentLevelUpProtoBufResponse)
			{
				return 160005;
			}
			if (obj is EquipSlotStarLevelUpProtoBufRequest || obj is EquipSlotStarLevelUpProtoBufResponse)
			{
				return 160006;
			}
			if (obj is EquipBreakEquipmentProtoBufRequest || obj is EquipBreakEquipmentProtoBufResponse)
			{
				return 160007;
			}
			if (obj is EquipGoAdvanceEquipmentProtoBufRequest || obj is EquipGoAdvanceEquipmentProtoBufResponse)
			{
				return 160008;
			}
			if (obj is EquipSlotStarLevelUpBatchProtoBufRequest || obj is EquipSlotStarLevelUpBatchProtoBufResponse)
			{
				return 160009;
			}
			if (obj is EquipSaleEquipmentProtoBufRequest || obj is EquipSaleEquipmentProtoBufResponse)
			{
				return 160010;
			}
			if (obj is EquipWashPropsProtoBufRequest || obj is EquipWashPropsProtoBufResponse)
			{
				return 160011;
			}
			if (obj is EquipEnableWashPropsProtoBufRequest || obj is EquipEnableWashPropsProtoBufResponse)
			{
				return 160012;
			}
			if (obj is EquipGetSlotWashPropsProtoBufRequest || obj is EquipGetSlotWashPropsProtoBufResponse)
			{
				return 160013;
			}
			if (obj is EquipAutoEquipmentLevelUpProtoBufRequest || obj is EquipAutoEquipmentLevelUpProtoBufResponse)
			{
				return 160014;
			}
			if (obj is EquipEquipmentUpPreviewProtoBufRequest || obj is EquipEquipmentUpPreviewProtoBufResponse)
			{
				return 160015;
			}
			// Returned for null or for any type outside this set, so callers must test for this
			// value rather than assume a valid code.
			return -2499;
		}

		/// <summary>
		/// Chooses the request class from cmd and deserializes the whole byte array into it with
		/// protobuf-net. Null comes back in two cases: cmd is not one of the fifteen equipment
		/// commands, so the switch falls through, or decoding throws. Callers therefore cannot tell
		/// an unknown command from corrupt bytes by the result alone. A null bytes array makes the
		/// MemoryStream constructor throw, which ends in the same logged null.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// The try covers stream construction as well as decoding, so any exception thrown
			// inside it is caught.
			try
			{
				switch (cmd)
				{
					case TProto_Cmd.EQUIP_GETEQUIPMENTLIST:
						return Serializer.Deserialize<EquipGetEquipmentListProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_GETEQUIPBYMECHAID:
						return Serializer.Deserialize<EquipGetEquipByMechaIdProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_MOUNTEQUIPMENT:
						return Serializer.Deserialize<EquipMountEquipmentProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_UNMOUNTEQUIPMENT:
						return Serializer.Deserialize<EquipUnMountEquipmentProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_EQUIPMENTLEVELUP:
						return Serializer.Deserialize<EquipEquipmentLevelUpProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_SLOTSTARLEVELUP:
						return Serializer.Deserialize<EquipSlotStarLevelUpProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_BREAKEQUIPMENT:
						return Serializer.Deserialize<EquipBreakEquipmentProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_GOADVANCEEQUIPMENT:
						return Serializer.Deserialize<EquipGoAdvanceEquipmentProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_SLOTSTARLEVELUPBATCH:
						return Serializer.Deserialize<EquipSlotStarLevelUpBatchProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_SALEEQUIPMENT:
						return Serializer.Deserialize<EquipSaleEquipmentProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_WASHPROPS:
						return Serializer.Deserialize<EquipWashPropsProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_ENABLEWASHPROPS:
						return Serializer.Deserialize<EquipEnableWashPropsProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_GETSLOTWASHPROPS:
						return Serializer.Deserialize<EquipGetSlotWashPropsProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_AUTOEQUIPMENTLEVELUP:
						return Serializer.Deserialize<EquipAutoEquipmentLevelUpProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_EQUIPMENTUPPREVIEW:
						return Serializer.Deserialize<EquipEquipmentUpPreviewProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception)
			{
				// Logs the exception to the Unity console and swallows it, so the failure surfaces
				// only as the null below.
				Debug.LogException(exception);
			}
			return null;
		}

		/// <summary>
		/// Mirrors getProtoBufRequestFrom, but the same cmd selects the response class. The same
		/// two null cases apply: an unhandled command or an exception, which is logged first.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
					case TProto_Cmd.EQUIP_GETEQUIPMENTLIST:
						return Serializer.Deserialize<EquipGetEquipmentListProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_GETEQUIPBYMECHAID:
						return Serializer.Deserialize<EquipGetEquipByMechaIdProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_MOUNTEQUIPMENT:
						return Serializer.Deserialize<EquipMountEquipmentProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_UNMOUNTEQUIPMENT:
						return Serializer.Deserialize<EquipUnMountEquipmentProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_EQUIPMENTLEVELUP:
						return Serializer.Deserialize<EquipEquipmentLevelUpProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_SLOTSTARLEVELUP:
						return Serializer.Deserialize<EquipSlotStarLevelUpProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_BREAKEQUIPMENT:
						return Serializer.Deserialize<EquipBreakEquipmentProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_GOADVANCEEQUIPMENT:
						return Serializer.Deserialize<EquipGoAdvanceEquipmentProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_SLOTSTARLEVELUPBATCH:
						return Serializer.Deserialize<EquipSlotStarLevelUpBatchProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_SALEEQUIPMENT:
						return Serializer.Deserialize<EquipSaleEquipmentProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_WASHPROPS:
						return Serializer.Deserialize<EquipWashPropsProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_ENABLEWASHPROPS:
						return Serializer.Deserialize<EquipEnableWashPropsProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_GETSLOTWASHPROPS:
						return Serializer.Deserialize<EquipGetSlotWashPropsProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_AUTOEQUIPMENTLEVELUP:
						return Serializer.Deserialize<EquipAutoEquipmentLevelUpProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.EQUIP_EQUIPMENTUPPREVIEW:
						return Serializer.Deserialize<EquipEquipmentUpPreviewProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception)
			{
				// Swallowed after logging, like the request path, so a bad response payload
				// reaches the caller as null.
				Debug.LogException(exception);
			}
			return null;
		}

		/// <summary>
		/// Returns a new, empty request object on every call, with no caching, so the caller owns
		/// it and can set fields before sending. Returns null for commands this helper does not
		/// handle.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.EQUIP_GETEQUIPMENTLIST:
					return new EquipGetEquipmentListProtoBufRequest();
				case TProto_Cmd.EQUIP_GETEQUIPBYMECHAID:
					return new EquipGetEquipByMechaIdProtoBufRequest();
				case TProto_Cmd.EQUIP_MOUNTEQUIPMENT:
					return new EquipMountEquipmentProtoBufRequest();
				case TProto_Cmd.EQUIP_UNMOUNTEQUIPMENT:
					return new EquipUnMountEquipmentProtoBufRequest();
				case TProto_Cmd.EQUIP_EQUIPMENTLEVELUP:
					return new EquipEquipmentLevelUpProtoBufRequest();
				case TProto_Cmd.EQUIP_SLOTSTARLEVELUP:
					return new EquipSlotStarLevelUpProtoBufRequest();
				case TProto_Cmd.EQUIP_BREAKEQUIPMENT:
					return new EquipBreakEquipmentProtoBufRequest();
				case TProto_Cmd.EQUIP_GOADVANCEEQUIPMENT:
					return new EquipGoAdvanceEquipmentProtoBufRequest();
				case TProto_Cmd.EQUIP_SLOTSTARLEVELUPBATCH:
					return new EquipSlotStarLevelUpBatchProtoBufRequest();
				case TProto_Cmd.EQUIP_SALEEQUIPMENT:
					return new EquipSaleEquipmentProtoBufRequest();
				case TProto_Cmd.EQUIP_WASHPROPS:
					return new EquipWashPropsProtoBufRequest();
				case TProto_Cmd.EQUIP_ENABLEWASHPROPS:
					return new EquipEnableWashPropsProtoBufRequest();
				case TProto_Cmd.EQUIP_GETSLOTWASHPROPS:
					return new EquipGetSlotWashPropsProtoBufRequest();
				case TProto_Cmd.EQUIP_AUTOEQUIPMENTLEVELUP:
					return new EquipAutoEquipmentLevelUpProtoBufRequest();
				case TProto_Cmd.EQUIP_EQUIPMENTUPPREVIEW:
					return new EquipEquipmentUpPreviewProtoBufRequest();
			}
			return null;
		}

		/// <summary>
		/// Same as newProtoBufRPCRequest but builds the paired response class, for example
		/// EquipWashPropsProtoBufResponse for EQUIP_WASHPROPS. Returns null for any other command.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.EQUIP_GETEQUIPMENTLIST:
					return new EquipGetEquipmentListProtoBufResponse();
				case TProto_Cmd.EQUIP_GETEQUIPBYMECHAID:
					return new EquipGetEquipByMechaIdProtoBufResponse();
				case TProto_Cmd.EQUIP_MOUNTEQUIPMENT:
					return new EquipMountEquipmentProtoBufResponse();
				case TProto_Cmd.EQUIP_UNMOUNTEQUIPMENT:
					return new EquipUnMountEquipmentProtoBufResponse();
				case TProto_Cmd.EQUIP_EQUIPMENTLEVELUP:
					return new EquipEquipmentLevelUpProtoBufResponse();
				case TProto_Cmd.EQUIP_SLOTSTARLEVELUP:
					return new EquipSlotStarLevelUpProtoBufResponse();
				case TProto_Cmd.EQUIP_BREAKEQUIPMENT:
					return new EquipBreakEquipmentProtoBufResponse();
				case TProto_Cmd.EQUIP_GOADVANCEEQUIPMENT:
					return new EquipGoAdvanceEquipmentProtoBufResponse();
				case TProto_Cmd.EQUIP_SLOTSTARLEVELUPBATCH:
					return new EquipSlotStarLevelUpBatchProtoBufResponse();
				case TProto_Cmd.EQUIP_SALEEQUIPMENT:
					return new EquipSaleEquipmentProtoBufResponse();
				case TProto_Cmd.EQUIP_WASHPROPS:
					return new EquipWashPropsProtoBufResponse();
				case TProto_Cmd.EQUIP_ENABLEWASHPROPS:
					return new EquipEnableWashPropsProtoBufResponse();
				case TProto_Cmd.EQUIP_GETSLOTWASHPROPS:
					return new EquipGetSlotWashPropsProtoBufResponse();
				case TProto_Cmd.EQUIP_AUTOEQUIPMENTLEVELUP:
					return new EquipAutoEquipmentLevelUpProtoBufResponse();
				case TProto_Cmd.EQUIP_EQUIPMENTUPPREVIEW:
					return new EquipEquipmentUpPreviewProtoBufResponse();
			}
			return null;
		}

		/// <summary>
		/// Points every equipment command at this instance in the shared lookup map. A null map is
		/// ignored without error. Dictionary.Add throws ArgumentException on a key that is already
		/// present. Calling this twice on the same map, or after another helper has claimed an
		/// equipment command, therefore fails partway through. For example, if EQUIP_WASHPROPS is
		/// already present, the first ten Adds stick, the eleventh throws, and the last five
		/// commands stay unregistered.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			if (map != null)
			{
				// The order of these Adds follows the switch order above. The dictionary does not
				// depend on it, but the list must name the same fifteen commands the switches
				// handle. A command missing here would never be routed to this helper.
				map.Add(TProto_Cmd.EQUIP_GETEQUIPMENTLIST, this);
				map.Add(TProto_Cmd.EQUIP_GETEQUIPBYMECHAID, this);
				map.Add(TProto_Cmd.EQUIP_MOUNTEQUIPMENT, this);
				map.Add(TProto_Cmd.EQUIP_UNMOUNTEQUIPMENT, this);
				map.Add(TProto_Cmd.EQUIP_EQUIPMENTLEVELUP, this);
				map.Add(TProto_Cmd.EQUIP_SLOTSTARLEVELUP, this);
				map.Add(TProto_Cmd.EQUIP_BREAKEQUIPMENT, this);
				map.Add(TProto_Cmd.EQUIP_GOADVANCEEQUIPMENT, this);
				map.Add(TProto_Cmd.EQUIP_SLOTSTARLEVELUPBATCH, this);
				map.Add(TProto_Cmd.EQUIP_SALEEQUIPMENT, this);
				map.Add(TProto_Cmd.EQUIP_WASHPROPS, this);
				map.Add(TProto_Cmd.EQUIP_ENABLEWASHPROPS, this);
				map.Add(TProto_Cmd.EQUIP_GETSLOTWASHPROPS, this);
				map.Add(TProto_Cmd.EQUIP_AUTOEQUIPMENTLEVELUP, this);
				map.Add(TProto_Cmd.EQUIP_EQUIPMENTUPPREVIEW, this);
			}
		}
	}
}
