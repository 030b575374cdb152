/*
 * Sends the client's hero-grow requests to the server and routes each reply back into the game.
 * Every public Request method fills one protobuf request message from its arguments and queues it
 * with ProtoBufRPCUtil.addReqTask, always passing the flags true and false. Most requests have a
 * private handler that casts the IExtensible reply to its response type and passes it to the
 * global HeroGrowManager singleton, so that manager applies the result. The methods ending in
 * 4CallBack, and the crystal enchant request, send the same messages but give the reply to the
 * caller's delegate, so no manager handler runs for those replies. The class keeps no state of its
 * own, so its methods can be called in any order and any instance behaves the same.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.monkeymind;
using net.telderix.gecaoshoulie.mgameproto.account;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.signin;
using net.telderix.gecaoshoulie.mgameproto.store;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.mtiny;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.mail;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.common.GarbageCollect;
using net.telderix.common.http;
using net.telderix.common.http.proto;
using net.telderix.common.net.netbus;
using net.telderix.common.util;
using net.telderix.common;
using net.telderix.common.ui.tip;
using Telderix.UI;
using net.telderix.common.ui;
namespace Telderix.Net
{
	/// <summary>
	/// Holds no fields: every request is built fresh per call, and replies reach the game through
	/// HeroGrowManager or a caller-supplied delegate, never through this object.
	/// </summary>
	public class HeroGrowNet
	{
		/// <summary>
		/// Nothing to set up; an instance is usable as soon as it is created.
		/// </summary>
		public HeroGrowNet ()
		{
		}

		/// <summary>
		/// 强制战术升级
		/// </summary>
		/// <param name="fromLevel">From level.</param>
		/// <param name="toLevel">To level.</param>
		public void RequestHeroGrowBattleArrayLevelUp (int fromLevel, int toLevel)
		{
			// Both levels go out exactly as passed, with no range or order check here, so a call
			// with 3 and 5 sends fromLevel 3 and toLevel 5, and a call with 5 and 3 is sent just
			// the same.
			ProtoBufRPCUtil.addReqTask (new HeroGrowBattleArrayLevelUpProtoBufRequest () {
				fromLevel = fromLevel,
				toLevel = toLevel
			}, HandleHeroGrowBattleArrayLevelUpProtoBufResponse, true, false);
		}

		/// <summary>
		/// The handler passed to addReqTask for the battle array request; it receives the reply
		/// typed only as IExtensible.
		/// </summary>
		void HandleHeroGrowBattleArrayLevelUpProtoBufResponse (IExtensible obj)
		{
			// The as cast yields null when the reply is not this response type, and that null is
			// then passed on to the manager unchanged.
			HeroGrowBattleArrayLevelUpProtoBufResponse p = obj as HeroGrowBattleArrayLevelUpProtoBufResponse;
			// All state changes for this reply happen in HeroGrowManager; this class only forwards
			// the message.
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowBattleArrayLevelUp (p);
		}

		/// <summary>
		/// 强制机甲共鸣
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowMechaResonate (int mechaId, int resonanceSeq, int conditionSeq)
		{
			// The mecha id, resonance sequence and condition sequence are copied into the request
			// unchanged; RequestHeroGrowMechaResonate4CallBack builds the same message but sends
			// the reply elsewhere.
			ProtoBufRPCUtil.addReqTask (new HeroGrowMechaResonateProtoBufRequest () {
				mechaId = mechaId,
				resonanceSeq = resonanceSeq,
				conditionSeq = conditionSeq
			}, HandleHeroGrowMechaResonateProtoBufResponse, true, false);
		}

		/// <summary>
		/// Runs only for replies to RequestHeroGrowMechaResonate, not for the callback variant of
		/// that request.
		/// </summary>
		void HandleHeroGrowMechaResonateProtoBufResponse (IExtensible obj)
		{
			HeroGrowMechaResonateProtoBufResponse p = obj as HeroGrowMechaResonateProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowMechaResonate (p);
		}


		/// <summary>
		/// Requests the hero grow crystal mount.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowCrystalMount (int mechaId, List<int> crystalIds)
		{
			// The request is built step by step rather than with an initializer, because the
			// crystal ids have to be appended to the message's existing collection.
			HeroGrowCrystalMountProtoBufRequest request = new HeroGrowCrystalMountProtoBufRequest ();
			request.mechaId = mechaId;
			// Ids are appended in list order, so an empty list sends a mount request that carries
			// no crystal ids.
			request.crystalIds.AddRange (crystalIds);
			// Queued only after both fields are set, so the message goes out complete.
			ProtoBufRPCUtil.addReqTask (request, HandleHeroGrowCrystalMountProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the crystal mount reply to HeroGrowManager.HandleHeroGrowCrystalMount after the
		/// same as cast used by the other handlers.
		/// </summary>
		void HandleHeroGrowCrystalMountProtoBufResponse (IExtensible obj)
		{
			HeroGrowCrystalMountProtoBufResponse p = obj as HeroGrowCrystalMountProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowCrystalMount (p);
		}

		/// <summary>
		/// 天晶升阶
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowCrystalGoAdvance (int mechaId)
		{
			// The only field sent is the mecha id; whatever the advance changes is described by
			// the reply.
			ProtoBufRPCUtil.addReqTask (new HeroGrowCrystalGoAdvanceProtoBufRequest () {
				mechaId = mechaId
			}, HandleHeroGrowCrystalGoAdvanceProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the crystal advance reply to the manager.
		/// </summary>
		void HandleHeroGrowCrystalGoAdvanceProtoBufResponse (IExtensible obj)
		{
			HeroGrowCrystalGoAdvanceProtoBufResponse p = obj as HeroGrowCrystalGoAdvanceProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowCrystalGoAdvance (p);
		}

		/// <summary>
		/// Requests the hero grow crystal enchant.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="crystalId">Crystal identifier.</param>
		/// <param name="backpackItems">Backpack items.</param>
		public void RequestHeroGrowCrystalEnchant (int mechaId, int crystalId, List<IntIntMapEntry> backpackItems, int type, Action<IExtensible> callBack)
		{
			// Has no matching handler in this class, so the reply to an enchant goes only to the
			// callBack passed in, and HeroGrowManager is not called here.
			HeroGrowCrystalEnchantProtoBufRequest request = new HeroGrowCrystalEnchantProtoBufRequest ();
			request.mechaId = mechaId;
			request.crystalId = crystalId;
			// Backpack items are appended as IntIntMapEntry pairs in the order given; an empty
			// list sends none.
			request.backpackItems.AddRange (backpackItems);
			request.type = type;
			// The caller's delegate takes the place of a private handler, so it must do any
			// casting to the enchant response type itself.
			ProtoBufRPCUtil.addReqTask (request, callBack, true, false);
		}


		/// <summary>
		/// Requests the hero grow mecha exp level up.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="itemId">Item identifier.</param>
		/// <param name="itemCount">Item count.</param>
		public void RequestHeroGrowMechaExpLevelUp (int mechaId, int itemId, int itemCount,int opType)
		{
			// Item id, count and opType go out as given; this class does not check the count or
			// interpret opType.
			ProtoBufRPCUtil.addReqTask (new HeroGrowMechaExpLevelUpProtoBufRequest () {
				mechaId = mechaId,
				itemId = itemId,
				itemCount = itemCount,
				opType = opType
			}, HandleHeroGrowMechaExpLevelUpProtoBufResponse, true, false);
		}
		/// <summary>
		/// Forwards the mecha experience reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowMechaExpLevelUpProtoBufResponse (IExtensible obj)
		{
			HeroGrowMechaExpLevelUpProtoBufResponse p = obj as HeroGrowMechaExpLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowMechaExpLevelUp (p);
		}

		/// <summary>
		/// Requests the hero grow mecha star level up.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="fromStarLevel">From star level.</param>
		/// <param name="toStarLevel">To star level.</param>
		public void RequestHeroGrowMechaStarLevelUp (int mechaId, int fromStarLevel, int toStarLevel)
		{
			// Star levels are sent as given, so a call with 2 and 3 sends fromStarLevel 2 and
			// toStarLevel 3.
			ProtoBufRPCUtil.addReqTask (new HeroGrowMechaStarLevelUpProtoBufRequest () {
				mechaId = mechaId,
				fromStarLevel = fromStarLevel,
				toStarLevel = toStarLevel,
			}, HandleHeroGrowMechaStarLevelUpProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the star level-up reply to the manager; the 4CallBack variant bypasses this.
		/// </summary>
		void HandleHeroGrowMechaStarLevelUpProtoBufResponse (IExtensible obj)
		{
			HeroGrowMechaStarLevelUpProtoBufResponse p = obj as HeroGrowMechaStarLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowMechaStarLevelUp (p);
		}

		/// <summary>
		/// Requests the hero grow chip mix.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="skillSeq">Skill seq.</param>
		/// <param name="chipId">Chip identifier.</param>
		/// <param name="chipIndex">Chip index.</param>
		public void RequestHeroGrowChipMix (int mechaId, int skillSeq, int chipId, int chipIndex)
		{
			// The chip is identified by mecha, skill sequence, chip id and chip index together,
			// and all four are sent unchanged.
			ProtoBufRPCUtil.addReqTask (new HeroGrowChipMixProtoBufRequest () {
				mechaId = mechaId,
				skillSeq = skillSeq,
				chipId = chipId,
				chipIndex = chipIndex,
			}, HandleHeroGrowChipMixProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the chip mix reply to HeroGrowManager.HandleHeroGrowChipMix.
		/// </summary>
		void HandleHeroGrowChipMixProtoBufResponse (IExtensible obj)
		{
			HeroGrowChipMixProtoBufResponse p = obj as HeroGrowChipMixProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowChipMix (p);
		}

		/// <summary>
		/// Requests the hero grow chip level up.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="skillSeq">Skill seq.</param>
		/// <param name="chipId">Chip identifier.</param>
		/// <param name="fromLevel">From level.</param>
		/// <param name="toLevel">To level.</param>
		public void RequestHeroGrowChipLevelUp (int mechaId, int skillSeq, int chipId, int fromLevel, int toLevel)
		{
			// Carries the same mecha, skill sequence and chip id fields as mounting, plus the
			// level range requested.
			ProtoBufRPCUtil.addReqTask (new HeroGrowChipLevelUpProtoBufRequest () {
				mechaId = mechaId,
				skillSeq = skillSeq,
				chipId = chipId,
				fromLevel = fromLevel,
				toLevel = toLevel

			}, HandleHeroGrowChipLevelUpProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the chip level-up reply to the manager.
		/// </summary>
		void HandleHeroGrowChipLevelUpProtoBufResponse (IExtensible obj)
		{
			HeroGrowChipLevelUpProtoBufResponse p = obj as HeroGrowChipLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowChipLevelUp (p);
		}

		/// <summary>
		/// Requests the hero grow mount chip.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="skillSeq">Skill seq.</param>
		/// <param name="chipId">Chip identifier.</param>
		public void RequestHeroGrowMountChip (int mechaId, int skillSeq, int chipId)
		{
			// Mounting and unmounting send the same three fields and differ only in message type.
			ProtoBufRPCUtil.addReqTask (new HeroGrowMountChipProtoBufRequest () {
				mechaId = mechaId,
				skillSeq = skillSeq,
				chipId = chipId

			}, HandleHeroGrowMountChipProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the chip mount reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowMountChipProtoBufResponse (IExtensible obj)
		{
			HeroGrowMountChipProtoBufResponse p = obj as HeroGrowMountChipProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowMountChip (p);
		}

		/// <summary>
		/// Requests the hero grow un mount chip.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="skillSeq">Skill seq.</param>
		/// <param name="chipId">Chip identifier.</param>
		public void RequestHeroGrowUnMountChip (int mechaId, int skillSeq, int chipId)
		{
			// Uses the same fields as RequestHeroGrowMountChip but the unmount request and
			// response types.
			ProtoBufRPCUtil.addReqTask (new HeroGrowUnMountChipProtoBufRequest () {
				mechaId = mechaId,
				skillSeq = skillSeq,
				chipId = chipId

			}, HandleHeroGrowUnMountChipProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the chip unmount reply to the manager.
		/// </summary>
		void HandleHeroGrowUnMountChipProtoBufResponse (IExtensible obj)
		{
			HeroGrowUnMountChipProtoBufResponse p = obj as HeroGrowUnMountChipProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowUnMountChip (p);
		}

		/// <summary>
		/// Requests the hero grow activate mecha.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowActiveMecha (int mechaId)
		{
			// Sends only the id of the mecha to activate.
			ProtoBufRPCUtil.addReqTask (new HeroGrowActiveMechaProtoBufRequest () {
				mechaId = mechaId
			}, HandleHeroGrowActiveMechaProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the mecha activation reply to HeroGrowManager.HandleHeroGrowActiveMecha.
		/// </summary>
		void HandleHeroGrowActiveMechaProtoBufResponse (IExtensible obj)
		{
			HeroGrowActiveMechaProtoBufResponse p = obj as HeroGrowActiveMechaProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowActiveMecha (p);
		}

		/// <summary>
		/// Requests the hero grow skill level up.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="skillSeq">Skill seq.</param>
		/// <param name="skillId">Skill identifier.</param>
		/// <param name="fromLevel">From level.</param>
		/// <param name="toLevel">To level.</param>
		public void RequestHeroGrowSkillLevelUp (int mechaId, int skillSeq, int skillId, int fromLevel, int toLevel)
		{
			// RequestHeroGrowSkillLevelUp4CallBack sends this same message; only the place the
			// reply goes differs.
			ProtoBufRPCUtil.addReqTask (new HeroGrowSkillLevelUpProtoBufRequest () {
				mechaId = mechaId,
				skillSeq = skillSeq,
				skillId = skillId,
				fromLevel = fromLevel,
				toLevel = toLevel

			}, HandleHeroGrowSkillLevelUpProtoBufResponse, true, false);
		}

		/// <summary>
		/// Runs only for replies to RequestHeroGrowSkillLevelUp.
		/// </summary>
		void HandleHeroGrowSkillLevelUpProtoBufResponse (IExtensible obj)
		{
			HeroGrowSkillLevelUpProtoBufResponse p = obj as HeroGrowSkillLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowSkillLevelUp (p);
		}

		/// <summary>
		/// Requests the hero grow get skill point info.
		/// </summary>
		public void RequestHeroGrowGetSkillPointInfo ()
		{
			// The request has no fields set, so the message carries no arguments.
			HeroGrowGetSkillPointInfoProtoBufRequest request = new HeroGrowGetSkillPointInfoProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, HandleHeroGrowGetSkillPointInfoProtoBufResponse, true, false);
		
		}

		/// <summary>
		/// Forwards the skill point info reply to the manager.
		/// </summary>
		void HandleHeroGrowGetSkillPointInfoProtoBufResponse (IExtensible obj)
		{
			HeroGrowGetSkillPointInfoProtoBufResponse p = obj as HeroGrowGetSkillPointInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowGetSkillPointInfo (p);
		}

		/// <summary>
		/// Requests the hero grow get train info.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowGetTrainInfo (int mechaId)
		{
			// Asks for the training info of one mecha, named by its id.
			ProtoBufRPCUtil.addReqTask (new HeroGrowGetTrainInfoProtoBufRequest () {
				mechaId = mechaId
			}, HandleHeroGrowGetTrainInfoProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the training info reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowGetTrainInfoProtoBufResponse (IExtensible obj)
		{
			HeroGrowGetTrainInfoProtoBufResponse p = obj as HeroGrowGetTrainInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowGetTrainInfo (p);
		}

		/// <summary>
		/// Requests the hero grow normal train.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="trainCount">Train count.</param>
		public void RequestHeroGrowNormalTrain (int mechaId, int trainCount)
		{
			// Normal and advanced training send the same mecha id and trainCount fields and differ
			// only in message type.
			ProtoBufRPCUtil.addReqTask (new HeroGrowNormalTrainProtoBufRequest () {
				mechaId = mechaId,
				trainCount = trainCount,
			}, HandleHeroGrowNormalTrainProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the normal training reply to the manager.
		/// </summary>
		void HandleHeroGrowNormalTrainProtoBufResponse (IExtensible obj)
		{
			HeroGrowNormalTrainProtoBufResponse p = obj as HeroGrowNormalTrainProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowNormalTrain (p);
		}

		/// <summary>
		/// Requests the hero grow advanced train.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		/// <param name="trainCount">Train count.</param>
		public void RequestHeroGrowAdvancedTrain (int mechaId, int trainCount)
		{
			// Same fields as normal training, sent in the advanced training message.
			ProtoBufRPCUtil.addReqTask (new HeroGrowAdvancedTrainProtoBufRequest () {
				mechaId = mechaId,
				trainCount = trainCount,
			}, HandleHeroGrowAdvancedTrainProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the advanced training reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowAdvancedTrainProtoBufResponse (IExtensible obj)
		{
			HeroGrowAdvancedTrainProtoBufResponse p = obj as HeroGrowAdvancedTrainProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowAdvancedTrain (p);
		}

		/// <summary>
		/// Requests the hero grow save train properties.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowSaveTrainProperties (int mechaId)
		{
			// Only the mecha id is sent; the message type alone selects saving the trained
			// properties.
			ProtoBufRPCUtil.addReqTask (new HeroGrowSaveTrainPropertiesProtoBufRequest () {
				mechaId = mechaId,
			}, HandleHeroGrowSaveTrainPropertiesProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the save reply to the manager.
		/// </summary>
		void HandleHeroGrowSaveTrainPropertiesProtoBufResponse (IExtensible obj)
		{
			HeroGrowSaveTrainPropertiesProtoBufResponse p = obj as HeroGrowSaveTrainPropertiesProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowSaveTrainProperties (p);
		}

		/// <summary>
		/// Requests the hero grow give up train properties.
		/// </summary>
		/// <param name="mechaId">Mecha identifier.</param>
		public void RequestHeroGrowGiveUpTrainProperties (int mechaId)
		{
			// Same mecha id field as saving, with the give-up message type in its place.
			ProtoBufRPCUtil.addReqTask (new HeroGrowGiveUpTrainPropertiesProtoBufRequest () {
				mechaId = mechaId,
			}, HandleHeroGrowGiveUpTrainPropertiesProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the give-up reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowGiveUpTrainPropertiesProtoBufResponse (IExtensible obj)
		{
			HeroGrowGiveUpTrainPropertiesProtoBufResponse p = obj as HeroGrowGiveUpTrainPropertiesProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowGiveUpTrainProperties (p);
		}

		/// <summary>
		/// Requests the hero grow get player activity.
		/// </summary>
		public void RequestHeroGrowGetPlayerActivity ()
		{
			// An empty request: no fields are set before it is queued.
			HeroGrowGetPlayerActivityProtoBufRequest request = new HeroGrowGetPlayerActivityProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, HandleHeroGrowGetPlayerActivityProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the player activity reply to the manager.
		/// </summary>
		void HandleHeroGrowGetPlayerActivityProtoBufResponse (IExtensible obj)
		{
			HeroGrowGetPlayerActivityProtoBufResponse p = obj as HeroGrowGetPlayerActivityProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowGetPlayerActivity (p);
		}


		/// <summary>
		/// 领取活动礼包
		/// </summary>
		/// <param name="giftPackId">礼包标识</param>
		public void RequestHeroGrowPickUpActivityGift (int giftPackId)
		{
			// Sends only the gift pack id to claim.
			ProtoBufRPCUtil.addReqTask (new HeroGrowPickUpActivityGiftProtoBufRequest () {
				giftPackId = giftPackId
			}, HandleHeroGrowPickUpActivityGiftProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the gift claim reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowPickUpActivityGiftProtoBufResponse (IExtensible obj)
		{
			HeroGrowPickUpActivityGiftProtoBufResponse p = obj as HeroGrowPickUpActivityGiftProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowPickUpActivityGift (p);
		}

		/// <summary>
		/// Requests the hero grow mecha activate push.
		/// </summary>
		public void RequestHeroGrowMechaActivatePush ()
		{
			// Another request sent with no fields set.
			HeroGrowMechaActivatePushProtoBufRequest request = new HeroGrowMechaActivatePushProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, HandleHeroGrowMechaActivatePushProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the mecha activate push reply to the manager.
		/// </summary>
		void HandleHeroGrowMechaActivatePushProtoBufResponse (IExtensible obj)
		{
			HeroGrowMechaActivatePushProtoBufResponse p = obj as HeroGrowMechaActivatePushProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowMechaActivatePush (p);
		}

		/// <summary>
		/// 教学信息上报
		/// </summary>
		/// <param name="playerGuideInfo">Player guide info.</param>
		public void RequestHeroGrowUploadGuideInfo (PlayerGuideInfo playerGuideInfo)
		{
			// The guide info object is placed in the request as given, with no check for null
			// here.
			ProtoBufRPCUtil.addReqTask (new HeroGrowUploadGuideInfoProtoBufRequest () {
				playerGuideInfo = playerGuideInfo
			}, HandleHeroGrowUploadGuideInfoProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the guide upload reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowUploadGuideInfoProtoBufResponse (IExtensible obj)
		{
			HeroGrowUploadGuideInfoProtoBufResponse p = obj as HeroGrowUploadGuideInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowUploadGuideInfo (p);
		}

		/// <summary>
		/// 领取冲级返利奖励
		/// </summary>
		public void RequestHeroGrowPickUpActivityItemReward (int activityType)
		{
			// The activity type alone tells the server which reward to claim.
			ProtoBufRPCUtil.addReqTask (new HeroGrowPickUpActivityItemRewardProtoBufRequest () {
				activityType = activityType
			}, HandleHeroGrowPickUpActivityItemRewardProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the activity item reward reply to the manager.
		/// </summary>
		void HandleHeroGrowPickUpActivityItemRewardProtoBufResponse (IExtensible obj)
		{
			HeroGrowPickUpActivityItemRewardProtoBufResponse p = obj as HeroGrowPickUpActivityItemRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowPickUpActivityItemReward (p);
		}

		/// <summary>
		/// Requests the hero grow reform.
		/// </summary>
		public void RequestHeroGrowReform (int targetMechaId, int reformType)
		{
			// Sends the target mecha id and reform type; RequestHeroGrowReform4CallBack builds the
			// same message.
			ProtoBufRPCUtil.addReqTask (new HeroGrowReformProtoBufRequest () {
				targetMechaId = targetMechaId,
				reformType = reformType,
			}, HandleHeroGrowReformProtoBufResponse, true, false);
		}

		/// <summary>
		/// Runs only for replies to RequestHeroGrowReform.
		/// </summary>
		void HandleHeroGrowReformProtoBufResponse (IExtensible obj)
		{
			HeroGrowReformProtoBufResponse p = obj as HeroGrowReformProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowReform (p);
		}


		/// <summary>
		/// Requests the hero grow reform reset.
		/// </summary>
		public void RequestHeroGrowReformReset (int targetMechaId)
		{
			// Only the target mecha id is sent with the reset.
			ProtoBufRPCUtil.addReqTask (new HeroGrowReformResetProtoBufRequest () {
				targetMechaId = targetMechaId,
			}, HandleHeroGrowReformResetProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the reform reset reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowReformResetProtoBufResponse (IExtensible obj)
		{
			HeroGrowReformResetProtoBufResponse p = obj as HeroGrowReformResetProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowReformReset (p);
		}


		/// <summary>
		/// Requests the hero grow search black crystal mine.
		/// </summary>
		public void RequestHeroGrowSearchBlackCrystalMine ()
		{
			// Sent with no fields; RequestHeroGrowSearchBlackCrystalMine4CallBack sends the same
			// empty message.
			HeroGrowSearchBlackCrystalMineProtoBufRequest request = new HeroGrowSearchBlackCrystalMineProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, HandleHeroGrowSearchBlackCrystalMineProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the mine search reply to the manager.
		/// </summary>
		void HandleHeroGrowSearchBlackCrystalMineProtoBufResponse (IExtensible obj)
		{
			HeroGrowSearchBlackCrystalMineProtoBufResponse p = obj as HeroGrowSearchBlackCrystalMineProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowSearchBlackCrystalMine (p);
		}


		/// <summary>
		/// Requests the hero grow dig black crystal mine.
		/// </summary>
		/// <param name="digType">Dig type.</param>
		public void RequestHeroGrowDigBlackCrystalMine (int digType)
		{
			// The dig type is sent as given; this class does not give meaning to its values.
			ProtoBufRPCUtil.addReqTask (new HeroGrowDigBlackCrystalMineProtoBufRequest () {
				digType = digType
			}, HandleHeroGrowDigBlackCrystalMineProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the dig reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowDigBlackCrystalMineProtoBufResponse (IExtensible obj)
		{
			HeroGrowDigBlackCrystalMineProtoBufResponse p = obj as HeroGrowDigBlackCrystalMineProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowDigBlackCrystalMine (p);
		}

		/// <summary>
		/// Requests the hero grow buy black crystal.
		/// </summary>
		/// <param name="targetItemId">Target item identifier.</param>
		/// <param name="targetItemCount">Target item count.</param>
		public void RequestHeroGrowBuyBlackCrystal (int targetItemId, int targetItemCount)
		{
			// Item id and count go out unchanged, so a call with item 10 and count 3 sends
			// targetItemId 10 and targetItemCount 3.
			ProtoBufRPCUtil.addReqTask (new HeroGrowBuyBlackCrystalProtoBufRequest () {
				targetItemId = targetItemId,
				targetItemCount = targetItemCount
			}, HandleHeroGrowBuyBlackCrystalProtoBufResponse, true, false);
		}

		/// <summary>
		/// Forwards the purchase reply to the manager.
		/// </summary>
		void HandleHeroGrowBuyBlackCrystalProtoBufResponse (IExtensible obj)
		{
			HeroGrowBuyBlackCrystalProtoBufResponse p = obj as HeroGrowBuyBlackCrystalProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowBuyBlackCrystal (p);
		}

		/// <summary>
		/// Requests the hero grow get black crystal info.
		/// </summary>
		public void RequestHeroGrowGetBlackCrystalInfo ()
		{
			// An empty request asking for black crystal info.
			HeroGrowGetBlackCrystalInfoProtoBufRequest request = new HeroGrowGetBlackCrystalInfoProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, HandleHeroGrowGetBlackCrystalInfoProtoBufResponse, true, false);
		}

		/// <summary>
		/// Hands the black crystal info reply to HeroGrowManager.
		/// </summary>
		void HandleHeroGrowGetBlackCrystalInfoProtoBufResponse (IExtensible obj)
		{
			HeroGrowGetBlackCrystalInfoProtoBufResponse p = obj as HeroGrowGetBlackCrystalInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HandleHeroGrowGetBlackCrystalInfo (p);
		}


		/// <summary>
		/// Builds the same message as RequestHeroGrowSkillLevelUp, but the reply goes to callBack,
		/// so HeroGrowManager.HandleHeroGrowSkillLevelUp is not called by this class for it.
		/// </summary>
		public void RequestHeroGrowSkillLevelUp4CallBack (int mechaId, int skillSeq, int skillId, int fromLevel, int toLevel, Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowSkillLevelUpProtoBufRequest () {
				mechaId = mechaId,
				skillSeq = skillSeq,
				skillId = skillId,
				fromLevel = fromLevel,
				toLevel = toLevel

			}, callBack, true, false);

		}

		/// <summary>
		/// Same resonate message as RequestHeroGrowMechaResonate; the reply is left to the caller's
		/// delegate instead of the manager.
		/// </summary>
		public void RequestHeroGrowMechaResonate4CallBack (int mechaId, int resonanceSeq, int conditionSeq, Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowMechaResonateProtoBufRequest () {
				mechaId = mechaId,
				resonanceSeq = resonanceSeq,
				conditionSeq = conditionSeq
			}, callBack, true, false);

		}



		/// <summary>
		/// Same star level-up message, with the reply handled by callBack.
		/// </summary>
		public void RequestHeroGrowMechaStarLevelUp4CallBack (int mechaId, int fromStarLevel, int toStarLevel,Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowMechaStarLevelUpProtoBufRequest () {
				mechaId = mechaId,
				fromStarLevel = fromStarLevel,
				toStarLevel = toStarLevel,
			}, callBack, true, false);
		}


		/// <summary>
		/// Builds the crystal mount message the same way as RequestHeroGrowCrystalMount, appending
		/// the ids one list at a time.
		/// </summary>
		public void RequestHeroGrowCrystalMount4CallBack (int mechaId, List<int> crystalIds, Action<IExtensible> callBack)
		{
			HeroGrowCrystalMountProtoBufRequest request = new HeroGrowCrystalMountProtoBufRequest ();
			request.mechaId = mechaId;
			// An empty crystalIds list sends a mount request with no ids, as in the version
			// without a callback.
			request.crystalIds.AddRange (crystalIds);
			ProtoBufRPCUtil.addReqTask (request, callBack, true, false);
		}

		/// <summary>
		/// Same advance message, with the reply routed to callBack.
		/// </summary>
		public void RequestHeroGrowCrystalGoAdvance4CallBack (int mechaId, Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowCrystalGoAdvanceProtoBufRequest () {
				mechaId = mechaId
			}, callBack, true, false);
		}


		/// <summary>
		/// Same fields as RequestHeroGrowMechaExpLevelUp, including opType, with the reply passed
		/// to callBack.
		/// </summary>
		public void RequestHeroGrowMechaExpLevelUp4CallBack (int mechaId, int itemId, int itemCount, int opType,Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowMechaExpLevelUpProtoBufRequest () {
				mechaId = mechaId,
				itemId = itemId,
				itemCount = itemCount,
				opType = opType
			}, callBack, true, false);
		}

		/// <summary>
		/// Same reform message, replied to through callBack.
		/// </summary>
		public void RequestHeroGrowReform4CallBack (int targetMechaId, int reformType,Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowReformProtoBufRequest () {
				targetMechaId = targetMechaId,
				reformType = reformType,
			}, callBack, true, false);
		}

		/// <summary>
		/// Same reform reset message, replied to through callBack.
		/// </summary>
		public void RequestHeroGrowReformReset4CallBack (int targetMechaId,Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowReformResetProtoBufRequest () {
				targetMechaId = targetMechaId,
			}, callBack, true, false);
		}

		/// <summary>
		/// Same empty search message; callBack gets the reply as IExtensible and must cast it
		/// itself.
		/// </summary>
		public void RequestHeroGrowSearchBlackCrystalMine4CallBack (Action<IExtensible> callBack)
		{
			HeroGrowSearchBlackCrystalMineProtoBufRequest request = new HeroGrowSearchBlackCrystalMineProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, callBack, true, false);
		}

		/// <summary>
		/// Same dig message, with the reply handled by callBack.
		/// </summary>
		public void RequestHeroGrowDigBlackCrystalMine4CallBack (int digType,Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowDigBlackCrystalMineProtoBufRequest () {
				digType = digType
			}, callBack, true, false);
		}

		/// <summary>
		/// Same purchase message, replied to through callBack.
		/// </summary>
		public void RequestHeroGrowBuyBlackCrystal4CallBack (int targetItemId, int targetItemCount,Action<IExtensible> callBack)
		{
			ProtoBufRPCUtil.addReqTask (new HeroGrowBuyBlackCrystalProtoBufRequest () {
				targetItemId = targetItemId,
				targetItemCount = targetItemCount
			}, callBack, true, false);
		}

		/// <summary>
		/// Same empty info request; none of the 4CallBack methods call HeroGrowManager, so keeping
		/// its state current is left to the callBack.
		/// </summary>
		public void RequestHeroGrowGetBlackCrystalInfo4CallBack (Action<IExtensible> callBack)
		{
			HeroGrowGetBlackCrystalInfoProtoBufRequest request = new HeroGrowGetBlackCrystalInfoProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (request, callBack, true, false);
		}
	}
}
