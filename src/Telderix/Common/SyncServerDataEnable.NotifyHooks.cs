/*
 * Gives the abstract partial class SyncServerDataEnable one public virtual void hook per server
 * notification type. Each hook takes a single argument of the type its name ends with, and its
 * base body does nothing. A subclass reacts to a notification by overriding the matching hook. The
 * hooks read and write no fields and return nothing, so they need no call order and do not depend
 * on one another. Related events such as single and array forms, an application and its
 * withdrawal, or successive fight steps come as separate types, so each wanted form needs its own
 * override.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;

using Telderix.Framework;

namespace Telderix.Common
{
    public abstract partial class SyncServerDataEnable
    {
        /// <summary>
        /// Every hook in this class has an empty body, so a subclass that does not override one
        /// simply ignores that notification. An override does not need to call the base method,
        /// because the base does nothing. Each hook name is the prefix plus the exact name of its
        /// notification type, so an override must copy the spelling as it stands or it will not
        /// compile as an override.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyMechaAttrChanged ( DataNotifyMechaAttrChanged notify )
        {
        }

        /// <summary>
        /// Leader attribute changes arrive apart from the mecha attribute hook just above. A
        /// subclass that shows both overrides both.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyLeaderAttrChanged ( DataNotifyLeaderAttrChanged notify )
        {
        }

        /// <summary>
        /// Resonance info of a mecha has its own type, apart from the equipment resonance hook
        /// further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyMechaResonantedInfoChanged ( DataNotifyMechaResonantedInfoChanged notify )
        {
        }

        /// <summary>
        /// This single-item backpack hook is separate from the array hook further down. A subclass
        /// that tracks backpack contents must override each form it wants to react to, because
        /// overriding one does not catch the other.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyBackPackItemInfoChanged ( DataNotifyBackPackItemInfoChanged notify )
        {
        }

        /// <summary>
        /// Mecha and leader fight values each come through their own hook, so a subclass that
        /// combines them has to override both.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyMechaFightValueChanged ( DataNotifyMechaFightValueChanged notify )
        {
        }

        /// <summary>
        /// The leader fight value hook is also apart from the fight value reward hook further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyLeaderFightValueChanged ( DataNotifyLeaderFightValueChanged notify )
        {
        }

        /// <summary>
        /// The equipment-item hook is distinct from the equipment-array, level-change, slot and
        /// resonance hooks below. Each notification type reaches only its own method.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyEquipItemInfoChanged ( DataNotifyEquipItemInfoChanged notify )
        {
        }

        /// <summary>
        /// Neither backpack hook receives this type, so a subclass that follows consumable goods
        /// overrides this one as well.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyConsumptionGoodsInfoChanged ( DataNotifyConsumptionGoodsInfoChanged notify )
        {
        }

        /// <summary>
        /// Equipment resonance is apart from the mecha resonance hook near the top.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyEquipResonanceInfoChanged ( DataNotifyEquipResonanceInfoChanged notify )
        {
        }

        /// <summary>
        /// The level-up gift pack and the online gift pack below are different types with different
        /// hooks. Overriding one leaves the other ignored.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyLeaderLevelupGiftpackChanged ( DataNotifyLeaderLevelupGiftpackChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPlayerPlayProgressInfoChanged ( DataNotifyPlayerPlayProgressInfoChanged notify )
        {
        }

        /// <summary>
        /// MechaLeaderInfo and MechaInfo are distinct types despite the shared words. Each reaches
        /// only its own hook.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyMechaLeaderInfoChanged ( DataNotifyMechaLeaderInfoChanged notify )
        {
        }

        /// <summary>
        /// This is also distinct from the UserMechaInfo hook further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyMechaInfoChanged ( DataNotifyMechaInfoChanged notify )
        {
        }

        /// <summary>
        /// Tili and EnergyCub rewards are separate notifications. A subclass that shows both
        /// overrides both.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyRewardTiliChanged ( DataNotifyRewardTiliChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRewardEnergyCubChanged ( DataNotifyRewardEnergyCubChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyLeaderOnlineGiftpackChanged ( DataNotifyLeaderOnlineGiftpackChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyLotteryCommonForgeHappenedTimeChanged ( DataNotifyLotteryCommonForgeHappenedTimeChanged notify )
        {
        }

        /// <summary>
        /// The name keeps the type's spelling exactly. Changing it here breaks every override that
        /// matches it.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyDbbeansOnfigChanged ( DataNotifyDbbeansOnfigChanged notify )
        {
        }

        /// <summary>
        /// A GM command result arrives here. Without an override it has no effect.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGmCmdResultChanged ( DataNotifyGmCmdResultChanged notify )
        {
        }

        /// <summary>
        /// Nothing in this class keeps the notification, so any VIP state must be stored by the
        /// overriding subclass itself.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyVipInfoChanged ( DataNotifyVipInfoChanged notify )
        {
        }

        /// <summary>
        /// Group membership changes come as separate hooks: duty, join, kickout and disband here,
        /// then merge, level change, applications and the leader's group id later. A subclass that
        /// follows members overrides each one it depends on.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGroupDutyChangeChanged ( DataNotifyGroupDutyChangeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGroupJoinChangeChanged ( DataNotifyGroupJoinChangeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGroupKickoutChangeChanged ( DataNotifyGroupKickoutChangeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGroupDisbandChangeChanged ( DataNotifyGroupDisbandChangeChanged notify )
        {
        }

        /// <summary>
        /// The unavailable-invitation and unavailable-apply notices mirror the team invitation and
        /// apply hooks further down. Each is a separate type.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyUnavailableTeamInvitationNoticeChanged ( DataNotifyUnavailableTeamInvitationNoticeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyUnavailableTeamApplyNoticeChanged ( DataNotifyUnavailableTeamApplyNoticeChanged notify )
        {
        }

        /// <summary>
        /// Player activity is separate from the available, specific, all-activity and reward data
        /// activity hooks further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyPlayerActivityChanged ( DataNotifyPlayerActivityChanged notify )
        {
        }

        /// <summary>
        /// PvE data is split across this stationed level array, chapter info, user day info, user
        /// PvE info and the mecha id list. Each has its own override.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyPveStationedLevelinfoArrayChanged ( DataNotifyPveStationedLevelinfoArrayChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPveChapterInfoChanged ( DataNotifyPveChapterInfoChanged notify )
        {
        }

        /// <summary>
        /// Three similar families of boss hooks exist: the Bigboss hooks here, the Imboss hooks and
        /// the ImBigBoss hooks. Each takes a different notification type, so an override of one
        /// family never receives calls meant for another.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyBigbossDrawcardChanged ( DataNotifyBigbossDrawcardChanged notify )
        {
        }

        /// <summary>
        /// Start fight and show fight result of the Bigboss family follow draw card as their own
        /// types. A subclass that tracks the whole flow overrides every step.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyBigbossStartfightChanged ( DataNotifyBigbossStartfightChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyBigbossShowfightResultChanged ( DataNotifyBigbossShowfightResultChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyBuyMoneyTimesDayInfoChanged ( DataNotifyBuyMoneyTimesDayInfoChanged notify )
        {
        }

        /// <summary>
        /// The completed merge is apart from the merge application and withdrawal hooks further
        /// down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGroupMergeChanged ( DataNotifyGroupMergeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPveUserDayInfoChanged ( DataNotifyPveUserDayInfoChanged notify )
        {
        }

        /// <summary>
        /// Title info and a newly activated title come through two hooks. A subclass that follows
        /// titles overrides both.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyPlayerTitleInfoChanged ( DataNotifyPlayerTitleInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyNewTitleActiveChanged ( DataNotifyNewTitleActiveChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyEquipLevelChangeInfoChanged ( DataNotifyEquipLevelChangeInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMechaExpLevelChanged ( DataNotifyMechaExpLevelChanged notify )
        {
        }

        /// <summary>
        /// The immediate dropped pack and the delayed one further down are separate types. One
        /// override catches only its own.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyDroppedPackChanged ( DataNotifyDroppedPackChanged notify )
        {
        }

        /// <summary>
        /// This is separate from the beginner seven-day login hook further down, which takes a
        /// different type.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifySevenDayLoginInfoChanged ( DataNotifySevenDayLoginInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMonthSignInfoChanged ( DataNotifyMonthSignInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGrowFundInfoChanged ( DataNotifyGrowFundInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMonthCardInfoChanged ( DataNotifyMonthCardInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyUserShopInfoChanged ( DataNotifyUserShopInfoChanged notify )
        {
        }

        /// <summary>
        /// This is distinct from both the beginner points hook and the start-up activity hook
        /// further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyStartUpPointsInfoChangeChanged ( DataNotifyStartUpPointsInfoChangeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyAvailableActivitiesChanged ( DataNotifyAvailableActivitiesChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPlayerLoginOnlineInfoChanged ( DataNotifyPlayerLoginOnlineInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyActivitiesRewardDataChangeChanged ( DataNotifyActivitiesRewardDataChangeChanged notify )
        {
        }

        /// <summary>
        /// Applying to join and withdrawing that application are separate notifications. A screen
        /// that shows pending applications needs both overrides to stay consistent.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGroupApplyJoinChanged ( DataNotifyGroupApplyJoinChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGroupWithdrawApplyJoinChanged ( DataNotifyGroupWithdrawApplyJoinChanged notify )
        {
        }

        /// <summary>
        /// The merge application and its withdrawal mirror the join pair above and likewise need to
        /// be overridden together.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGroupApplyMergeChanged ( DataNotifyGroupApplyMergeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGroupWithdrawApplyMergeChanged ( DataNotifyGroupWithdrawApplyMergeChanged notify )
        {
        }

        /// <summary>
        /// Red-point info has a single hook. The base forwards nothing, so each subclass that shows
        /// red points overrides it on its own.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyRedPointInfoChanged ( DataNotifyRedPointInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyDelayedDroppedPackChanged ( DataNotifyDelayedDroppedPackChanged notify )
        {
        }

        /// <summary>
        /// Being kicked offline does nothing here by default. Any reaction to it has to come from a
        /// subclass override.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyKickOfflineChanged ( DataNotifyKickOfflineChanged notify )
        {
        }

        /// <summary>
        /// Set config and upload log are the two debug notifications. Like every other hook, the
        /// base ignores them, and only an override acts on them.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyDebugSetConfigChanged ( DataNotifyDebugSetConfigChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyDebugUploadLogChanged ( DataNotifyDebugUploadLogChanged notify )
        {
        }

        /// <summary>
        /// Team info change, invitation, apply and broadcast are separate types. The raid union id
        /// broadcast at the end of this run is another.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyTeamInfoChangeChanged ( DataNotifyTeamInfoChangeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyTeamInvitationChanged ( DataNotifyTeamInvitationChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyTeamApplyChanged ( DataNotifyTeamApplyChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyTeamInfoBroadcastChanged ( DataNotifyTeamInfoBroadcastChanged notify )
        {
        }

        /// <summary>
        /// StarCraft notifications are split between this plunder count hook and the main info
        /// update further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyStarCraftBuyPlunderNumChanged ( DataNotifyStarCraftBuyPlunderNumChanged notify )
        {
        }

        /// <summary>
        /// This is distinct from the plain team info broadcast above, even though both names end in
        /// broadcast.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyTeamInfoRaidUnionIdBroadcastChanged ( DataNotifyTeamInfoRaidUnionIdBroadcastChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGroupLevelChangeChanged ( DataNotifyGroupLevelChangeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyUserPveInfoChanged ( DataNotifyUserPveInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyUserMechaInfoChanged ( DataNotifyUserMechaInfoChanged notify )
        {
        }

        /// <summary>
        /// Arena data also arrives through the user info, attach line-up, challenge chance and hero
        /// list hooks further down. This hook receives only its own type.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyArenaRankInfoChanged ( DataNotifyArenaRankInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPlayerGuideInfoChanged ( DataNotifyPlayerGuideInfoChanged notify )
        {
        }

        /// <summary>
        /// Task progress is apart from the push of the latest base task further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyTaskProgressChanged ( DataNotifyTaskProgressChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyTeamRaidAccumulateChanged ( DataNotifyTeamRaidAccumulateChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPlayerPositionInfoChanged ( DataNotifyPlayerPositionInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPlayerGameSettingChanged ( DataNotifyPlayerGameSettingChanged notify )
        {
        }

        /// <summary>
        /// Daily charge reward info and the charge info update further down are separate hooks.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyDailyChargeRewardInfoChanged ( DataNotifyDailyChargeRewardInfoChanged notify )
        {
        }

        /// <summary>
        /// Army boss points and the newest boss HP push further down are different types. A
        /// subclass that shows both overrides both.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyPushArmyBossPointChanged ( DataNotifyPushArmyBossPointChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMechaActivateChanged ( DataNotifyMechaActivateChanged notify )
        {
        }

        /// <summary>
        /// Live group chat arrives here. Offline chat records come through their own hook further
        /// down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyReceiveGroupChatChanged ( DataNotifyReceiveGroupChatChanged notify )
        {
        }

        /// <summary>
        /// This Imboss family covers draw card, start fight, show fight result and match finish. It
        /// is distinct from the Bigboss hooks above and from the ImBigBoss hooks further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyImbossDrawCardChanged ( DataNotifyImbossDrawCardChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyImbossStartFightChanged ( DataNotifyImbossStartFightChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyImbossShowFightResultChanged ( DataNotifyImbossShowFightResultChanged notify )
        {
        }

        /// <summary>
        /// Match finish is the last Imboss step. It does not reach the ImBigBoss match-finish hook
        /// further down.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyImbossShowOnMatchFinishChanged ( DataNotifyImbossShowOnMatchFinishChanged notify )
        {
        }

        /// <summary>
        /// Friend events are split over giving up friendship, new gift, application, message and
        /// status change. A subclass that follows friends overrides each one it shows.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGiveUpFriendshipChanged ( DataNotifyGiveUpFriendshipChanged notify )
        {
        }

        /// <summary>
        /// A received gift is apart from the two sent-gift hooks further down, SendedFriendGift and
        /// SocialSendFriendGift, which are themselves separate types.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyNewGiftReceivedChanged ( DataNotifyNewGiftReceivedChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyApplyForFriendshipChanged ( DataNotifyApplyForFriendshipChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyReceiveFriendMsgChanged ( DataNotifyReceiveFriendMsgChanged notify )
        {
        }

        /// <summary>
        /// Receiving mail has its own hook, apart from the read, fetch and delete hooks below. A
        /// mailbox view that overrides only this one will not see those later state changes.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyReceiveMailChanged ( DataNotifyReceiveMailChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyStarCraftUpdateMainInfoChanged ( DataNotifyStarCraftUpdateMainInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPushLatestBaseTaskChanged ( DataNotifyPushLatestBaseTaskChanged notify )
        {
        }

        /// <summary>
        /// The user level-up and the rank level-up further down are distinct types.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyUserLevelUpChanged ( DataNotifyUserLevelUpChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyArmyBossPushNewestBossHpChanged ( DataNotifyArmyBossPushNewestBossHpChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRewardSystemInfoChanged ( DataNotifyRewardSystemInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyBaseLadderInfoChanged ( DataNotifyBaseLadderInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyFightFacialExpressChanged ( DataNotifyFightFacialExpressChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyArmyRoastGetPeopleChangeMsgChanged ( DataNotifyArmyRoastGetPeopleChangeMsgChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifySocialFriendStatusChangeNoticeChanged ( DataNotifySocialFriendStatusChangeNoticeChanged notify )
        {
        }
        
        public virtual void syncServerDataNotifyFromDataNotifyDestroyRebelUpdateRebelListChanged ( DataNotifyDestroyRebelUpdateRebelListChanged notify )
        {
        }
        
        public virtual void syncServerDataNotifyFromDataNotifyUpdateChargeInfoChanged ( DataNotifyUpdateChargeInfoChanged notify )
        {
        }
		
		   public virtual void syncServerDataNotifyFromDataNotifyEquipSlotInfoChanged ( DataNotifyEquipSlotInfoChanged notify )
        {
        }

        /// <summary>
        /// This hook is indented differently from its neighbours but is a member of the same class
        /// like every other hook.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyInviteJoinArmyGroupChanged ( DataNotifyInviteJoinArmyGroupChanged notify )
        {
        }

        /// <summary>
        /// The V2 activity reward hook takes a different type from the hook without the suffix.
        /// Overriding one does not cover notifications of the other.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyActivitiesRewardDataChangeV2Changed ( DataNotifyActivitiesRewardDataChangeV2Changed notify )
        {
        }

        /// <summary>
        /// This is the array form of equipment changes. A subclass that also overrides the
        /// single-item hook has to keep both overrides consistent, since either one can arrive.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyEquipArrayInfoChanged ( DataNotifyEquipArrayInfoChanged notify )
        {
        }

        /// <summary>
        /// This is the array form of the backpack notification. It reaches only this method and not
        /// the single-item hook above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyBackPackArrayInfoChanged ( DataNotifyBackPackArrayInfoChanged notify )
        {
        }

        /// <summary>
        /// Changes to one activity and to all activities arrive through different hooks. A subclass
        /// that overrides only the full form does not see single-activity updates.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifySpecificActivityInfoChanged ( DataNotifySpecificActivityInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyAllActivityInfoChanged ( DataNotifyAllActivityInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyExpeditionLevelInfoChanged ( DataNotifyExpeditionLevelInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyChangeLeaderNameChanged ( DataNotifyChangeLeaderNameChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRankLevelUpChanged ( DataNotifyRankLevelUpChanged notify )
        {
        }

        /// <summary>
        /// Read, fetch and delete each arrive as their own notification. A mail list that caches
        /// state must handle all three, together with receive, to stay in step.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyReadMailChanged ( DataNotifyReadMailChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyFetchMailChanged ( DataNotifyFetchMailChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyDeleteMailChanged ( DataNotifyDeleteMailChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyArenaUserInfoChanged ( DataNotifyArenaUserInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyArenaAttachLineUpChanged ( DataNotifyArenaAttachLineUpChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyArenaChallengeChanceChanged ( DataNotifyArenaChallengeChanceChanged notify )
        {
        }

        /// <summary>
        /// A change of the leader's group id is separate from the group join, kickout and disband
        /// hooks above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyLeaderGroupIdChanged ( DataNotifyLeaderGroupIdChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyArenaHeroListChanged ( DataNotifyArenaHeroListChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMechaSkillChanged ( DataNotifyMechaSkillChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyWorshipPlayerOnRankChanged ( DataNotifyWorshipPlayerOnRankChanged notify )
        {
        }

        /// <summary>
        /// Fetching a rank list by type and gathering a player's rank info come through separate
        /// hooks. They also stay apart from the arena rank hook above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyRankingGetRankListByTypeChanged ( DataNotifyRankingGetRankListByTypeChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRankingGatherPlayerRankInfoChanged ( DataNotifyRankingGatherPlayerRankInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyConstellationInfoChanged ( DataNotifyConstellationInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyBeginnerSevenDayLoginInfoChanged ( DataNotifyBeginnerSevenDayLoginInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyBeginnerPointsInfoChangeChanged ( DataNotifyBeginnerPointsInfoChangeChanged notify )
        {
        }

        /// <summary>
        /// The legion boss raid hooks cover detail, rank info, legion rank and total rank, each as
        /// its own type. A screen that shows several of these must override each one it uses.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGetLegionBossRaidDetailChanged ( DataNotifyGetLegionBossRaidDetailChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGetLegionBossRaidRankInfoListChanged ( DataNotifyGetLegionBossRaidRankInfoListChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGetLegionBossRaidLegionRankListChanged ( DataNotifyGetLegionBossRaidLegionRankListChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGetLegionBossRaidLegionTotalRankListChanged ( DataNotifyGetLegionBossRaidLegionTotalRankListChanged notify )
        {
        }

        /// <summary>
        /// The available spoliate list, the spoliate result upload, the challenge and the challenge
        /// result upload are legion boss types apart from the raid detail and rank hooks above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGetAvailableSpoliateListChanged ( DataNotifyGetAvailableSpoliateListChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyLegionBossSpoliateResultUploadChanged ( DataNotifyLegionBossSpoliateResultUploadChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyChallengeLegionBossChanged ( DataNotifyChallengeLegionBossChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyLegionBossChallengeResultUploadChanged ( DataNotifyLegionBossChallengeResultUploadChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyFightValueRewardChanged ( DataNotifyFightValueRewardChanged notify )
        {
        }

        /// <summary>
        /// Spoliating another player has its own type, apart from the legion boss spoliate hooks
        /// just above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifySpoliateOtherPlayerChanged ( DataNotifySpoliateOtherPlayerChanged notify )
        {
        }

        /// <summary>
        /// Listing find-back rewards and fetching one are two hooks. A subclass that shows the list
        /// and its claims overrides both.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyGetAvailableFindBackRewardsChanged ( DataNotifyGetAvailableFindBackRewardsChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyFetchFindBackRewardChanged ( DataNotifyFetchFindBackRewardChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGetRaidInfoListChanged ( DataNotifyGetRaidInfoListChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGetOfflineChatRecordChanged ( DataNotifyGetOfflineChatRecordChanged notify )
        {
        }

        /// <summary>
        /// This ImBigBoss family is separate from both the Bigboss and the Imboss hooks, even
        /// though its step names follow the same pattern.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyImBigBossOnMatchFinishChanged ( DataNotifyImBigBossOnMatchFinishChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyImBigBossDrawCardUpdateChanged ( DataNotifyImBigBossDrawCardUpdateChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyImBigBossStartFightUpdateChanged ( DataNotifyImBigBossStartFightUpdateChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyImBigBossShowFightResultUpdateChanged ( DataNotifyImBigBossShowFightResultUpdateChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPveMechaIdListChanged ( DataNotifyPveMechaIdListChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyStartUpActivityChanged ( DataNotifyStartUpActivityChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyFaceBookActivityChanged ( DataNotifyFaceBookActivityChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyLoopNoticeChanged ( DataNotifyLoopNoticeChanged notify )
        {
        }

        /// <summary>
        /// Adding a new notification means declaring another empty virtual method named the same
        /// way, so that existing subclasses keep compiling and ignore it by default.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyTimeLimitRecruitChanged ( DataNotifyTimeLimitRecruitChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifySendedFriendGiftChanged ( DataNotifySendedFriendGiftChanged notify )
        {
        }

        /// <summary>
        /// Player, daily and world ranking season info are three types. A subclass overrides each
        /// scope it shows.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyPlayerRankingSeasonInfoChanged ( DataNotifyPlayerRankingSeasonInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyDailyRankingSeasonInfoChanged ( DataNotifyDailyRankingSeasonInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyWorldRankingSeasonInfoChanged ( DataNotifyWorldRankingSeasonInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyInvestRewardActivityChanged ( DataNotifyInvestRewardActivityChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyTimeLimitDiscountChanged ( DataNotifyTimeLimitDiscountChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyTestRewardChanged ( DataNotifyTestRewardChanged notify )
        {
        }

        /// <summary>
        /// The season fight report and match result are separate types. The robot ranking report
        /// and result further down are different types again.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyRankingSeasonFightReportChanged ( DataNotifyRankingSeasonFightReportChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRankingSeasonMatchResultChanged ( DataNotifyRankingSeasonMatchResultChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyInviteCodeInfoChanged ( DataNotifyInviteCodeInfoChanged notify )
        {
        }

        /// <summary>
        /// Mine area info, my mine info and mine opening further down are separate hooks.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyMineAreaInfoChanged ( DataNotifyMineAreaInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMineMyInfoChanged ( DataNotifyMineMyInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPopularPromotionChanged ( DataNotifyPopularPromotionChanged notify )
        {
        }

        /// <summary>
        /// The weekly buffer hook further down takes a different type from this one.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyTimeLimitBufferChanged ( DataNotifyTimeLimitBufferChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMineOpeningChanged ( DataNotifyMineOpeningChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyWeeklyTimeLimitBufferChanged ( DataNotifyWeeklyTimeLimitBufferChanged notify )
        {
        }

        /// <summary>
        /// Assistant info comes in an array form and a single form, plus a choose hook. Each is
        /// overridden on its own.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyAssistantInfoArrayChanged ( DataNotifyAssistantInfoArrayChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyAssistantInfoChanged ( DataNotifyAssistantInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyAssistantChooseChanged ( DataNotifyAssistantChooseChanged notify )
        {
        }

        /// <summary>
        /// The social send-gift hook is apart from both the received-gift and SendedFriendGift
        /// hooks above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifySocialSendFriendGiftChanged ( DataNotifySocialSendFriendGiftChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyVoiceMsgStatusSyncChanged ( DataNotifyVoiceMsgStatusSyncChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyPlayerFunctionOpenInfoChanged ( DataNotifyPlayerFunctionOpenInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyWarningNotifyChanged ( DataNotifyWarningNotifyChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyBlackCrystallChanged ( DataNotifyBlackCrystallChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyGradientItemBoughtRecordChanged ( DataNotifyGradientItemBoughtRecordChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyMechaReformLevelChanged ( DataNotifyMechaReformLevelChanged notify )
        {
        }

        /// <summary>
        /// Cross-server war data is split into player, resource, season, boss and status hooks.
        /// Overriding one leaves the rest ignored.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyCrossServerWarPlayerInfoChanged ( DataNotifyCrossServerWarPlayerInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyCrossServerResourceInfoChanged ( DataNotifyCrossServerResourceInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyCrossServerWarSeasonInfoChanged ( DataNotifyCrossServerWarSeasonInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyCrossServerWarBossInfoChanged ( DataNotifyCrossServerWarBossInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyCrossServerWarStatusInfoChanged ( DataNotifyCrossServerWarStatusInfoChanged notify )
        {
        }

        /// <summary>
        /// Robot info and robot equipment each have a single form and an array form, four hooks in
        /// all.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyRobotInfoChanged ( DataNotifyRobotInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRobotInfoArrayChanged ( DataNotifyRobotInfoArrayChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRobotEquipmentInfoChanged ( DataNotifyRobotEquipmentInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRobotEquipmentArrayChanged ( DataNotifyRobotEquipmentArrayChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyDownloadRewardInfoChanged ( DataNotifyDownloadRewardInfoChanged notify )
        {
        }

        /// <summary>
        /// Robot ranking player info, match result and fight report are apart from the ranking
        /// season hooks above.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyRobotRankingPlayerInfoChanged ( DataNotifyRobotRankingPlayerInfoChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRobotRankingMatchResultChanged ( DataNotifyRobotRankingMatchResultChanged notify )
        {
        }

        public virtual void syncServerDataNotifyFromDataNotifyRobotRankingFightReportChanged ( DataNotifyRobotRankingFightReportChanged notify )
        {
        }

        /// <summary>
        /// The base ignores this one too. A subclass that tracks this limit info must override it
        /// to see changes.
        /// </summary>
        public virtual void syncServerDataNotifyFromDataNotifyLifeLongLimitInfoChanged ( DataNotifyLifeLongLimitInfoChanged notify )
        {
        }
    }
}
