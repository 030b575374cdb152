/*
 * Default no-op receivers, one per server response message type, for a concrete subclass of this
 * abstract partial class to override when it wants to copy data from a response into its own
 * state. Every method here is public, virtual and has an empty body, so a response whose hook is
 * not overridden is accepted and dropped with no side effect. The methods share no fields and
 * never read their argument, so they need no call order, and a null rs passes through without
 * error at this level. Response types come from the imported proto namespaces, and the hooks below
 * follow the same feature groups.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.vip;
using net.telderix.gecaoshoulie.mgameproto.sevendaylogin;
using net.telderix.gecaoshoulie.mgameproto.main;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.robot;
using net.telderix.gecaoshoulie.mgameproto.pve;

namespace Telderix.Common
{
    public abstract partial class SyncServerDataEnable
    {
        /// <summary>
        /// Each hook name embeds its full response type name and takes exactly that type, so every
        /// name is distinct and no overload resolution is involved. Another part of this partial
        /// class declaring a member with one of these names and signatures would not compile, so a
        /// new hook needs a fresh name.
        /// </summary>
        public virtual void syncServerDataFromCommonUploadFightLogProtoBufResponse(CommonUploadFightLogProtoBufResponse rs){ }
        /// <summary>
        /// Because the body is empty, an override gains nothing by calling base, and doing so
        /// changes nothing. This holds for every hook in the class.
        /// </summary>
        public virtual void syncServerDataFromCommonUploadActionLogProtoBufResponse(CommonUploadActionLogProtoBufResponse rs){ }
		/// <summary>
		/// The plain shop and the money shop each get separate info and buy hooks. A subclass that
		/// overrides only this info hook and the buy hook below it still drops money-shop
		/// responses, which land on the empty bodies at 28 and 29.
		/// </summary>
		public virtual void syncServerDataFromShopgetShopInfoProtoBufResponse(ShopgetShopInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromShopbuyItemProtoBufResponse(ShopbuyItemProtoBufResponse rs){ }
		public virtual void syncServerDataFromShoprefreshShopProtoBufResponse(ShoprefreshShopProtoBufResponse rs){ }
		public virtual void syncServerDataFromShopgetMoneyShopInfoProtoBufResponse(ShopgetMoneyShopInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromShopbuyMoneyItemProtoBufResponse(ShopbuyMoneyItemProtoBufResponse rs){ }
		/// <summary>
		/// The money-shop reward pick-up hook is independent of the buy hook above it, so
		/// overriding one does not route the other response anywhere.
		/// </summary>
		public virtual void syncServerDataFromShoppickUpBuyMoneyRewardProtoBufResponse(ShoppickUpBuyMoneyRewardProtoBufResponse rs){ }
		/// <summary>
		/// The army boss group has separate hooks for the challenge and spoliate responses and for
		/// their result-upload responses at 40 and 41. A subclass that needs both sides must
		/// override both, since neither default forwards to the other.
		/// </summary>
		public virtual void syncServerDataFromArmyBossGetArmyBossRaidRankInfoListProtoBufResponse(ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossGetArmyBossRaidDetailProtoBufResponse(ArmyBossGetArmyBossRaidDetailProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossSpoliateOtherPlayerProtoBufResponse(ArmyBossSpoliateOtherPlayerProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossChallengeArmyBossProtoBufResponse(ArmyBossChallengeArmyBossProtoBufResponse rs){ }
		
		/// <summary>
		/// The newest boss HP response has its own hook, distinct from the challenge hooks, so an
		/// override of the challenge path alone never sees it.
		/// </summary>
		public virtual void syncServerDataFromArmyBossPushNewestBossHPInfoProtoBufResponse(ArmyBossPushNewestBossHPInfoProtoBufResponse rs){ }
		/// <summary>
		/// Legion rank and legion total rank are two response types with two hooks; overriding one
		/// leaves the other as a no-op.
		/// </summary>
		public virtual void syncServerDataFromArmyBossGetArmyBossRaidLegionRankListProtoBufResponse(ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse(ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossGetAvailableSpoliateListProtoBufResponse(ArmyBossGetAvailableSpoliateListProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossArmyBossChallengeResultUploadProtoBufResponse(ArmyBossArmyBossChallengeResultUploadProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyBossArmyBossSpoliateResultUploadProtoBufResponse(ArmyBossArmyBossSpoliateResultUploadProtoBufResponse rs){ }

		/// <summary>
		/// Single draws and of-ten draws have different response types. For example, a subclass
		/// that overrides only the junior single-draw hook still discards a JuniorLotteryOfTen
		/// response when that hook is called, because the call lands on the empty body at 46.
		/// </summary>
		public virtual void syncServerDataFromLotteryJuniorLotteryProtoBufResponse(LotteryJuniorLotteryProtoBufResponse rs){ }
		public virtual void syncServerDataFromLotterySeniorLotteryProtoBufResponse(LotterySeniorLotteryProtoBufResponse rs){ }
		public virtual void syncServerDataFromLotteryVIPLotteryProtoBufResponse(LotteryVIPLotteryProtoBufResponse rs){ }
		public virtual void syncServerDataFromLotteryJuniorLotteryOfTenProtoBufResponse(LotteryJuniorLotteryOfTenProtoBufResponse rs){ }
		public virtual void syncServerDataFromLotterySeniorLotteryOfTenProtoBufResponse(LotterySeniorLotteryOfTenProtoBufResponse rs){ }
		/// <summary>
		/// The three forge hooks, common, elite and legend, share no default path, so each one must
		/// be overridden on its own.
		/// </summary>
		public virtual void syncServerDataFromLotteryCommonForgeProtoBufResponse(LotteryCommonForgeProtoBufResponse rs){ }
		public virtual void syncServerDataFromLotteryEliteForgeProtoBufResponse(LotteryEliteForgeProtoBufResponse rs){ }
		public virtual void syncServerDataFromLotteryLegendForgeProtoBufResponse(LotteryLegendForgeProtoBufResponse rs){ }
		/// <summary>
		/// The lottery list hook is independent of the draw hooks, and nothing in this class ties a
		/// draw response to the list.
		/// </summary>
		public virtual void syncServerDataFromLotteryGetLotteryListProtoBufResponse(LotteryGetLotteryListProtoBufResponse rs){ }
		
		/// <summary>
		/// Physical power, energy cube, online, level, month sign, accumulated and fight value
		/// rewards each map to one response type and one hook. Info-fetch and pick-up are kept
		/// apart, as at 63 and 64.
		/// </summary>
		public virtual void syncServerDataFromRewardSystemReceivePhysicalPowerProtoBufResponse(RewardSystemReceivePhysicalPowerProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemReceiveEnergyCubeProtoBufResponse(RewardSystemReceiveEnergyCubeProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemBuyEnergyCubeProtoBufResponse(RewardSystemBuyEnergyCubeProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemGetOnlineRewardProtoBufResponse(RewardSystemGetOnlineRewardProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemGetRewardSystemInfoProtoBufResponse(RewardSystemGetRewardSystemInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemReceiveLevelRewardProtoBufResponse(RewardSystemReceiveLevelRewardProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemGetMonthSignInfoProtoBufResponse(RewardSystemGetMonthSignInfoProtoBufResponse rs){ }
		/// <summary>
		/// Sign-in and the month sign info fetch above it are separate hooks, so a subclass must
		/// override both to see both responses.
		/// </summary>
		public virtual void syncServerDataFromRewardSystemSignInProtoBufResponse(RewardSystemSignInProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemFetchUpProtoBufResponse(RewardSystemFetchUpProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemPickUpAccumulatedRewardProtoBufResponse(RewardSystemPickUpAccumulatedRewardProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemGetFightValueRewardInfoProtoBufResponse(RewardSystemGetFightValueRewardInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemPickUpFightValueRewardProtoBufResponse(RewardSystemPickUpFightValueRewardProtoBufResponse rs){ }
		
		/// <summary>
		/// The find-back pair follows the same split: one response type per hook, and neither
		/// default touches the other.
		/// </summary>
		public virtual void syncServerDataFromRewardSystemGetAvailableFindBackRewardsProtoBufResponse(RewardSystemGetAvailableFindBackRewardsProtoBufResponse rs){ }
		public virtual void syncServerDataFromRewardSystemFetchFindBackRewardProtoBufResponse(RewardSystemFetchFindBackRewardProtoBufResponse rs){ }

		/// <summary>
		/// Check-in, leaving, settling, speed-up and info each have a hook, followed from 74 to 78
		/// by the question and answer responses. Each one is a no-op until it is overridden.
		/// </summary>
		public virtual void syncServerDataFromArmyRoastCheckInProtoBufResponse(ArmyRoastCheckInProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastGoAwayProtoBufResponse(ArmyRoastGoAwayProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastSettleUpProtoBufResponse(ArmyRoastSettleUpProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastAddExpSpeedProtoBufResponse(ArmyRoastAddExpSpeedProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastGetRoastInfoProtoBufResponse(ArmyRoastGetRoastInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastGetLatestQuestionProtoBufResponse(ArmyRoastGetLatestQuestionProtoBufResponse rs){ }
		/// <summary>
		/// Submitting an answer and picking up the answer gift pack come back as different response
		/// types, so the gift pack response never reaches an override of the submit hook.
		/// </summary>
		public virtual void syncServerDataFromArmyRoastSubmitAnswerProtoBufResponse(ArmyRoastSubmitAnswerProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastPickUpAnswerGiftPackProtoBufResponse(ArmyRoastPickUpAnswerGiftPackProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastSendQuestionHelpMsgProtoBufResponse(ArmyRoastSendQuestionHelpMsgProtoBufResponse rs){ }
		public virtual void syncServerDataFromArmyRoastGetAnswerActivityTimesProtoBufResponse(ArmyRoastGetAnswerActivityTimesProtoBufResponse rs){ }
		
		/// <summary>
		/// Cross-server war pairs a start and a report response for capture fights at 81 and 82 and
		/// for boss fights at 90 and 91. With empty defaults, a subclass that overrides only the
		/// report side sees nothing from the start side.
		/// </summary>
		public virtual void syncServerDataFromCrossServerWarGetActivityInfoProtoBufResponse(CrossServerWarGetActivityInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarStartCaptureFightProtoBufResponse(CrossServerWarStartCaptureFightProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarReportCaptureFightProtoBufResponse(CrossServerWarReportCaptureFightProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarGetAreaInfoProtoBufResponse(CrossServerWarGetAreaInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarPickUpRewardProtoBufResponse(CrossServerWarPickUpRewardProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarEditTeamProtoBufResponse(CrossServerWarEditTeamProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarGetRankInfoProtoBufResponse(CrossServerWarGetRankInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarGiveUpCaptureProtoBufResponse(CrossServerWarGiveUpCaptureProtoBufResponse rs){ }
		/// <summary>
		/// The pre-capture check and is-open responses are plain hooks like the rest, and nothing
		/// in this class gates the capture hooks on their results.
		/// </summary>
		public virtual void syncServerDataFromCrossServerWarPreCaptureCheckProtoBufResponse(CrossServerWarPreCaptureCheckProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarIsOpenProtoBufResponse(CrossServerWarIsOpenProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarStartBossFightProtoBufResponse(CrossServerWarStartBossFightProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarReportBossFightProtoBufResponse(CrossServerWarReportBossFightProtoBufResponse rs){ }
		public virtual void syncServerDataFromCrossServerWarGetBossProfitProtoBufResponse(CrossServerWarGetBossProfitProtoBufResponse rs){ }
		
		
		/// <summary>
		/// There are pre-order and report pairs for each of the three order flows here, plus a
		/// retry-report hook at 97 and a first-charge info hook. Every one is empty, so a pair that
		/// is not overridden drops both halves of its flow.
		/// </summary>
		public virtual void syncServerDataFromIAPpreOrderProtoBufResponse(IAPpreOrderProtoBufResponse rs){ }
		public virtual void syncServerDataFromIAPreportPiaojuProtoBufResponse(IAPreportPiaojuProtoBufResponse rs){ }
		/// <summary>
		/// The retry-report response is its own type, so an override of the report hook at 96 does
		/// not receive retried reports.
		/// </summary>
		public virtual void syncServerDataFromIAPretryReportPiaojuProtoBufResponse(IAPretryReportPiaojuProtoBufResponse rs){ }
		public virtual void syncServerDataFromIAPGetFirstChargeInfoProtoBufResponse(IAPGetFirstChargeInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromIAPElnolinUsdkPreOrderAndroidProtoBufResponse(IAPElnolinUsdkPreOrderAndroidProtoBufResponse rs){ }
		public virtual void syncServerDataFromIAPElnolinUsdkReportOrderAndroidProtoBufResponse(IAPElnolinUsdkReportOrderAndroidProtoBufResponse rs){ }
		public virtual void syncServerDataFromIAPQuaveLorPreOrderProtoBufResponse(IAPQuaveLorPreOrderProtoBufResponse rs){ }
		public virtual void syncServerDataFromIAPQuaveLorReportOrderProtoBufResponse(IAPQuaveLorReportOrderProtoBufResponse rs){ }

		/// <summary>
		/// Level list, reset, reset-if-no-init, start, fight report, mecha list and mop-up each
		/// have one hook. As with the other start and report pairs, 106 and 107 are independent of
		/// each other.
		/// </summary>
		public virtual void syncServerDataFromExpeditionGetLevelListProtoBufResponse(ExpeditionGetLevelListProtoBufResponse rs){ }
		public virtual void syncServerDataFromExpeditionResetProgressProtoBufResponse(ExpeditionResetProgressProtoBufResponse rs){ }
		public virtual void syncServerDataFromExpeditionFightReportProtoBufResponse(ExpeditionFightReportProtoBufResponse rs){ }
		public virtual void syncServerDataFromExpeditionStartFightProtoBufResponse(ExpeditionStartFightProtoBufResponse rs){ }
		public virtual void syncServerDataFromExpeditionMechaListProtoBufResponse(ExpeditionMechaListProtoBufResponse rs){ }
		public virtual void syncServerDataFromExpeditionResetIfNoInitProtoBufResponse(ExpeditionResetIfNoInitProtoBufResponse rs){ }
		public virtual void syncServerDataFromExpeditionMopUpProtoBufResponse(ExpeditionMopUpProtoBufResponse rs){ }
		
		/// <summary>
		/// The money-success notice at 115 is a VIP-group type, distinct from the IAP report types
		/// above, and arrives only through its own hook.
		/// </summary>
		public virtual void syncServerDataFromVIPgetVipInfoProtoBufResponse(VIPgetVipInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromVIPBuyVipGiftPackProtoBufResponse(VIPBuyVipGiftPackProtoBufResponse rs){ }
		public virtual void syncServerDataFromVIPReceiveFreeGiftPackProtoBufResponse(VIPReceiveFreeGiftPackProtoBufResponse rs){ }
		public virtual void syncServerDataFromVIPBuyMoneySuccessNoticeProtoBufResponse(VIPBuyMoneySuccessNoticeProtoBufResponse rs){ }

		/// <summary>
		/// Pick-up, fetch-up and info are three response types with three empty defaults.
		/// </summary>
		public virtual void syncServerDataFromSevenDayLoginPickUpRewardProtoBufResponse(SevenDayLoginPickUpRewardProtoBufResponse rs){ }
		public virtual void syncServerDataFromSevenDayLoginFetchUpRewardProtoBufResponse(SevenDayLoginFetchUpRewardProtoBufResponse rs){ }
		public virtual void syncServerDataFromSevenDayLoginGetSevenDayLoginInfoProtoBufResponse(SevenDayLoginGetSevenDayLoginInfoProtoBufResponse rs){ }
		
		/// <summary>
		/// Entering the zone server, the task count list and the main city report each have a hook.
		/// Like every hook here they keep no state, so nothing needs to arrive first.
		/// </summary>
		public virtual void syncServerDataFromMainEnterZoneServerProtoBufResponse(MainEnterZoneServerProtoBufResponse rs){ }
		public virtual void syncServerDataFromMainGetTaskCountListProtoBufResponse(MainGetTaskCountListProtoBufResponse rs){ }
		public virtual void syncServerDataFromMainEnterMainCityReportProtoBufResponse(MainEnterMainCityReportProtoBufResponse rs){ }
		
		/// <summary>
		/// Hero grow is the largest group, spanning hero list, battle array, mecha, crystal, chip,
		/// skill, train, activity, reform and black crystal responses. The blank lines split it
		/// into those sub-groups but mean nothing to the compiler.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowGetHeroListProtoBufResponse(HeroGrowGetHeroListProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowBattleArrayLevelUpProtoBufResponse(HeroGrowBattleArrayLevelUpProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowMechaResonateProtoBufResponse(HeroGrowMechaResonateProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowCrystalMountProtoBufResponse(HeroGrowCrystalMountProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowCrystalGoAdvanceProtoBufResponse(HeroGrowCrystalGoAdvanceProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowCrystalEnchantProtoBufResponse(HeroGrowCrystalEnchantProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowMechaExpLevelUpProtoBufResponse(HeroGrowMechaExpLevelUpProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowMechaStarLevelUpProtoBufResponse(HeroGrowMechaStarLevelUpProtoBufResponse rs){ }
		
		/// <summary>
		/// Mount and unmount chip are separate hooks, so an override of one leaves the reverse
		/// response on its empty default.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowChipMixProtoBufResponse(HeroGrowChipMixProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowChipLevelUpProtoBufResponse(HeroGrowChipLevelUpProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowMountChipProtoBufResponse(HeroGrowMountChipProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowUnMountChipProtoBufResponse(HeroGrowUnMountChipProtoBufResponse rs){ }
		
		public virtual void syncServerDataFromHeroGrowActiveMechaProtoBufResponse(HeroGrowActiveMechaProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowSkillLevelUpProtoBufResponse(HeroGrowSkillLevelUpProtoBufResponse rs){ }
		/// <summary>
		/// The skill point info hook is separate from skill level up, so a level-up override never
		/// sees point info responses.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowGetSkillPointInfoProtoBufResponse(HeroGrowGetSkillPointInfoProtoBufResponse rs){ }
		
		/// <summary>
		/// Train info, normal and advanced training, then save at 146 and give-up at 147 are five
		/// separate hooks with empty defaults.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowGetTrainInfoProtoBufResponse(HeroGrowGetTrainInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowNormalTrainProtoBufResponse(HeroGrowNormalTrainProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowAdvancedTrainProtoBufResponse(HeroGrowAdvancedTrainProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowSaveTrainPropertiesProtoBufResponse(HeroGrowSaveTrainPropertiesProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowGiveUpTrainPropertiesProtoBufResponse(HeroGrowGiveUpTrainPropertiesProtoBufResponse rs){ }
		
		public virtual void syncServerDataFromHeroGrowGetPlayerActivityProtoBufResponse(HeroGrowGetPlayerActivityProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowPickUpActivityGiftProtoBufResponse(HeroGrowPickUpActivityGiftProtoBufResponse rs){ }
		/// <summary>
		/// The guide info and game setting upload responses sit among the activity hooks but are
		/// separate types, and each needs its own override.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowUploadGuideInfoProtoBufResponse(HeroGrowUploadGuideInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowUploadPlayerGameSettingProtoBufResponse(HeroGrowUploadPlayerGameSettingProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowPickUpActivityItemRewardProtoBufResponse(HeroGrowPickUpActivityItemRewardProtoBufResponse rs){ }
		
		/// <summary>
		/// Reform and reform reset are two hooks, one per response type.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowReformProtoBufResponse(HeroGrowReformProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowReformResetProtoBufResponse(HeroGrowReformResetProtoBufResponse rs){ }
		
		/// <summary>
		/// Search, dig and buy come first, and the info hook at 162 is set apart only by a blank
		/// line.
		/// </summary>
		public virtual void syncServerDataFromHeroGrowSearchBlackCrystalMineProtoBufResponse(HeroGrowSearchBlackCrystalMineProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowDigBlackCrystalMineProtoBufResponse(HeroGrowDigBlackCrystalMineProtoBufResponse rs){ }
		public virtual void syncServerDataFromHeroGrowBuyBlackCrystalProtoBufResponse(HeroGrowBuyBlackCrystalProtoBufResponse rs){ }
		
		public virtual void syncServerDataFromHeroGrowGetBlackCrystalInfoProtoBufResponse(HeroGrowGetBlackCrystalInfoProtoBufResponse rs){ }

		/// <summary>
		/// Total info, equipment level up, part star up, rename, and mount, unmount and sale of
		/// equipment each have one empty default.
		/// </summary>
		public virtual void syncServerDataFromRobotGetRobotTotalInfoProtoBufResponse(RobotGetRobotTotalInfoProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotEquipmentLevelUpProtoBufResponse(RobotEquipmentLevelUpProtoBufResponse rs){ }
		
		public virtual void syncServerDataFromRobotPartStarUpProtoBufResponse(RobotPartStarUpProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotRobotRenameProtoBufResponse(RobotRobotRenameProtoBufResponse rs){ }
		
		public virtual void syncServerDataFromRobotMountEquipmentProtoBufResponse(RobotMountEquipmentProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotUnMountEquipmentProtoBufResponse(RobotUnMountEquipmentProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotSaleEquipmentProtoBufResponse(RobotSaleEquipmentProtoBufResponse rs){ }

		
		/// <summary>
		/// Start, report and cancel of a qualifying match are three types, beside ranking and
		/// common robot selection and the rank list. Overriding start does not cover cancel or
		/// report.
		/// </summary>
		public virtual void syncServerDataFromRobotStartQualifyingMatchProtoBufResponse(RobotStartQualifyingMatchProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotReportQualifyingMatchProtoBufResponse(RobotReportQualifyingMatchProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotSelectRankingRobotProtoBufResponse(RobotSelectRankingRobotProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotSelectCommonRobotProtoBufResponse(RobotSelectCommonRobotProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotCancelQualifyingMatchProtoBufResponse(RobotCancelQualifyingMatchProtoBufResponse rs){ }
		public virtual void syncServerDataFromRobotGetRankListProtoBufResponse(RobotGetRankListProtoBufResponse rs){ }
		
		
		/// <summary>
		/// Begin pk and report result are separate response types, so as with the other start and
		/// report pairs, both must be overridden to see both.
		/// </summary>
		public virtual void syncServerDataFromPVEBeginPkForMaplevelProtoBufResponse(PVEBeginPkForMaplevelProtoBufResponse rs){ }
		public virtual void syncServerDataFromPVEGetPVEChapterListProtoBufResponse(PVEGetPVEChapterListProtoBufResponse rs){ }
		/// <summary>
		/// The hook name carries the response type's spelling PickStarArard exactly. An override
		/// must use that exact name, because a differently spelled method marked override does not
		/// compile.
		/// </summary>
		public virtual void syncServerDataFromPVEPickStarArardProtoBufResponse(PVEPickStarArardProtoBufResponse rs){ }
		public virtual void syncServerDataFromPVEreportResultPKProtoBufResponse(PVEreportResultPKProtoBufResponse rs){ }
		public virtual void syncServerDataFromPVEMopUpProtoBufResponse(PVEMopUpProtoBufResponse rs){ }
		/// <summary>
		/// Like every hook in the class it returns void, so any use of rs happens only inside an
		/// override.
		/// </summary>
		public virtual void syncServerDataFromPVESetStationProtoBufResponse(PVESetStationProtoBufResponse rs){ }
    }
}
