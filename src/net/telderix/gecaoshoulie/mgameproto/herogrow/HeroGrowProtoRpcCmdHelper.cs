/*
 * Maps a fixed set of hero-growth RPC operations between their message classes, integer command
 * codes and TProto_Cmd values, and turns raw protobuf bytes into the matching request or response
 * object. regProtoRpcCmdHelperMap enters this one instance under each of its 31 TProto_Cmd keys,
 * so a lookup by any of those keys reaches this helper. Given a TProto_Cmd, the two get...From
 * methods deserialize a byte array with protobuf-net into the request or response class for that
 * command. The two new... methods build empty instances of the same classes. getCmdFromRequest
 * goes the other way, from a message object to its int code, and since the class holds no state
 * its methods can be called in any order.
 */
using System;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	/// <summary>
	/// Implements ProtoRpcCmdHelper for the hero-growth commands. The same 31 operations appear, in
	/// the same order, in getCmdFromRequest, both deserializers, both factories and the
	/// registration list. Adding or removing an operation means changing all six places. Otherwise
	/// a registered command can reach a switch with no case for it and get null back.
	/// </summary>
	public class HeroGrowProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Has nothing to set up: the class declares no fields, so every instance behaves the same
		/// and one instance can serve every command it registers.
		/// </summary>
		public HeroGrowProtoRpcCmdHelper()
		{
		}

		/// <summary>
		/// Returns the int code for a message object by testing its runtime type against each
		/// operation in turn. A request and its response share one code, so the method works on
		/// either direction of a call. Each message class appears in one test only, so the order of
		/// the tests does not change the result. For example, a HeroGrowChipMixProtoBufResponse
		/// fails the first eight tests and matches the ninth, giving 120009.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			// An is test is false for null, so a null obj passes through every branch and ends at
			// the fallback at the bottom of the method.
			if (obj is HeroGrowGetHeroListProtoBufRequest || obj is HeroGrowGetHeroListProtoBufResponse)
			{
				return 120001;
			}
			if (obj is HeroGrowBattleArrayLevelUpProtoBufRequest || obj is HeroGrowBattleArrayLevelUpProtoBufResponse)
			{
				return 120002;
			}
			if (obj is HeroGrowMechaResonateProtoBufRequest || obj is HeroGrowMechaResonateProtoBufResponse)
			{
				return 120003;
			}
			if (obj is HeroGrowCrystalMountProtoBufRequest || obj is HeroGrowCrystalMountProtoBufResponse)
			{
				return 120004;
			}
			if (obj is HeroGrowCrystalGoAdvanceProtoBufRequest || obj is HeroGrowCrystalGoAdvanceProtoBufResponse)
			{
				return 120005;
			}
			if (obj is HeroGrowCrystalEnchantProtoBufRequest || obj is HeroGrowCrystalEnchantProtoBufResponse)
			{
				return 120006;
			}
			if (obj is HeroGrowMechaExpLevelUpProtoBufRequest || obj is HeroGrowMechaExpLevelUpProtoBufResponse)
			{
				return 120007;
			}
			if (obj is HeroGrowMechaStarLevelUpProtoBufRequest || obj is HeroGrowMechaStarLevelUpProtoBufResponse)
			{
				return 120008;
			}
			if (obj is HeroGrowChipMixProtoBufRequest || obj is HeroGrowChipMixProtoBufResponse)
			{
				return 120009;
			}
			if (obj is HeroGrowChipLevelUpProtoBufRequest || obj is HeroGrowChipLevelUpProtoBufResponse)
			{
				return 120010;
			}
			if (obj is HeroGrowMountChipProtoBufRequest || obj is HeroGrowMountChipProtoBufResponse)
			{
				return 120011;
			}
			if (obj is HeroGrowUnMountChipProtoBufRequest || obj is HeroGrowUnMountChipProtoBufResponse)
			{
				return 120012;
			}
			if (obj is HeroGrowActiveMechaProtoBufRequest || obj is HeroGrowActiveMechaProtoBufResponse)
			{
				return 120013;
			}
			if (obj is HeroGrowSkillLevelUpProtoBufRequest || obj is HeroGrowSkillLevelUpProtoBufResponse)
			{
				return 120014;
			}
			if (obj is HeroGrowGetSkillPointInfoProtoBufRequest || obj is HeroGrowGetSkillPointInfoProtoBufResponse)
			{
				return 120015;
			}
			if (obj is HeroGrowGetTrainInfoProtoBufRequest || obj is HeroGrowGetTrainInfoProtoBufResponse)
			{
				return 120016;
			}
			if (obj is HeroGrowNormalTrainProtoBufRequest || obj is HeroGrowNormalTrainProtoBufResponse)
			{
				return 120017;
			}
			if (obj is HeroGrowAdvancedTrainProtoBufRequest || obj is HeroGrowAdvancedTrainProtoBufResponse)
			{
				return 120018;
			}
			if (obj is HeroGrowSaveTrainPropertiesProtoBufRequest || obj is HeroGrowSaveTrainPropertiesProtoBufResponse)
			{
				return 120019;
			}
			if (obj is HeroGrowGiveUpTrainPropertiesProtoBufRequest || obj is HeroGrowGiveUpTrainPropertiesProtoBufResponse)
			{
				return 120020;
			}
			if (obj is HeroGrowGetPlayerActivityProtoBufRequest || obj is HeroGrowGetPlayerActivityProtoBufResponse)
			{
				return 120021;
			}
			if (obj is HeroGrowPickUpActivityGiftProtoBufRequest || obj is HeroGrowPickUpActivityGiftProtoBufResponse)
			{
				return 120022;
			}
			// Codes step by one from 120001 to 120022 and then resume at 120024 here; no branch in
			// this method returns 120023.
			if (obj is HeroGrowUploadGuideInfoProtoBufRequest || obj is HeroGrowUploadGuideInfoProtoBufResponse)
			{
				return 120024;
			}
			if (obj is HeroGrowUploadPlayerGameSettingProtoBufRequest || obj is HeroGrowUploadPlayerGameSettingProtoBufResponse)
			{
				return 120025;
			}
			if (obj is HeroGrowPickUpActivityItemRewardProtoBufRequest || obj is HeroGrowPickUpActivityItemRewardProtoBufResponse)
			{
				return 120026;
			}
			if (obj is HeroGrowReformProtoBufRequest || obj is HeroGrowReformProtoBufResponse)
			{
				return 120027;
			}
			if (obj is HeroGrowReformResetProtoBufRequest || obj is HeroGrowReformResetProtoBufResponse)
			{
				return 120028;
			}
			if (obj is HeroGrowSearchBlackCrystalMineProtoBufRequest || obj is HeroGrowSearchBlackCrystalMineProtoBufResponse)
			{
				return 120029;
			}
			if (obj is HeroGrowDigBlackCrystalMineProtoBufRequest || obj is HeroGrowDigBlackCrystalMineProtoBufResponse)
			{
				return 120030;
			}
			if (obj is HeroGrowBuyBlackCrystalProtoBufRequest || obj is HeroGrowBuyBlackCrystalProtoBufResponse)
			{
				return 120031;
			}
			if (obj is HeroGrowGetBlackCrystalInfoProtoBufRequest || obj is HeroGrowGetBlackCrystalInfoProtoBufResponse)
			{
				// The highest code this method returns; a GetBlackCrystalInfo request or response
				// is only recognised after all 30 earlier pairs of type checks have failed.
				return 120032;
			}
			// Fallback for null or any object that is not one of the 62 hero-growth message
			// classes tested above. The value is negative and lies outside the 120001 to 120032
			// range that every match returns, so a caller can tell the two cases apart.
			return -2499;
		}
		/// <summary>
		/// Deserializes bytes into the request class tied to cmd, using protobuf-net's Serializer
		/// over a MemoryStream that wraps the array. The switch covers the same 31 commands that
		/// regProtoRpcCmdHelperMap registers. A cmd outside that set matches no case, leaves the
		/// try block without error and returns null without logging anything.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// Every failure inside the switch is caught here rather than passed to the caller.
			// This includes a null bytes array rejected by the MemoryStream constructor and bytes
			// that do not parse as the chosen message class.
			try
			{
				switch (cmd)
				{
				// Each case picks the message class, and protobuf-net reads the stream from its
				// start to its end. The bytes are therefore taken as one whole message of that
				// class, and any framing such as a length prefix must already be stripped.
				case TProto_Cmd.HEROGROW_GETHEROLIST:
					// A new MemoryStream wraps the given array on each call, so reading moves only
					// that stream's position and leaves the caller's array as it was.
					return Serializer.Deserialize<HeroGrowGetHeroListProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_BATTLEARRAYLEVELUP:
					return Serializer.Deserialize<HeroGrowBattleArrayLevelUpProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MECHARESONATE:
					return Serializer.Deserialize<HeroGrowMechaResonateProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CRYSTALMOUNT:
					return Serializer.Deserialize<HeroGrowCrystalMountProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CRYSTALGOADVANCE:
					return Serializer.Deserialize<HeroGrowCrystalGoAdvanceProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CRYSTALENCHANT:
					return Serializer.Deserialize<HeroGrowCrystalEnchantProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MECHAEXPLEVELUP:
					return Serializer.Deserialize<HeroGrowMechaExpLevelUpProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MECHASTARLEVELUP:
					return Serializer.Deserialize<HeroGrowMechaStarLevelUpProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CHIPMIX:
					return Serializer.Deserialize<HeroGrowChipMixProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CHIPLEVELUP:
					return Serializer.Deserialize<HeroGrowChipLevelUpProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MOUNTCHIP:
					return Serializer.Deserialize<HeroGrowMountChipProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_UNMOUNTCHIP:
					return Serializer.Deserialize<HeroGrowUnMountChipProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_ACTIVEMECHA:
					return Serializer.Deserialize<HeroGrowActiveMechaProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_SKILLLEVELUP:
					return Serializer.Deserialize<HeroGrowSkillLevelUpProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETSKILLPOINTINFO:
					return Serializer.Deserialize<HeroGrowGetSkillPointInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETTRAININFO:
					return Serializer.Deserialize<HeroGrowGetTrainInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_NORMALTRAIN:
					return Serializer.Deserialize<HeroGrowNormalTrainProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_ADVANCEDTRAIN:
					return Serializer.Deserialize<HeroGrowAdvancedTrainProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_SAVETRAINPROPERTIES:
					return Serializer.Deserialize<HeroGrowSaveTrainPropertiesProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GIVEUPTRAINPROPERTIES:
					return Serializer.Deserialize<HeroGrowGiveUpTrainPropertiesProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETPLAYERACTIVITY:
					return Serializer.Deserialize<HeroGrowGetPlayerActivityProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_PICKUPACTIVITYGIFT:
					return Serializer.Deserialize<HeroGrowPickUpActivityGiftProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_UPLOADGUIDEINFO:
					return Serializer.Deserialize<HeroGrowUploadGuideInfoProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_UPLOADPLAYERGAMESETTING:
					return Serializer.Deserialize<HeroGrowUploadPlayerGameSettingProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_PICKUPACTIVITYITEMREWARD:
					return Serializer.Deserialize<HeroGrowPickUpActivityItemRewardProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_REFORM:
					return Serializer.Deserialize<HeroGrowReformProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_REFORMRESET:
					return Serializer.Deserialize<HeroGrowReformResetProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_SEARCHBLACKCRYSTALMINE:
					return Serializer.Deserialize<HeroGrowSearchBlackCrystalMineProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_DIGBLACKCRYSTALMINE:
					return Serializer.Deserialize<HeroGrowDigBlackCrystalMineProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_BUYBLACKCRYSTAL:
					return Serializer.Deserialize<HeroGrowBuyBlackCrystalProtoBufRequest>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETBLACKCRYSTALINFO:
					return Serializer.Deserialize<HeroGrowGetBlackCrystalInfoProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception)
			{
				// Logs the exception with its stack trace to the Unity console and then falls
				// through to return null. A caller sees the same null for bad bytes as for an
				// unknown cmd and has to look at the log to tell them apart.
				Debug.LogException(exception);
			}
			// Reached for an unmatched cmd or after a caught exception; callers have to handle a
			// null result.
			return null;
		}
		/// <summary>
		/// Response-side twin of getProtoBufRequestFrom: the same 31 commands in the same order,
		/// each deserialized into its Response class instead. Nothing here checks that bytes were
		/// encoded for cmd or for the response direction. protobuf-net parses whatever bytes it is
		/// given against the class the matching case names.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.HEROGROW_GETHEROLIST:
					return Serializer.Deserialize<HeroGrowGetHeroListProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_BATTLEARRAYLEVELUP:
					return Serializer.Deserialize<HeroGrowBattleArrayLevelUpProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MECHARESONATE:
					return Serializer.Deserialize<HeroGrowMechaResonateProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CRYSTALMOUNT:
					return Serializer.Deserialize<HeroGrowCrystalMountProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CRYSTALGOADVANCE:
					return Serializer.Deserialize<HeroGrowCrystalGoAdvanceProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CRYSTALENCHANT:
					return Serializer.Deserialize<HeroGrowCrystalEnchantProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MECHAEXPLEVELUP:
					return Serializer.Deserialize<HeroGrowMechaExpLevelUpProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MECHASTARLEVELUP:
					return Serializer.Deserialize<HeroGrowMechaStarLevelUpProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CHIPMIX:
					return Serializer.Deserialize<HeroGrowChipMixProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_CHIPLEVELUP:
					return Serializer.Deserialize<HeroGrowChipLevelUpProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_MOUNTCHIP:
					return Serializer.Deserialize<HeroGrowMountChipProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_UNMOUNTCHIP:
					return Serializer.Deserialize<HeroGrowUnMountChipProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_ACTIVEMECHA:
					return Serializer.Deserialize<HeroGrowActiveMechaProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_SKILLLEVELUP:
					return Serializer.Deserialize<HeroGrowSkillLevelUpProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETSKILLPOINTINFO:
					return Serializer.Deserialize<HeroGrowGetSkillPointInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETTRAININFO:
					return Serializer.Deserialize<HeroGrowGetTrainInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_NORMALTRAIN:
					return Serializer.Deserialize<HeroGrowNormalTrainProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_ADVANCEDTRAIN:
					return Serializer.Deserialize<HeroGrowAdvancedTrainProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_SAVETRAINPROPERTIES:
					return Serializer.Deserialize<HeroGrowSaveTrainPropertiesProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GIVEUPTRAINPROPERTIES:
					return Serializer.Deserialize<HeroGrowGiveUpTrainPropertiesProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETPLAYERACTIVITY:
					return Serializer.Deserialize<HeroGrowGetPlayerActivityProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_PICKUPACTIVITYGIFT:
					return Serializer.Deserialize<HeroGrowPickUpActivityGiftProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_UPLOADGUIDEINFO:
					return Serializer.Deserialize<HeroGrowUploadGuideInfoProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_UPLOADPLAYERGAMESETTING:
					return Serializer.Deserialize<HeroGrowUploadPlayerGameSettingProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_PICKUPACTIVITYITEMREWARD:
					return Serializer.Deserialize<HeroGrowPickUpActivityItemRewardProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_REFORM:
					return Serializer.Deserialize<HeroGrowReformProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_REFORMRESET:
					return Serializer.Deserialize<HeroGrowReformResetProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_SEARCHBLACKCRYSTALMINE:
					return Serializer.Deserialize<HeroGrowSearchBlackCrystalMineProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_DIGBLACKCRYSTALMINE:
					return Serializer.Deserialize<HeroGrowDigBlackCrystalMineProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_BUYBLACKCRYSTAL:
					return Serializer.Deserialize<HeroGrowBuyBlackCrystalProtoBufResponse>(new MemoryStream(bytes));
				case TProto_Cmd.HEROGROW_GETBLACKCRYSTALINFO:
					return Serializer.Deserialize<HeroGrowGetBlackCrystalInfoProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception exception)
			{
				// As in the request path, the exception is logged and swallowed, and null is
				// returned below instead of rethrowing.
				Debug.LogException(exception);
			}
			// Same null as for a cmd with no case, so a failed parse and an unknown command look
			// alike to the caller.
			return null;
		}
		/// <summary>
		/// Builds an empty request object for cmd, for a caller to fill in before encoding. Unlike
		/// the deserializers it has no try block, because each case only calls a parameterless
		/// constructor. A cmd outside the 31 handled ones returns null.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.HEROGROW_GETHEROLIST:
				return new HeroGrowGetHeroListProtoBufRequest();
			case TProto_Cmd.HEROGROW_BATTLEARRAYLEVELUP:
				return new HeroGrowBattleArrayLevelUpProtoBufRequest();
			case TProto_Cmd.HEROGROW_MECHARESONATE:
				return new HeroGrowMechaResonateProtoBufRequest();
			case TProto_Cmd.HEROGROW_CRYSTALMOUNT:
				return new HeroGrowCrystalMountProtoBufRequest();
			case TProto_Cmd.HEROGROW_CRYSTALGOADVANCE:
				return new HeroGrowCrystalGoAdvanceProtoBufRequest();
			case TProto_Cmd.HEROGROW_CRYSTALENCHANT:
				return new HeroGrowCrystalEnchantProtoBufRequest();
			case TProto_Cmd.HEROGROW_MECHAEXPLEVELUP:
				return new HeroGrowMechaExpLevelUpProtoBufRequest();
			case TProto_Cmd.HEROGROW_MECHASTARLEVELUP:
				return new HeroGrowMechaStarLevelUpProtoBufRequest();
			case TProto_Cmd.HEROGROW_CHIPMIX:
				return new HeroGrowChipMixProtoBufRequest();
			case TProto_Cmd.HEROGROW_CHIPLEVELUP:
				return new HeroGrowChipLevelUpProtoBufRequest();
			case TProto_Cmd.HEROGROW_MOUNTCHIP:
				return new HeroGrowMountChipProtoBufRequest();
			case TProto_Cmd.HEROGROW_UNMOUNTCHIP:
				return new HeroGrowUnMountChipProtoBufRequest();
			case TProto_Cmd.HEROGROW_ACTIVEMECHA:
				return new HeroGrowActiveMechaProtoBufRequest();
			case TProto_Cmd.HEROGROW_SKILLLEVELUP:
				return new HeroGrowSkillLevelUpProtoBufRequest();
			case TProto_Cmd.HEROGROW_GETSKILLPOINTINFO:
				return new HeroGrowGetSkillPointInfoProtoBufRequest();
			case TProto_Cmd.HEROGROW_GETTRAININFO:
				return new HeroGrowGetTrainInfoProtoBufRequest();
			case TProto_Cmd.HEROGROW_NORMALTRAIN:
				return new HeroGrowNormalTrainProtoBufRequest();
			case TProto_Cmd.HEROGROW_ADVANCEDTRAIN:
				return new HeroGrowAdvancedTrainProtoBufRequest();
			case TProto_Cmd.HEROGROW_SAVETRAINPROPERTIES:
				return new HeroGrowSaveTrainPropertiesProtoBufRequest();
			case TProto_Cmd.HEROGROW_GIVEUPTRAINPROPERTIES:
				return new HeroGrowGiveUpTrainPropertiesProtoBufRequest();
			case TProto_Cmd.HEROGROW_GETPLAYERACTIVITY:
				return new HeroGrowGetPlayerActivityProtoBufRequest();
			case TProto_Cmd.HEROGROW_PICKUPACTIVITYGIFT:
				return new HeroGrowPickUpActivityGiftProtoBufRequest();
			case TProto_Cmd.HEROGROW_UPLOADGUIDEINFO:
				return new HeroGrowUploadGuideInfoProtoBufRequest();
			case TProto_Cmd.HEROGROW_UPLOADPLAYERGAMESETTING:
				return new HeroGrowUploadPlayerGameSettingProtoBufRequest();
			case TProto_Cmd.HEROGROW_PICKUPACTIVITYITEMREWARD:
				return new HeroGrowPickUpActivityItemRewardProtoBufRequest();
			case TProto_Cmd.HEROGROW_REFORM:
				return new HeroGrowReformProtoBufRequest();
			case TProto_Cmd.HEROGROW_REFORMRESET:
				return new HeroGrowReformResetProtoBufRequest();
			case TProto_Cmd.HEROGROW_SEARCHBLACKCRYSTALMINE:
				return new HeroGrowSearchBlackCrystalMineProtoBufRequest();
			case TProto_Cmd.HEROGROW_DIGBLACKCRYSTALMINE:
				return new HeroGrowDigBlackCrystalMineProtoBufRequest();
			case TProto_Cmd.HEROGROW_BUYBLACKCRYSTAL:
				return new HeroGrowBuyBlackCrystalProtoBufRequest();
			case TProto_Cmd.HEROGROW_GETBLACKCRYSTALINFO:
				return new HeroGrowGetBlackCrystalInfoProtoBufRequest();
			}
			// Same null result that getProtoBufRequestFrom gives for an unknown cmd, so callers
			// can treat both factories and both deserializers alike on that path.
			return null;
		}
		/// <summary>
		/// Builds an empty response object for cmd, with the same 31 cases and null fallback as
		/// newProtoBufRPCRequest. Passing the result to getCmdFromRequest gives the same code as
		/// passing the matching request.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
			case TProto_Cmd.HEROGROW_GETHEROLIST:
				return new HeroGrowGetHeroListProtoBufResponse();
			case TProto_Cmd.HEROGROW_BATTLEARRAYLEVELUP:
				return new HeroGrowBattleArrayLevelUpProtoBufResponse();
			case TProto_Cmd.HEROGROW_MECHARESONATE:
				return new HeroGrowMechaResonateProtoBufResponse();
			case TProto_Cmd.HEROGROW_CRYSTALMOUNT:
				return new HeroGrowCrystalMountProtoBufResponse();
			case TProto_Cmd.HEROGROW_CRYSTALGOADVANCE:
				return new HeroGrowCrystalGoAdvanceProtoBufResponse();
			case TProto_Cmd.HEROGROW_CRYSTALENCHANT:
				return new HeroGrowCrystalEnchantProtoBufResponse();
			case TProto_Cmd.HEROGROW_MECHAEXPLEVELUP:
				return new HeroGrowMechaExpLevelUpProtoBufResponse();
			case TProto_Cmd.HEROGROW_MECHASTARLEVELUP:
				return new HeroGrowMechaStarLevelUpProtoBufResponse();
			case TProto_Cmd.HEROGROW_CHIPMIX:
				return new HeroGrowChipMixProtoBufResponse();
			case TProto_Cmd.HEROGROW_CHIPLEVELUP:
				return new HeroGrowChipLevelUpProtoBufResponse();
			case TProto_Cmd.HEROGROW_MOUNTCHIP:
				return new HeroGrowMountChipProtoBufResponse();
			case TProto_Cmd.HEROGROW_UNMOUNTCHIP:
				return new HeroGrowUnMountChipProtoBufResponse();
			case TProto_Cmd.HEROGROW_ACTIVEMECHA:
				return new HeroGrowActiveMechaProtoBufResponse();
			case TProto_Cmd.HEROGROW_SKILLLEVELUP:
				return new HeroGrowSkillLevelUpProtoBufResponse();
			case TProto_Cmd.HEROGROW_GETSKILLPOINTINFO:
				return new HeroGrowGetSkillPointInfoProtoBufResponse();
			case TProto_Cmd.HEROGROW_GETTRAININFO:
				return new HeroGrowGetTrainInfoProtoBufResponse();
			case TProto_Cmd.HEROGROW_NORMALTRAIN:
				return new HeroGrowNormalTrainProtoBufResponse();
			case TProto_Cmd.HEROGROW_ADVANCEDTRAIN:
				return new HeroGrowAdvancedTrainProtoBufResponse();
			case TProto_Cmd.HEROGROW_SAVETRAINPROPERTIES:
				return new HeroGrowSaveTrainPropertiesProtoBufResponse();
			case TProto_Cmd.HEROGROW_GIVEUPTRAINPROPERTIES:
				return new HeroGrowGiveUpTrainPropertiesProtoBufResponse();
			case TProto_Cmd.HEROGROW_GETPLAYERACTIVITY:
				return new HeroGrowGetPlayerActivityProtoBufResponse();
			case TProto_Cmd.HEROGROW_PICKUPACTIVITYGIFT:
				return new HeroGrowPickUpActivityGiftProtoBufResponse();
			case TProto_Cmd.HEROGROW_UPLOADGUIDEINFO:
				return new HeroGrowUploadGuideInfoProtoBufResponse();
			case TProto_Cmd.HEROGROW_UPLOADPLAYERGAMESETTING:
				return new HeroGrowUploadPlayerGameSettingProtoBufResponse();
			case TProto_Cmd.HEROGROW_PICKUPACTIVITYITEMREWARD:
				return new HeroGrowPickUpActivityItemRewardProtoBufResponse();
			case TProto_Cmd.HEROGROW_REFORM:
				return new HeroGrowReformProtoBufResponse();
			case TProto_Cmd.HEROGROW_REFORMRESET:
				return new HeroGrowReformResetProtoBufResponse();
			case TProto_Cmd.HEROGROW_SEARCHBLACKCRYSTALMINE:
				return new HeroGrowSearchBlackCrystalMineProtoBufResponse();
			case TProto_Cmd.HEROGROW_DIGBLACKCRYSTALMINE:
				return new HeroGrowDigBlackCrystalMineProtoBufResponse();
			case TProto_Cmd.HEROGROW_BUYBLACKCRYSTAL:
				return new HeroGrowBuyBlackCrystalProtoBufResponse();
			case TProto_Cmd.HEROGROW_GETBLACKCRYSTALINFO:
				return new HeroGrowGetBlackCrystalInfoProtoBufResponse();
			}
			return null;
		}
		/// <summary>
		/// Registers this instance as the helper for each of its 31 commands, so a lookup in map by
		/// any of them returns this object. Its other methods then accept that same cmd value.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			// A null map is ignored without error and no entries are added.
			if (map != null)
			{
				// Dictionary.Add throws ArgumentException when a key is already present, and
				// nothing here catches it. Calling this twice on one map, or after another helper
				// has taken one of these commands, stops at the first duplicate. The entries added
				// before it stay in the map.
				map.Add(TProto_Cmd.HEROGROW_GETHEROLIST, this);
				map.Add(TProto_Cmd.HEROGROW_BATTLEARRAYLEVELUP, this);
				map.Add(TProto_Cmd.HEROGROW_MECHARESONATE, this);
				map.Add(TProto_Cmd.HEROGROW_CRYSTALMOUNT, this);
				map.Add(TProto_Cmd.HEROGROW_CRYSTALGOADVANCE, this);
				map.Add(TProto_Cmd.HEROGROW_CRYSTALENCHANT, this);
				map.Add(TProto_Cmd.HEROGROW_MECHAEXPLEVELUP, this);
				map.Add(TProto_Cmd.HEROGROW_MECHASTARLEVELUP, this);
				map.Add(TProto_Cmd.HEROGROW_CHIPMIX, this);
				map.Add(TProto_Cmd.HEROGROW_CHIPLEVELUP, this);
				map.Add(TProto_Cmd.HEROGROW_MOUNTCHIP, this);
				map.Add(TProto_Cmd.HEROGROW_UNMOUNTCHIP, this);
				map.Add(TProto_Cmd.HEROGROW_ACTIVEMECHA, this);
				map.Add(TProto_Cmd.HEROGROW_SKILLLEVELUP, this);
				map.Add(TProto_Cmd.HEROGROW_GETSKILLPOINTINFO, this);
				map.Add(TProto_Cmd.HEROGROW_GETTRAININFO, this);
				map.Add(TProto_Cmd.HEROGROW_NORMALTRAIN, this);
				map.Add(TProto_Cmd.HEROGROW_ADVANCEDTRAIN, this);
				map.Add(TProto_Cmd.HEROGROW_SAVETRAINPROPERTIES, this);
				map.Add(TProto_Cmd.HEROGROW_GIVEUPTRAINPROPERTIES, this);
				map.Add(TProto_Cmd.HEROGROW_GETPLAYERACTIVITY, this);
				map.Add(TProto_Cmd.HEROGROW_PICKUPACTIVITYGIFT, this);
				map.Add(TProto_Cmd.HEROGROW_UPLOADGUIDEINFO, this);
				map.Add(TProto_Cmd.HEROGROW_UPLOADPLAYERGAMESETTING, this);
				map.Add(TProto_Cmd.HEROGROW_PICKUPACTIVITYITEMREWARD, this);
				map.Add(TProto_Cmd.HEROGROW_REFORM, this);
				map.Add(TProto_Cmd.HEROGROW_REFORMRESET, this);
				map.Add(TProto_Cmd.HEROGROW_SEARCHBLACKCRYSTALMINE, this);
				map.Add(TProto_Cmd.HEROGROW_DIGBLACKCRYSTALMINE, this);
				map.Add(TProto_Cmd.HEROGROW_BUYBLACKCRYSTAL, this);
				// Last of the 31 keys; this list has to stay aligned with the switch cases above
				// when an operation is added or removed.
				map.Add(TProto_Cmd.HEROGROW_GETBLACKCRYSTALINFO, this);
			}
		}
	}
}
