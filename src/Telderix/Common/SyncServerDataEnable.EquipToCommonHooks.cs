/*
 * Declares one empty virtual hook on the abstract SyncServerDataEnable for each protobuf response
 * type, grouped in runs by the module segment of the type's namespace: equip, ranking,
 * constellation, popularpromotion, assistant, mine, chat, imbigboss, startup, social, crud, trial,
 * title, login, starcraft, arena and common. Every hook takes a single response named rs, returns
 * void and leaves rs untouched, so a subclass overrides only the responses whose data it wants to
 * keep and every other hook stays a no-op. No hook calls another and the class holds no fields, so
 * the hooks share no state and need no call order among themselves.
 */
using UnityEngine;

namespace Telderix.Common {
	public abstract partial class SyncServerDataEnable{
		/// <summary>
		/// The base body is empty, so an override gains nothing by calling
		/// base.syncServerDataFromEquipGetSlotWashPropsProtoBufResponse and loses nothing by
		/// skipping it. Because the body never reads rs, a null argument passes through the base
		/// without error. An override that reads fields of rs has to guard against null itself.
		/// </summary>
		public virtual void syncServerDataFromEquipGetSlotWashPropsProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipGetSlotWashPropsProtoBufResponse rs){
		}
		/// <summary>
		/// Each hook name is syncServerDataFrom followed by the response type's short name, spelled
		/// exactly. For example, EquipAutoEquipmentLevelUpProtoBufResponse maps to
		/// syncServerDataFromEquipAutoEquipmentLevelUpProtoBufResponse. An override must match both
		/// that name and the parameter type. If either differs, the override keyword finds no
		/// virtual method to replace and the subclass does not compile.
		/// </summary>
		public virtual void syncServerDataFromEquipAutoEquipmentLevelUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoEquipmentLevelUpProtoBufResponse rs){
		}
		/// <summary>
		/// Parameter types carry their full net.telderix.gecaoshoulie.mgameproto namespace because
		/// this file has no using directive for those namespaces. The segment after mgameproto
		/// matches the type's prefix, for example equip for
		/// EquipEquipmentUpPreviewProtoBufResponse. Adding such a using would let the short names
		/// be written instead.
		/// </summary>
		public virtual void syncServerDataFromEquipEquipmentUpPreviewProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentUpPreviewProtoBufResponse rs){
		}
		/// <summary>
		/// The three ranking hooks each take a different response type. A subclass can therefore
		/// react to a rank-list response without also handling the worship or gather-info
		/// responses, whose hooks stay empty unless they are overridden as well.
		/// </summary>
		public virtual void syncServerDataFromRankingGetRankListByTypeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.ranking.RankingGetRankListByTypeProtoBufResponse rs){
		}
		public virtual void syncServerDataFromRankingWorshipPlayerOnRankProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.ranking.RankingWorshipPlayerOnRankProtoBufResponse rs){
		}
		public virtual void syncServerDataFromRankingGatherPlayerRankInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.ranking.RankingGatherPlayerRankInfoProtoBufResponse rs){
		}
		/// <summary>
		/// These are three constellation hooks. Every hook in this class has a distinct name
		/// instead of being an overload of one shared name. Adding a hook for a new response type
		/// therefore cannot change which method an existing call binds to during overload
		/// resolution.
		/// </summary>
		public virtual void syncServerDataFromConstellationGetSpecifyConstellationInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.constellation.ConstellationGetSpecifyConstellationInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromConstellationActiveSpecifyConstellationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.constellation.ConstellationActiveSpecifyConstellationProtoBufResponse rs){
		}
		public virtual void syncServerDataFromConstellationUpgradeSpecifyConstellationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.constellation.ConstellationUpgradeSpecifyConstellationProtoBufResponse rs){
		}
		/// <summary>
		/// The five popularpromotion hooks are independent. Overriding the plain buy hook does not
		/// make the time-limit, weekly-activation or lifelong-limit hooks react. A subclass
		/// tracking purchases must override each variant whose response it needs.
		/// </summary>
		public virtual void syncServerDataFromPopularPromotionGetShopListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromPopularPromotionBuyItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufResponse rs){
		}
		public virtual void syncServerDataFromPopularPromotionBuyTimeLimitBufferItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufResponse rs){
		}
		public virtual void syncServerDataFromPopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse rs){
		}
		public virtual void syncServerDataFromPopularPromotionBuyLifeLongLimitItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufResponse rs){
		}
		/// <summary>
		/// These are six assistant hooks. The override keyword is what ties a subclass method to
		/// one of them. A subclass method declared with new, or with no modifier, hides the hook
		/// instead, and a call made through a SyncServerDataEnable reference still runs this empty
		/// body.
		/// </summary>
		public virtual void syncServerDataFromAssistantGetAssisantInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantGetAssisantInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromAssistantActivateProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantActivateProtoBufResponse rs){
		}
		public virtual void syncServerDataFromAssistantLevelUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantLevelUpProtoBufResponse rs){
		}
		public virtual void syncServerDataFromAssistantStarUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantStarUpProtoBufResponse rs){
		}
		public virtual void syncServerDataFromAssistantRebirthProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantRebirthProtoBufResponse rs){
		}
		public virtual void syncServerDataFromAssistantChooseAssistantProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantChooseAssistantProtoBufResponse rs){
		}
		/// <summary>
		/// Eleven mine hooks follow, each its own virtual slot. The class is abstract and cannot be
		/// instantiated directly. These empty bodies therefore run only on a concrete subclass that
		/// leaves the matching hook unoverridden, or that calls base from its override.
		/// </summary>
		public virtual void syncServerDataFromMineGetTotalInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineGetTotalInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineStartOccupyFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineStartOccupyFightProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineSeportOccupyFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineSeportOccupyFightProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineGetMyInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineGetMyInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineGetMineAreaInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineGetMineAreaInfoProtoBufResponse rs){
		}
		/// <summary>
		/// The dark-mine and diamond pickups use separate response types and so separate hooks.
		/// Overriding one pickup hook leaves the other a no-op.
		/// </summary>
		public virtual void syncServerDataFromMinePickUpDarkMineProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MinePickUpDarkMineProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMinePickUpDiamondProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MinePickUpDiamondProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineInviteFriendProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineInviteFriendProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineCancelFriendProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineCancelFriendProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineGetRevengeListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineGetRevengeListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromMineCheckPositionStatusProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.mine.MineCheckPositionStatusProtoBufResponse rs){
		}
		/// <summary>
		/// These are four chat hooks. No hook in this class is sealed, so a subclass of a subclass
		/// can override again. On a virtual call, the most-derived override is the one that runs.
		/// </summary>
		public virtual void syncServerDataFromChatSendGroupChatProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.chat.ChatSendGroupChatProtoBufResponse rs){
		}
		public virtual void syncServerDataFromChatSendSystemChatProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.chat.ChatSendSystemChatProtoBufResponse rs){
		}
		public virtual void syncServerDataFromChatSendFacialExpressProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.chat.ChatSendFacialExpressProtoBufResponse rs){
		}
		public virtual void syncServerDataFromChatVoiceMsgStatusSyncProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.chat.ChatVoiceMsgStatusSyncProtoBufResponse rs){
		}
		/// <summary>
		/// The fifteen imbigboss hooks cover matching, PK steps, card draws, fight updates and
		/// rewards, as their response types name them. None of them calls another or keeps state,
		/// so the base enforces no order such as match before PK. Any ordering an override relies
		/// on has to be tracked by the subclass.
		/// </summary>
		public virtual void syncServerDataFromImBigBossGetUserInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossGetUserInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossStartMatchProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossStartMatchProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossOnMatchFinishProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossOnMatchFinishProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossPKReadyProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossPKReadyProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossOnPKGoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossOnPKGoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossreportResultPVPProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossreportResultPVPProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossExitPKProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossExitPKProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossGetUnlockBossListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossGetUnlockBossListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossSaveAttackMechasProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossSaveAttackMechasProtoBufResponse rs){
		}
		/// <summary>
		/// DrawCard and DrawCardUpdate are distinct response types with distinct hooks. Handling
		/// the first response does not cover the update, so state kept from a draw must also be
		/// refreshed in the update hook.
		/// </summary>
		public virtual void syncServerDataFromImBigBossDrawCardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossDrawCardProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossDrawCardUpdateProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossDrawCardUpdateProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossStartFightUpdateProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossStartFightUpdateProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossShowFightResultUpdateProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossShowFightResultUpdateProtoBufResponse rs){
		}
		public virtual void syncServerDataFromImBigBossGetRewardByHandProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossGetRewardByHandProtoBufResponse rs){
		}
		/// <summary>
		/// Cancel and finish arrive through different hooks. A subclass that records a pending
		/// match has to clear that record both here and in the OnMatchFinish override to cover each
		/// outcome.
		/// </summary>
		public virtual void syncServerDataFromImBigBossCancelMatchProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossCancelMatchProtoBufResponse rs){
		}
		/// <summary>
		/// These are four startup hooks, split between reward info, two kinds of reward fetch, and
		/// a purchase. Each one is empty like the rest.
		/// </summary>
		public virtual void syncServerDataFromStartUpGetStartUpRewardInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.startup.StartUpGetStartUpRewardInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStartUpFetchStartUpRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.startup.StartUpFetchStartUpRewardProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStartUpFetchStartUpPointsRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.startup.StartUpFetchStartUpPointsRewardProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStartUpBuyStartUpGoodProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.startup.StartUpBuyStartUpGoodProtoBufResponse rs){
		}
		/// <summary>
		/// Twenty-five social hooks run from here through ResendAllFriendGift. They cover mail,
		/// friendship, gifts, online friends, chat records and the filter list.
		/// </summary>
		public virtual void syncServerDataFromSocialReceiveMailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialReceiveMailProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialFetchAttachmentProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialFetchAttachmentProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialReadMailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialReadMailProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialDeleteMailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialDeleteMailProtoBufResponse rs){
		}
		/// <summary>
		/// FetchAllMail and DeleteAllMail have their own hooks, separate from the single-mail
		/// FetchAttachment and DeleteMail. A subclass mirroring a mailbox needs both the single and
		/// the batch variants to stay consistent.
		/// </summary>
		public virtual void syncServerDataFromSocialFetchAllMailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialFetchAllMailProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialDeleteAllMailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialDeleteAllMailProtoBufResponse rs){
		}
		/// <summary>
		/// Lower-case segments such as get in SocialgetFriendshipListProtoBufResponse are copied
		/// from the type name, and the hook name keeps them. Changing their case here would break
		/// the name pairing, and with it every override written against the current spelling.
		/// </summary>
		public virtual void syncServerDataFromSocialgetFriendshipListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialgetFriendshipListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialgetFriendInfoDetailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialgetFriendInfoDetailProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialgiveUpFriendshipProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialgiveUpFriendshipProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialBatchAcceptForFriendshipProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialBatchAcceptForFriendshipProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialStartApplyForFriendshipProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialStartApplyForFriendshipProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialapplyForFriendshipProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialapplyForFriendshipProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialsearchForFriendshipProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialsearchForFriendshipProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialyaoYiYaoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialyaoYiYaoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialSendFriendMsgProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialSendFriendMsgProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialOpenFriendGiftListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialOpenFriendGiftListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialSendFriendGiftProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialSendFriendGiftProtoBufResponse rs){
		}
		/// <summary>
		/// ReceiveFriendGift and ReceiveAllFriendGift are separate hooks. Overriding only this one
		/// leaves batch receipts ignored by the base.
		/// </summary>
		public virtual void syncServerDataFromSocialReceiveFriendGiftProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialReceiveFriendGiftProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialReceiveAllFriendGiftProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialReceiveAllFriendGiftProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialGetOnlineFriendsProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialGetOnlineFriendsProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialGetFriendChatRecordProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialGetFriendChatRecordProtoBufResponse rs){
		}
		/// <summary>
		/// Add2FilterList, RemoveFromFilterList and PullFilterList are three separate hooks. A
		/// subclass keeping its own filter list sees adds and removals only if it overrides the
		/// first two, not just the pull hook.
		/// </summary>
		public virtual void syncServerDataFromSocialAdd2FilterListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialAdd2FilterListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialRemoveFromFilterListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialRemoveFromFilterListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialPullFilterListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialPullFilterListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromSocialResendAllFriendGiftProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.social.SocialResendAllFriendGiftProtoBufResponse rs){
		}
		/// <summary>
		/// These are five crud hooks, one for each of add, update, get, delete and query. Their
		/// types keep the mixed case of the type names, for example
		/// CRUDaddDbBeanforIdProtoBufResponse.
		/// </summary>
		public virtual void syncServerDataFromCRUDaddDbBeanforIdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.crud.CRUDaddDbBeanforIdProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCRUDupdateDbBeanProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.crud.CRUDupdateDbBeanProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCRUDgetDbBeanbyIdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.crud.CRUDgetDbBeanbyIdProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCRUDdelDbBeanbyIdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.crud.CRUDdelDbBeanbyIdProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCRUDqueryDbBeanProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.crud.CRUDqueryDbBeanProtoBufResponse rs){
		}
		/// <summary>
		/// Three trial hooks follow, and then four title hooks. All of them are empty and take the
		/// matching response type.
		/// </summary>
		public virtual void syncServerDataFromTrialGetTeamInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.trial.TrialGetTeamInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromTrialEnsureLineupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.trial.TrialEnsureLineupProtoBufResponse rs){
		}
		public virtual void syncServerDataFromTrialSubmitTrialResultProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.trial.TrialSubmitTrialResultProtoBufResponse rs){
		}
		public virtual void syncServerDataFromTitleAtiveTitleProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.title.TitleAtiveTitleProtoBufResponse rs){
		}
		/// <summary>
		/// Mount and unmount are two hooks, not one toggle. An override that tracks which title is
		/// mounted must handle both to avoid a stale value.
		/// </summary>
		public virtual void syncServerDataFromTitleMountTitleProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.title.TitleMountTitleProtoBufResponse rs){
		}
		public virtual void syncServerDataFromTitleUnMountTitleProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.title.TitleUnMountTitleProtoBufResponse rs){
		}
		public virtual void syncServerDataFromTitleGetPlayerTitleInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.title.TitleGetPlayerTitleInfoProtoBufResponse rs){
		}
		/// <summary>
		/// Each sign-in route has its own hook, from LoginbyQQ through LoginbyQuaveLor, and
		/// overriding one leaves the rest empty. A subclass that keeps login state must override
		/// every route it expects to receive. LoginReConnect and Loginregister are separate hooks
		/// as well and are not covered by any of the sign-in overrides.
		/// </summary>
		public virtual void syncServerDataFromLoginbyQQProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginbyQQProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginbyWeixinProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginbyWeixinProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginbyGuestProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginbyGuestProtoBufResponse rs){
		}
		/// <summary>
		/// Logout has its own hook, and none of the sign-in overrides cover it. State cached on
		/// sign-in is cleared only if this hook is overridden too.
		/// </summary>
		public virtual void syncServerDataFromLoginlogoutProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginlogoutProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginbyPasswordProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginbyPasswordProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginisRegedPlayerProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginisRegedPlayerProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginReConnectProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginReConnectProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginregisterProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginregisterProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginbyElnolinUsdkProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginbyElnolinUsdkProtoBufResponse rs){
		}
		/// <summary>
		/// The server-list response has its own hook, separate from every login route. It is
		/// ignored unless overridden, like the rest.
		/// </summary>
		public virtual void syncServerDataFromLogingetServerListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LogingetServerListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromLoginbyQuaveLorProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.login.LoginbyQuaveLorProtoBufResponse rs){
		}
		/// <summary>
		/// These are nineteen starcraft hooks, covering main info, enemies, defence lineups,
		/// resources, and the capture and plunder flows.
		/// </summary>
		public virtual void syncServerDataFromStarCraftGetMainInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftGetMainInfoProtoBufResponse rs){
		}
		/// <summary>
		/// Adding and removing an enemy go through two hooks. A subclass mirroring the enemy list
		/// must override both, or its copy drifts from the server responses it actually handles.
		/// </summary>
		public virtual void syncServerDataFromStarCraftAddMyEnemyProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftAddMyEnemyProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftRemoveMyEnemyProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftRemoveMyEnemyProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftSaveDefenceMechaIdsProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftSaveDefenceMechaIdsProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftGatherResourceProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftGatherResourceProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftBuyPlunderNumProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftBuyPlunderNumProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftCheckCapturePlayerProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftCheckCapturePlayerProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftCheckPlunderPlayerProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftCheckPlunderPlayerProtoBufResponse rs){
		}
		/// <summary>
		/// Capture and plunder run in parallel pairs of hooks: a report, a start-fight and a check
		/// for each. Overriding a capture hook never covers its plunder counterpart.
		/// </summary>
		public virtual void syncServerDataFromStarCraftCaptureFightReportProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftCaptureFightReportProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftPlunderFightReportProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftPlunderFightReportProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftCaptureStartFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftCaptureStartFightProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftPlunderStartFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftPlunderStartFightProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftPlunderSearchPlayerProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftPlunderSearchPlayerProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftResourceUnlockProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceUnlockProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftResourceDetailProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceDetailProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftResourceChangePlayerProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceChangePlayerProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftPlunderViewPlayerProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftPlunderViewPlayerProtoBufResponse rs){
		}
		/// <summary>
		/// UpdateMainInfo is distinct from GetMainInfo above. A subclass that keeps main info from
		/// the get response must also override this hook to apply updates.
		/// </summary>
		public virtual void syncServerDataFromStarCraftUpdateMainInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftUpdateMainInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromStarCraftReadDefenceLogProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftReadDefenceLogProtoBufResponse rs){
		}
		/// <summary>
		/// These are fifteen arena hooks, covering hero lists, user info, lineups, reward lists,
		/// fight records, PK, result reporting and chance purchases.
		/// </summary>
		public virtual void syncServerDataFromArenaGetArenaHeroListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenaGetArenaHeroListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenagetArenaUserInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenagetArenaUserInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenagetArenaLineupPairProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenagetArenaLineupPairProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenagetRankingRewardListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenagetRankingRewardListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenagetPointRewardListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenagetPointRewardListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenagetFightRecordListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenagetFightRecordListProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenalockingArenaFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenalockingArenaFightProtoBufResponse rs){
		}
		/// <summary>
		/// Defence lightup and attack lightup have separate hooks. Each carries its own response
		/// type, so one override cannot receive the other's data.
		/// </summary>
		public virtual void syncServerDataFromArenasetDefenceLightupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenasetDefenceLightupProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenasetAttackLightupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenasetAttackLightupProtoBufResponse rs){
		}
		/// <summary>
		/// Point rewards and ranking rewards are picked up through different hooks. These pair with
		/// the getPointRewardList and getRankingRewardList hooks above.
		/// </summary>
		public virtual void syncServerDataFromArenaPickUpPointRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenaPickUpPointRewardProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenaPickUpRankingRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenaPickUpRankingRewardProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenaStartPKProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenaStartPKProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenareportResultArenaProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenareportResultArenaProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenaBuyChallengeChanceProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenaBuyChallengeChanceProtoBufResponse rs){
		}
		public virtual void syncServerDataFromArenaGetTodayLuckyRankInfosProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.arena.ArenaGetTodayLuckyRankInfosProtoBufResponse rs){
		}
		/// <summary>
		/// Ten common hooks close the file. They cover configuration, update checks, client
		/// reporting, random values, nickname checks, heartbeat, notifications and config sync.
		/// </summary>
		public virtual void syncServerDataFromCommongetCommConfProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommongetCommConfProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommoncheckUpdateProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommoncheckUpdateProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommonreportClientInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommonreportClientInfoProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommongetFairRandomProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommongetFairRandomProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommoncheckNickNamesProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommoncheckNickNamesProtoBufResponse rs){
		}
		/// <summary>
		/// The base heartbeat hook does nothing with its response. Any liveness or timing state a
		/// subclass wants from heartbeat responses has to be kept in an override.
		/// </summary>
		public virtual void syncServerDataFromCommonHeartBeatCheckProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommonHeartBeatCheckProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommonGetNotifyProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommonGetNotifyProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommonsyncConfigProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommonsyncConfigProtoBufResponse rs){
		}
		public virtual void syncServerDataFromCommonReportClientLogProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommonReportClientLogProtoBufResponse rs){
		}
		/// <summary>
		/// The final hook takes CommonUnKnowRequestProtoBufResponse. Like every hook in this class,
		/// the base ignores it, so its response has no effect unless a subclass overrides the
		/// method.
		/// </summary>
		public virtual void syncServerDataFromCommonUnKnowRequestProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.common.CommonUnKnowRequestProtoBufResponse rs){
		}
	}
}
