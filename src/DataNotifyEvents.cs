/*
 * Turns a DataNotifyData envelope, which holds a type tag and serialized bytes, into two things:
 * the decoded protobuf message for that tag and a string event name for it. The string constants
 * are the event names, one per notification type. GetDataNotifyDataObject picks a message class
 * from dnd.dataNotifyType and deserializes dnd.dataNotifyBytes into it. GetDataNotifyEventName
 * maps the same tag to its constant. The two methods share no state and can be called in either
 * order, and they agree because each switch lists the same 185 tags in the same order. Both return
 * null for a null envelope, null bytes, or a tag with no case.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common.util;

/// <summary>
/// The class has no fields or instance state, and both lookups read only their argument and
/// compile-time constants. Calling one never changes what the other returns. Either can be called
/// any number of times on the same envelope and gives the same answer each time.
/// </summary>
public static class DataNotifyEvents
{
	/// <summary>
	/// Each constant's value is its own identifier, spelled out letter for letter. C# forbids two
	/// members with one name, so all 185 values differ and GetDataNotifyEventName never returns the
	/// same string for two different tags. Being const, each string is copied into its callers at
	/// compile time, so an edited value only reaches callers that are rebuilt.
	/// </summary>
	public const string OnDataNotifyMechaAttrChanged = "OnDataNotifyMechaAttrChanged";
	/// <summary>
	/// A name is OnDataNotify plus the PascalCase form of the enum member. LEADER_ATTR_CHANGED
	/// becomes LeaderAttrChanged, so the constant is OnDataNotifyLeaderAttrChanged. The message
	/// class decoded for the same tag is DataNotifyLeaderAttrChanged, which is the same text
	/// without the On prefix.
	/// </summary>
	public const string OnDataNotifyLeaderAttrChanged = "OnDataNotifyLeaderAttrChanged";
	public const string OnDataNotifyMechaResonantedInfoChanged = "OnDataNotifyMechaResonantedInfoChanged";
	/// <summary>
	/// This name pairs with BACK_PACK_ITEM_INFO_CHANGED. BACK_PACK_ARRAY_INFO_CHANGED has its own
	/// constant further down and its own message class, so the single-item tag and the array tag
	/// never yield the same string.
	/// </summary>
	public const string OnDataNotifyBackPackItemInfoChanged = "OnDataNotifyBackPackItemInfoChanged";
	public const string OnDataNotifyMechaFightValueChanged = "OnDataNotifyMechaFightValueChanged";
	public const string OnDataNotifyLeaderFightValueChanged = "OnDataNotifyLeaderFightValueChanged";
	/// <summary>
	/// EQUIP_ITEM_INFO_CHANGED, EQUIP_ARRAY_INFO_CHANGED, EQUIP_SLOT_INFO_CHANGED and
	/// EQUIP_LEVEL_CHANGE_INFO_CHANGED each get a separate constant. A change to equipment
	/// therefore surfaces under whichever of these four names its tag selects, never under more
	/// than one.
	/// </summary>
	public const string OnDataNotifyEquipItemInfoChanged = "OnDataNotifyEquipItemInfoChanged";
	public const string OnDataNotifyConsumptionGoodsInfoChanged = "OnDataNotifyConsumptionGoodsInfoChanged";
	public const string OnDataNotifyEquipResonanceInfoChanged = "OnDataNotifyEquipResonanceInfoChanged";
	public const string OnDataNotifyLeaderLevelupGiftpackChanged = "OnDataNotifyLeaderLevelupGiftpackChanged";
	public const string OnDataNotifyPlayerPlayProgressInfoChanged = "OnDataNotifyPlayerPlayProgressInfoChanged";
	public const string OnDataNotifyMechaLeaderInfoChanged = "OnDataNotifyMechaLeaderInfoChanged";
	public const string OnDataNotifyMechaInfoChanged = "OnDataNotifyMechaInfoChanged";
	public const string OnDataNotifyRewardTiliChanged = "OnDataNotifyRewardTiliChanged";
	public const string OnDataNotifyRewardEnergyCubChanged = "OnDataNotifyRewardEnergyCubChanged";
	public const string OnDataNotifyLeaderOnlineGiftpackChanged = "OnDataNotifyLeaderOnlineGiftpackChanged";
	public const string OnDataNotifyLotteryCommonForgeHappenedTimeChanged = "OnDataNotifyLotteryCommonForgeHappenedTimeChanged";
	public const string OnDataNotifyDbbeansOnfigChanged = "OnDataNotifyDbbeansOnfigChanged";
	public const string OnDataNotifyGmCmdResultChanged = "OnDataNotifyGmCmdResultChanged";
	public const string OnDataNotifyVipInfoChanged = "OnDataNotifyVipInfoChanged";
	/// <summary>
	/// The word Changed is appended to every enum stem, including stems that already end in CHANGE.
	/// GROUP_DUTY_CHANGE_CHANGED therefore becomes OnDataNotifyGroupDutyChangeChanged, with the
	/// word doubled. Any name typed by hand must keep both words to equal this value.
	/// </summary>
	public const string OnDataNotifyGroupDutyChangeChanged = "OnDataNotifyGroupDutyChangeChanged";
	public const string OnDataNotifyGroupJoinChangeChanged = "OnDataNotifyGroupJoinChangeChanged";
	public const string OnDataNotifyGroupKickoutChangeChanged = "OnDataNotifyGroupKickoutChangeChanged";
	public const string OnDataNotifyGroupDisbandChangeChanged = "OnDataNotifyGroupDisbandChangeChanged";
	public const string OnDataNotifyUnavailableTeamInvitationNoticeChanged = "OnDataNotifyUnavailableTeamInvitationNoticeChanged";
	public const string OnDataNotifyUnavailableTeamApplyNoticeChanged = "OnDataNotifyUnavailableTeamApplyNoticeChanged";
	public const string OnDataNotifyPlayerActivityChanged = "OnDataNotifyPlayerActivityChanged";
	public const string OnDataNotifyPveStationedLevelinfoArrayChanged = "OnDataNotifyPveStationedLevelinfoArrayChanged";
	public const string OnDataNotifyPveChapterInfoChanged = "OnDataNotifyPveChapterInfoChanged";
	/// <summary>
	/// Three boss families have similar names but distinct values: the Bigboss names here, the
	/// Imboss names, and the ImBigBoss names. Their letters differ, so each family's strings differ
	/// from the others'. Choose between them by enum member, not by how alike the names look.
	/// </summary>
	public const string OnDataNotifyBigbossDrawcardChanged = "OnDataNotifyBigbossDrawcardChanged";
	public const string OnDataNotifyBigbossStartfightChanged = "OnDataNotifyBigbossStartfightChanged";
	public const string OnDataNotifyBigbossShowfightResultChanged = "OnDataNotifyBigbossShowfightResultChanged";
	public const string OnDataNotifyBuyMoneyTimesDayInfoChanged = "OnDataNotifyBuyMoneyTimesDayInfoChanged";
	public const string OnDataNotifyGroupMergeChanged = "OnDataNotifyGroupMergeChanged";
	public const string OnDataNotifyPveUserDayInfoChanged = "OnDataNotifyPveUserDayInfoChanged";
	public const string OnDataNotifyPlayerTitleInfoChanged = "OnDataNotifyPlayerTitleInfoChanged";
	public const string OnDataNotifyNewTitleActiveChanged = "OnDataNotifyNewTitleActiveChanged";
	public const string OnDataNotifyEquipLevelChangeInfoChanged = "OnDataNotifyEquipLevelChangeInfoChanged";
	public const string OnDataNotifyMechaExpLevelChanged = "OnDataNotifyMechaExpLevelChanged";
	/// <summary>
	/// OnDataNotifyDroppedPackChanged and OnDataNotifyDelayedDroppedPackChanged are different
	/// strings, tied to the tags DROPPED_PACK_CHANGED and DELAYED_DROPPED_PACK_CHANGED. Each tag
	/// decodes into its own message class.
	/// </summary>
	public const string OnDataNotifyDroppedPackChanged = "OnDataNotifyDroppedPackChanged";
	public const string OnDataNotifySevenDayLoginInfoChanged = "OnDataNotifySevenDayLoginInfoChanged";
	public const string OnDataNotifyMonthSignInfoChanged = "OnDataNotifyMonthSignInfoChanged";
	public const string OnDataNotifyGrowFundInfoChanged = "OnDataNotifyGrowFundInfoChanged";
	public const string OnDataNotifyMonthCardInfoChanged = "OnDataNotifyMonthCardInfoChanged";
	public const string OnDataNotifyUserShopInfoChanged = "OnDataNotifyUserShopInfoChanged";
	public const string OnDataNotifyStartUpPointsInfoChangeChanged = "OnDataNotifyStartUpPointsInfoChangeChanged";
	public const string OnDataNotifyAvailableActivitiesChanged = "OnDataNotifyAvailableActivitiesChanged";
	public const string OnDataNotifyPlayerLoginOnlineInfoChanged = "OnDataNotifyPlayerLoginOnlineInfoChanged";
	/// <summary>
	/// This first activities-reward name sits beside a V2 name further down,
	/// OnDataNotifyActivitiesRewardDataChangeV2Changed. Both tags have live cases in both switches,
	/// so an envelope carrying either one is decoded and named. Neither tag replaces the other.
	/// </summary>
	public const string OnDataNotifyActivitiesRewardDataChangeChanged = "OnDataNotifyActivitiesRewardDataChangeChanged";
	public const string OnDataNotifyGroupApplyJoinChanged = "OnDataNotifyGroupApplyJoinChanged";
	public const string OnDataNotifyGroupWithdrawApplyJoinChanged = "OnDataNotifyGroupWithdrawApplyJoinChanged";
	public const string OnDataNotifyGroupApplyMergeChanged = "OnDataNotifyGroupApplyMergeChanged";
	public const string OnDataNotifyGroupWithdrawApplyMergeChanged = "OnDataNotifyGroupWithdrawApplyMergeChanged";
	public const string OnDataNotifyRedPointInfoChanged = "OnDataNotifyRedPointInfoChanged";
	public const string OnDataNotifyDelayedDroppedPackChanged = "OnDataNotifyDelayedDroppedPackChanged";
	public const string OnDataNotifyKickOfflineChanged = "OnDataNotifyKickOfflineChanged";
	/// <summary>
	/// The debug names, like every other constant here, are declared without any conditional
	/// compilation. They exist, and their tags are decoded and named, in every build of this class.
	/// </summary>
	public const string OnDataNotifyDebugSetConfigChanged = "OnDataNotifyDebugSetConfigChanged";
	public const string OnDataNotifyDebugUploadLogChanged = "OnDataNotifyDebugUploadLogChanged";
	/// <summary>
	/// Several team names share a stem: TEAM_INFO_CHANGE_CHANGED carries the doubled ChangeChanged,
	/// and TEAM_INFO_BROADCAST_CHANGED and TEAM_INFO_RAID_UNION_ID_BROADCAST_CHANGED are separate
	/// tags. Each of these has a distinct string and a distinct message class.
	/// </summary>
	public const string OnDataNotifyTeamInfoChangeChanged = "OnDataNotifyTeamInfoChangeChanged";
	public const string OnDataNotifyTeamInvitationChanged = "OnDataNotifyTeamInvitationChanged";
	public const string OnDataNotifyTeamApplyChanged = "OnDataNotifyTeamApplyChanged";
	public const string OnDataNotifyTeamInfoBroadcastChanged = "OnDataNotifyTeamInfoBroadcastChanged";
	public const string OnDataNotifyStarCraftBuyPlunderNumChanged = "OnDataNotifyStarCraftBuyPlunderNumChanged";
	public const string OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged = "OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged";
	public const string OnDataNotifyGroupLevelChangeChanged = "OnDataNotifyGroupLevelChangeChanged";
	public const string OnDataNotifyUserPveInfoChanged = "OnDataNotifyUserPveInfoChanged";
	public const string OnDataNotifyUserMechaInfoChanged = "OnDataNotifyUserMechaInfoChanged";
	public const string OnDataNotifyArenaRankInfoChanged = "OnDataNotifyArenaRankInfoChanged";
	public const string OnDataNotifyPlayerGuideInfoChanged = "OnDataNotifyPlayerGuideInfoChanged";
	public const string OnDataNotifyTaskProgressChanged = "OnDataNotifyTaskProgressChanged";
	public const string OnDataNotifyTeamRaidAccumulateChanged = "OnDataNotifyTeamRaidAccumulateChanged";
	public const string OnDataNotifyPlayerPositionInfoChanged = "OnDataNotifyPlayerPositionInfoChanged";
	public const string OnDataNotifyPlayerGameSettingChanged = "OnDataNotifyPlayerGameSettingChanged";
	public const string OnDataNotifyDailyChargeRewardInfoChanged = "OnDataNotifyDailyChargeRewardInfoChanged";
	public const string OnDataNotifyPushArmyBossPointChanged = "OnDataNotifyPushArmyBossPointChanged";
	public const string OnDataNotifyMechaActivateChanged = "OnDataNotifyMechaActivateChanged";
	public const string OnDataNotifyReceiveGroupChatChanged = "OnDataNotifyReceiveGroupChatChanged";
	public const string OnDataNotifyImbossDrawCardChanged = "OnDataNotifyImbossDrawCardChanged";
	public const string OnDataNotifyImbossStartFightChanged = "OnDataNotifyImbossStartFightChanged";
	public const string OnDataNotifyImbossShowFightResultChanged = "OnDataNotifyImbossShowFightResultChanged";
	public const string OnDataNotifyImbossShowOnMatchFinishChanged = "OnDataNotifyImbossShowOnMatchFinishChanged";
	public const string OnDataNotifyGiveUpFriendshipChanged = "OnDataNotifyGiveUpFriendshipChanged";
	public const string OnDataNotifyNewGiftReceivedChanged = "OnDataNotifyNewGiftReceivedChanged";
	public const string OnDataNotifyApplyForFriendshipChanged = "OnDataNotifyApplyForFriendshipChanged";
	public const string OnDataNotifyReceiveFriendMsgChanged = "OnDataNotifyReceiveFriendMsgChanged";
	/// <summary>
	/// Mail has four tags with four names: receive here, then read, fetch and delete further down.
	/// One envelope carries one tag, so each envelope resolves to exactly one of these four names.
	/// </summary>
	public const string OnDataNotifyReceiveMailChanged = "OnDataNotifyReceiveMailChanged";
	public const string OnDataNotifyStarCraftUpdateMainInfoChanged = "OnDataNotifyStarCraftUpdateMainInfoChanged";
	public const string OnDataNotifyPushLatestBaseTaskChanged = "OnDataNotifyPushLatestBaseTaskChanged";
	public const string OnDataNotifyUserLevelUpChanged = "OnDataNotifyUserLevelUpChanged";
	public const string OnDataNotifyArmyBossPushNewestBossHpChanged = "OnDataNotifyArmyBossPushNewestBossHpChanged";
	public const string OnDataNotifyRewardSystemInfoChanged = "OnDataNotifyRewardSystemInfoChanged";
	public const string OnDataNotifyBaseLadderInfoChanged = "OnDataNotifyBaseLadderInfoChanged";
	public const string OnDataNotifyFightFacialExpressChanged = "OnDataNotifyFightFacialExpressChanged";
	public const string OnDataNotifyArmyRoastGetPeopleChangeMsgChanged = "OnDataNotifyArmyRoastGetPeopleChangeMsgChanged";
	public const string OnDataNotifySocialFriendStatusChangeNoticeChanged = "OnDataNotifySocialFriendStatusChangeNoticeChanged";
	public const string OnDataNotifyDestroyRebelUpdateRebelListChanged = "OnDataNotifyDestroyRebelUpdateRebelListChanged";
	public const string OnDataNotifyUpdateChargeInfoChanged = "OnDataNotifyUpdateChargeInfoChanged";
	public const string OnDataNotifyEquipSlotInfoChanged = "OnDataNotifyEquipSlotInfoChanged";
	public const string OnDataNotifyInviteJoinArmyGroupChanged = "OnDataNotifyInviteJoinArmyGroupChanged";
	/// <summary>
	/// The V2 text lands before the final Changed: ACTIVITIES_REWARD_DATA_CHANGE_V2_CHANGED becomes
	/// ...DataChangeV2Changed. This string differs from the first activities-reward name only by
	/// V2, and it maps to a different message class.
	/// </summary>
	public const string OnDataNotifyActivitiesRewardDataChangeV2Changed = "OnDataNotifyActivitiesRewardDataChangeV2Changed";
	/// <summary>
	/// EQUIP_ARRAY_INFO_CHANGED and BACK_PACK_ARRAY_INFO_CHANGED are the array counterparts of the
	/// item-info tags. They keep separate names from the single-item ones, so both forms can arrive
	/// and be told apart by their string.
	/// </summary>
	public const string OnDataNotifyEquipArrayInfoChanged = "OnDataNotifyEquipArrayInfoChanged";
	public const string OnDataNotifyBackPackArrayInfoChanged = "OnDataNotifyBackPackArrayInfoChanged";
	public const string OnDataNotifySpecificActivityInfoChanged = "OnDataNotifySpecificActivityInfoChanged";
	public const string OnDataNotifyAllActivityInfoChanged = "OnDataNotifyAllActivityInfoChanged";
	public const string OnDataNotifyExpeditionLevelInfoChanged = "OnDataNotifyExpeditionLevelInfoChanged";
	public const string OnDataNotifyChangeLeaderNameChanged = "OnDataNotifyChangeLeaderNameChanged";
	public const string OnDataNotifyRankLevelUpChanged = "OnDataNotifyRankLevelUpChanged";
	public const string OnDataNotifyReadMailChanged = "OnDataNotifyReadMailChanged";
	public const string OnDataNotifyFetchMailChanged = "OnDataNotifyFetchMailChanged";
	public const string OnDataNotifyDeleteMailChanged = "OnDataNotifyDeleteMailChanged";
	/// <summary>
	/// The arena tags (user info, attach line up, challenge chance, hero list) each have one
	/// constant. Rank info for the arena is a separate, earlier constant, ARENA_RANK_INFO_CHANGED,
	/// with its own class.
	/// </summary>
	public const string OnDataNotifyArenaUserInfoChanged = "OnDataNotifyArenaUserInfoChanged";
	public const string OnDataNotifyArenaAttachLineUpChanged = "OnDataNotifyArenaAttachLineUpChanged";
	public const string OnDataNotifyArenaChallengeChanceChanged = "OnDataNotifyArenaChallengeChanceChanged";
	public const string OnDataNotifyLeaderGroupIdChanged = "OnDataNotifyLeaderGroupIdChanged";
	public const string OnDataNotifyArenaHeroListChanged = "OnDataNotifyArenaHeroListChanged";
	public const string OnDataNotifyMechaSkillChanged = "OnDataNotifyMechaSkillChanged";
	public const string OnDataNotifyWorshipPlayerOnRankChanged = "OnDataNotifyWorshipPlayerOnRankChanged";
	public const string OnDataNotifyRankingGetRankListByTypeChanged = "OnDataNotifyRankingGetRankListByTypeChanged";
	public const string OnDataNotifyRankingGatherPlayerRankInfoChanged = "OnDataNotifyRankingGatherPlayerRankInfoChanged";
	public const string OnDataNotifyConstellationInfoChanged = "OnDataNotifyConstellationInfoChanged";
	public const string OnDataNotifyBeginnerSevenDayLoginInfoChanged = "OnDataNotifyBeginnerSevenDayLoginInfoChanged";
	public const string OnDataNotifyBeginnerPointsInfoChangeChanged = "OnDataNotifyBeginnerPointsInfoChangeChanged";
	/// <summary>
	/// The legion boss raid group has four GET_ names (detail, rank info list, legion rank list,
	/// legion total rank list). It also has separate names for spoliate results and challenge
	/// results. Every one of these strings is unique, by the identifier rule above.
	/// </summary>
	public const string OnDataNotifyGetLegionBossRaidDetailChanged = "OnDataNotifyGetLegionBossRaidDetailChanged";
	public const string OnDataNotifyGetLegionBossRaidRankInfoListChanged = "OnDataNotifyGetLegionBossRaidRankInfoListChanged";
	public const string OnDataNotifyGetLegionBossRaidLegionRankListChanged = "OnDataNotifyGetLegionBossRaidLegionRankListChanged";
	public const string OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged = "OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged";
	public const string OnDataNotifyGetAvailableSpoliateListChanged = "OnDataNotifyGetAvailableSpoliateListChanged";
	public const string OnDataNotifyLegionBossSpoliateResultUploadChanged = "OnDataNotifyLegionBossSpoliateResultUploadChanged";
	public const string OnDataNotifyChallengeLegionBossChanged = "OnDataNotifyChallengeLegionBossChanged";
	public const string OnDataNotifyLegionBossChallengeResultUploadChanged = "OnDataNotifyLegionBossChallengeResultUploadChanged";
	public const string OnDataNotifyFightValueRewardChanged = "OnDataNotifyFightValueRewardChanged";
	public const string OnDataNotifySpoliateOtherPlayerChanged = "OnDataNotifySpoliateOtherPlayerChanged";
	public const string OnDataNotifyGetAvailableFindBackRewardsChanged = "OnDataNotifyGetAvailableFindBackRewardsChanged";
	public const string OnDataNotifyFetchFindBackRewardChanged = "OnDataNotifyFetchFindBackRewardChanged";
	public const string OnDataNotifyGetRaidInfoListChanged = "OnDataNotifyGetRaidInfoListChanged";
	public const string OnDataNotifyGetOfflineChatRecordChanged = "OnDataNotifyGetOfflineChatRecordChanged";
	/// <summary>
	/// The ImBigBoss names write BigBoss in two capitalised words. The earlier Imboss names write
	/// boss in lowercase inside one word. The strings differ, and the two families map to different
	/// message classes.
	/// </summary>
	public const string OnDataNotifyImBigBossOnMatchFinishChanged = "OnDataNotifyImBigBossOnMatchFinishChanged";
	public const string OnDataNotifyImBigBossDrawCardUpdateChanged = "OnDataNotifyImBigBossDrawCardUpdateChanged";
	public const string OnDataNotifyImBigBossStartFightUpdateChanged = "OnDataNotifyImBigBossStartFightUpdateChanged";
	public const string OnDataNotifyImBigBossShowFightResultUpdateChanged = "OnDataNotifyImBigBossShowFightResultUpdateChanged";
	public const string OnDataNotifyPveMechaIdListChanged = "OnDataNotifyPveMechaIdListChanged";
	public const string OnDataNotifyStartUpActivityChanged = "OnDataNotifyStartUpActivityChanged";
	public const string OnDataNotifyFaceBookActivityChanged = "OnDataNotifyFaceBookActivityChanged";
	public const string OnDataNotifyLoopNoticeChanged = "OnDataNotifyLoopNoticeChanged";
	public const string OnDataNotifyTimeLimitRecruitChanged = "OnDataNotifyTimeLimitRecruitChanged";
	public const string OnDataNotifySendedFriendGiftChanged = "OnDataNotifySendedFriendGiftChanged";
	/// <summary>
	/// Player, daily and world ranking-season info are three tags with three strings. Fight report
	/// and match result for the ranking season follow as two more tags.
	/// </summary>
	public const string OnDataNotifyPlayerRankingSeasonInfoChanged = "OnDataNotifyPlayerRankingSeasonInfoChanged";
	public const string OnDataNotifyDailyRankingSeasonInfoChanged = "OnDataNotifyDailyRankingSeasonInfoChanged";
	public const string OnDataNotifyWorldRankingSeasonInfoChanged = "OnDataNotifyWorldRankingSeasonInfoChanged";
	public const string OnDataNotifyInvestRewardActivityChanged = "OnDataNotifyInvestRewardActivityChanged";
	public const string OnDataNotifyTimeLimitDiscountChanged = "OnDataNotifyTimeLimitDiscountChanged";
	public const string OnDataNotifyTestRewardChanged = "OnDataNotifyTestRewardChanged";
	public const string OnDataNotifyRankingSeasonFightReportChanged = "OnDataNotifyRankingSeasonFightReportChanged";
	public const string OnDataNotifyRankingSeasonMatchResultChanged = "OnDataNotifyRankingSeasonMatchResultChanged";
	public const string OnDataNotifyInviteCodeInfoChanged = "OnDataNotifyInviteCodeInfoChanged";
	/// <summary>
	/// The mine tags (area info, my info, opening) are listed apart from one another. Each maps to
	/// its own message class and its own name.
	/// </summary>
	public const string OnDataNotifyMineAreaInfoChanged = "OnDataNotifyMineAreaInfoChanged";
	public const string OnDataNotifyMineMyInfoChanged = "OnDataNotifyMineMyInfoChanged";
	public const string OnDataNotifyPopularPromotionChanged = "OnDataNotifyPopularPromotionChanged";
	public const string OnDataNotifyTimeLimitBufferChanged = "OnDataNotifyTimeLimitBufferChanged";
	public const string OnDataNotifyMineOpeningChanged = "OnDataNotifyMineOpeningChanged";
	public const string OnDataNotifyWeeklyTimeLimitBufferChanged = "OnDataNotifyWeeklyTimeLimitBufferChanged";
	/// <summary>
	/// The assistant tags come in three forms: an array, a single info, and a choose message. As
	/// with robots and equipment, the array form and the single form are distinct tags.
	/// </summary>
	public const string OnDataNotifyAssistantInfoArrayChanged = "OnDataNotifyAssistantInfoArrayChanged";
	public const string OnDataNotifyAssistantInfoChanged = "OnDataNotifyAssistantInfoChanged";
	public const string OnDataNotifyAssistantChooseChanged = "OnDataNotifyAssistantChooseChanged";
	public const string OnDataNotifySocialSendFriendGiftChanged = "OnDataNotifySocialSendFriendGiftChanged";
	public const string OnDataNotifyVoiceMsgStatusSyncChanged = "OnDataNotifyVoiceMsgStatusSyncChanged";
	public const string OnDataNotifyPlayerFunctionOpenInfoChanged = "OnDataNotifyPlayerFunctionOpenInfoChanged";
	public const string OnDataNotifyWarningNotifyChanged = "OnDataNotifyWarningNotifyChanged";
	public const string OnDataNotifyBlackCrystallChanged = "OnDataNotifyBlackCrystallChanged";
	public const string OnDataNotifyGradientItemBoughtRecordChanged = "OnDataNotifyGradientItemBoughtRecordChanged";
	public const string OnDataNotifyMechaReformLevelChanged = "OnDataNotifyMechaReformLevelChanged";
	/// <summary>
	/// Cross-server names follow each enum member exactly. The resource tag,
	/// CROSS_SERVER_RESOURCE_INFO_CHANGED, has no War in it, unlike its four neighbours. A name
	/// assembled by pattern rather than copied would miss that.
	/// </summary>
	public const string OnDataNotifyCrossServerWarPlayerInfoChanged = "OnDataNotifyCrossServerWarPlayerInfoChanged";
	public const string OnDataNotifyCrossServerResourceInfoChanged = "OnDataNotifyCrossServerResourceInfoChanged";
	public const string OnDataNotifyCrossServerWarSeasonInfoChanged = "OnDataNotifyCrossServerWarSeasonInfoChanged";
	public const string OnDataNotifyCrossServerWarBossInfoChanged = "OnDataNotifyCrossServerWarBossInfoChanged";
	public const string OnDataNotifyCrossServerWarStatusInfoChanged = "OnDataNotifyCrossServerWarStatusInfoChanged";
	/// <summary>
	/// The robot names split into info, info array, equipment info and equipment array. Three robot
	/// ranking names follow. All of them pair one-to-one with tags of matching names in both
	/// switches.
	/// </summary>
	public const string OnDataNotifyRobotInfoChanged = "OnDataNotifyRobotInfoChanged";
	public const string OnDataNotifyRobotInfoArrayChanged = "OnDataNotifyRobotInfoArrayChanged";
	public const string OnDataNotifyRobotEquipmentInfoChanged = "OnDataNotifyRobotEquipmentInfoChanged";
	public const string OnDataNotifyRobotEquipmentArrayChanged = "OnDataNotifyRobotEquipmentArrayChanged";
	public const string OnDataNotifyDownloadRewardInfoChanged = "OnDataNotifyDownloadRewardInfoChanged";
	public const string OnDataNotifyRobotRankingPlayerInfoChanged = "OnDataNotifyRobotRankingPlayerInfoChanged";
	public const string OnDataNotifyRobotRankingMatchResultChanged = "OnDataNotifyRobotRankingMatchResultChanged";
	public const string OnDataNotifyRobotRankingFightReportChanged = "OnDataNotifyRobotRankingFightReportChanged";
	/// <summary>
	/// This is the last constant, and it pairs with the last case of each switch. Adding a
	/// notification type takes three edits: a constant here, a case in GetDataNotifyDataObject and
	/// a case in GetDataNotifyEventName. If one case is left out, that tag gets a decoded object
	/// with a null name, or a name with a null object.
	/// </summary>
	public const string OnDataNotifyLifeLongLimitInfoChanged = "OnDataNotifyLifeLongLimitInfoChanged";

	/// <summary>
	/// Decodes one envelope's payload into the message class chosen by its tag and returns it typed
	/// as the protobuf-net IExtensible interface. To read message fields, a caller casts to the
	/// concrete class, which the tag or the matching event name identifies. Every class returned
	/// here must implement IExtensible for these returns to compile. The global:: prefix resolves
	/// ProtoBuf from the root namespace, so no nested identifier with that name can shadow it.
	/// </summary>
	public static global::ProtoBuf.IExtensible GetDataNotifyDataObject(DataNotifyData dnd)
	{
		// The || short-circuits, so dnd.dataNotifyBytes is read only after dnd is known to be
		// non-null. A null envelope therefore returns null instead of throwing.
		if (dnd == null || dnd.dataNotifyBytes == null)
		{
			// This return happens before the switch, so even a valid tag yields null when its
			// bytes are null. A zero-length array is not null, so it passes this check and reaches
			// the decoder. Only a null reference is screened out.
			return null;
		}
		// The class is chosen from dataNotifyType alone. Protobuf bytes carry field numbers but no
		// message type name, so bytes that do not belong to the tag may decode into the wrong
		// class rather than fail.
		switch (dnd.dataNotifyType)
		{
		// Traced: an envelope tagged MECHA_ATTR_CHANGED with non-null bytes passes the guard,
		// matches this case, and gets its bytes decoded as DataNotifyMechaAttrChanged. The result
		// is returned at once as IExtensible.
		case DataNotifyType.MECHA_ATTR_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaAttrChanged>();
		// Every case has the same shape, decode and then return, so no case falls through to
		// another. C# also rejects duplicate case labels, so each tag reaches exactly one branch
		// and the order of cases changes no result.
		case DataNotifyType.LEADER_ATTR_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLeaderAttrChanged>();
		case DataNotifyType.MECHA_RESONANTED_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaResonantedInfoChanged>();
		// The single-item backpack tag decodes into the ItemInfo class. The array tag,
		// BACK_PACK_ARRAY_INFO_CHANGED, has its own case below and decodes into the ArrayInfo
		// class, so the two payload layouts are never read as each other.
		case DataNotifyType.BACK_PACK_ITEM_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBackPackItemInfoChanged>();
		case DataNotifyType.MECHA_FIGHT_VALUE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaFightValueChanged>();
		case DataNotifyType.LEADER_FIGHT_VALUE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLeaderFightValueChanged>();
		// EQUIP_ITEM_INFO_CHANGED decodes to the ItemInfo class, and EQUIP_ARRAY_INFO_CHANGED,
		// further down, decodes to the ArrayInfo class. The tag decides which layout the bytes are
		// read with.
		case DataNotifyType.EQUIP_ITEM_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyEquipItemInfoChanged>();
		case DataNotifyType.CONSUMPTION_GOODS_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyConsumptionGoodsInfoChanged>();
		case DataNotifyType.EQUIP_RESONANCE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyEquipResonanceInfoChanged>();
		case DataNotifyType.LEADER_LEVELUP_GIFTPACK_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLeaderLevelupGiftpackChanged>();
		case DataNotifyType.PLAYER_PLAY_PROGRESS_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerPlayProgressInfoChanged>();
		case DataNotifyType.MECHA_LEADER_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaLeaderInfoChanged>();
		case DataNotifyType.MECHA_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaInfoChanged>();
		// Traced: an envelope tagged REWARD_TILI_CHANGED with non-null bytes passes the guard,
		// lands here, and is decoded as DataNotifyRewardTiliChanged. The same envelope passed to
		// GetDataNotifyEventName returns OnDataNotifyRewardTiliChanged.
		case DataNotifyType.REWARD_TILI_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRewardTiliChanged>();
		case DataNotifyType.REWARD_ENERGY_CUB_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRewardEnergyCubChanged>();
		case DataNotifyType.LEADER_ONLINE_GIFTPACK_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLeaderOnlineGiftpackChanged>();
		case DataNotifyType.LOTTERY_COMMON_FORGE_HAPPENED_TIME_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLotteryCommonForgeHappenedTimeChanged>();
		case DataNotifyType.DBBEANS_ONFIG_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDbbeansOnfigChanged>();
		case DataNotifyType.GM_CMD_RESULT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGmCmdResultChanged>();
		case DataNotifyType.VIP_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyVipInfoChanged>();
		// The class name keeps the doubled word too: GROUP_DUTY_CHANGE_CHANGED decodes to
		// DataNotifyGroupDutyChangeChanged. The group join, kickout and disband cases that follow
		// use the same ChangeChanged form.
		case DataNotifyType.GROUP_DUTY_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupDutyChangeChanged>();
		case DataNotifyType.GROUP_JOIN_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupJoinChangeChanged>();
		case DataNotifyType.GROUP_KICKOUT_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupKickoutChangeChanged>();
		case DataNotifyType.GROUP_DISBAND_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupDisbandChangeChanged>();
		case DataNotifyType.UNAVAILABLE_TEAM_INVITATION_NOTICE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUnavailableTeamInvitationNoticeChanged>();
		case DataNotifyType.UNAVAILABLE_TEAM_APPLY_NOTICE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUnavailableTeamApplyNoticeChanged>();
		case DataNotifyType.PLAYER_ACTIVITY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerActivityChanged>();
		// For this array-named tag, the whole payload is one message of class
		// DataNotifyPveStationedLevelinfoArrayChanged. The method returns that single object and
		// does not split it into separate elements.
		case DataNotifyType.PVE_STATIONED_LEVELINFO_ARRAY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPveStationedLevelinfoArrayChanged>();
		case DataNotifyType.PVE_CHAPTER_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPveChapterInfoChanged>();
		// The Bigboss draw card, start fight and show fight result tags decode here. The Imboss
		// and ImBigBoss tags with similar names have their own cases and classes further down, so
		// each family's bytes go only to that family's class.
		case DataNotifyType.BIGBOSS_DRAWCARD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBigbossDrawcardChanged>();
		case DataNotifyType.BIGBOSS_STARTFIGHT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBigbossStartfightChanged>();
		case DataNotifyType.BIGBOSS_SHOWFIGHT_RESULT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBigbossShowfightResultChanged>();
		case DataNotifyType.BUY_MONEY_TIMES_DAY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBuyMoneyTimesDayInfoChanged>();
		case DataNotifyType.GROUP_MERGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupMergeChanged>();
		case DataNotifyType.PVE_USER_DAY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPveUserDayInfoChanged>();
		case DataNotifyType.PLAYER_TITLE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerTitleInfoChanged>();
		case DataNotifyType.NEW_TITLE_ACTIVE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyNewTitleActiveChanged>();
		case DataNotifyType.EQUIP_LEVEL_CHANGE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyEquipLevelChangeInfoChanged>();
		case DataNotifyType.MECHA_EXP_LEVEL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaExpLevelChanged>();
		// DROPPED_PACK_CHANGED decodes into DataNotifyDroppedPackChanged.
		// DELAYED_DROPPED_PACK_CHANGED has a separate case and class, so the two tags are never
		// decoded alike.
		case DataNotifyType.DROPPED_PACK_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDroppedPackChanged>();
		case DataNotifyType.SEVEN_DAY_LOGIN_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifySevenDayLoginInfoChanged>();
		case DataNotifyType.MONTH_SIGN_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMonthSignInfoChanged>();
		case DataNotifyType.GROW_FUND_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGrowFundInfoChanged>();
		case DataNotifyType.MONTH_CARD_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMonthCardInfoChanged>();
		case DataNotifyType.USER_SHOP_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUserShopInfoChanged>();
		case DataNotifyType.START_UP_POINTS_INFO_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyStartUpPointsInfoChangeChanged>();
		case DataNotifyType.AVAILABLE_ACTIVITIES_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyAvailableActivitiesChanged>();
		case DataNotifyType.PLAYER_LOGIN_ONLINE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerLoginOnlineInfoChanged>();
		// This first activities-reward case stays live alongside the V2 case below. An envelope
		// with either tag is decoded, each into its own class.
		case DataNotifyType.ACTIVITIES_REWARD_DATA_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyActivitiesRewardDataChangeChanged>();
		case DataNotifyType.GROUP_APPLY_JOIN_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupApplyJoinChanged>();
		case DataNotifyType.GROUP_WITHDRAW_APPLY_JOIN_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupWithdrawApplyJoinChanged>();
		case DataNotifyType.GROUP_APPLY_MERGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupApplyMergeChanged>();
		case DataNotifyType.GROUP_WITHDRAW_APPLY_MERGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupWithdrawApplyMergeChanged>();
		case DataNotifyType.RED_POINT_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRedPointInfoChanged>();
		case DataNotifyType.DELAYED_DROPPED_PACK_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDelayedDroppedPackChanged>();
		// This tag is handled exactly like every other one: decode and return. The method takes no
		// other action for any tag, so any reaction to the message rests with whoever consumes the
		// returned object.
		case DataNotifyType.KICK_OFFLINE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyKickOfflineChanged>();
		// The debug config and upload-log cases have no conditional compilation around them. They
		// decode in every build, just like the other cases.
		case DataNotifyType.DEBUG_SET_CONFIG_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDebugSetConfigChanged>();
		case DataNotifyType.DEBUG_UPLOAD_LOG_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDebugUploadLogChanged>();
		// Four team tags decode here into four different classes, including the two broadcast
		// forms. The raid union id broadcast follows one case later, after the star craft plunder
		// case.
		case DataNotifyType.TEAM_INFO_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTeamInfoChangeChanged>();
		case DataNotifyType.TEAM_INVITATION_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTeamInvitationChanged>();
		case DataNotifyType.TEAM_APPLY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTeamApplyChanged>();
		case DataNotifyType.TEAM_INFO_BROADCAST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTeamInfoBroadcastChanged>();
		case DataNotifyType.STAR_CRAFT_BUY_PLUNDER_NUM_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyStarCraftBuyPlunderNumChanged>();
		case DataNotifyType.TEAM_INFO_RAID_UNION_ID_BROADCAST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTeamInfoRaidUnionIdBroadcastChanged>();
		case DataNotifyType.GROUP_LEVEL_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGroupLevelChangeChanged>();
		case DataNotifyType.USER_PVE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUserPveInfoChanged>();
		case DataNotifyType.USER_MECHA_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUserMechaInfoChanged>();
		// ARENA_RANK_INFO_CHANGED decodes to the ArenaRankInfo class. ARENA_USER_INFO_CHANGED and
		// the other arena tags further down decode into different classes.
		case DataNotifyType.ARENA_RANK_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArenaRankInfoChanged>();
		case DataNotifyType.PLAYER_GUIDE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerGuideInfoChanged>();
		case DataNotifyType.TASK_PROGRESS_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTaskProgressChanged>();
		case DataNotifyType.TEAM_RAID_ACCUMULATE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTeamRaidAccumulateChanged>();
		case DataNotifyType.PLAYER_POSITION_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerPositionInfoChanged>();
		case DataNotifyType.PLAYER_GAME_SETTING_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerGameSettingChanged>();
		case DataNotifyType.DAILY_CHARGE_REWARD_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDailyChargeRewardInfoChanged>();
		case DataNotifyType.PUSH_ARMY_BOSS_POINT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPushArmyBossPointChanged>();
		case DataNotifyType.MECHA_ACTIVATE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaActivateChanged>();
		// Group chat and friend messages come through different tags and decode into different
		// classes. One envelope yields only one of them.
		case DataNotifyType.RECEIVE_GROUP_CHAT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyReceiveGroupChatChanged>();
		case DataNotifyType.IMBOSS_DRAW_CARD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImbossDrawCardChanged>();
		case DataNotifyType.IMBOSS_START_FIGHT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImbossStartFightChanged>();
		case DataNotifyType.IMBOSS_SHOW_FIGHT_RESULT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImbossShowFightResultChanged>();
		case DataNotifyType.IMBOSS_SHOW_ON_MATCH_FINISH_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImbossShowOnMatchFinishChanged>();
		case DataNotifyType.GIVE_UP_FRIENDSHIP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGiveUpFriendshipChanged>();
		case DataNotifyType.NEW_GIFT_RECEIVED_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyNewGiftReceivedChanged>();
		case DataNotifyType.APPLY_FOR_FRIENDSHIP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyApplyForFriendshipChanged>();
		case DataNotifyType.RECEIVE_FRIEND_MSG_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyReceiveFriendMsgChanged>();
		// Receiving mail is this tag. Reading, fetching and deleting mail are three later cases,
		// each with its own class.
		case DataNotifyType.RECEIVE_MAIL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyReceiveMailChanged>();
		case DataNotifyType.STAR_CRAFT_UPDATE_MAIN_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyStarCraftUpdateMainInfoChanged>();
		case DataNotifyType.PUSH_LATEST_BASE_TASK_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPushLatestBaseTaskChanged>();
		case DataNotifyType.USER_LEVEL_UP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUserLevelUpChanged>();
		case DataNotifyType.ARMY_BOSS_PUSH_NEWEST_BOSS_HP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArmyBossPushNewestBossHpChanged>();
		case DataNotifyType.REWARD_SYSTEM_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRewardSystemInfoChanged>();
		case DataNotifyType.BASE_LADDER_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBaseLadderInfoChanged>();
		// Like every case, this one adds no check on the decoded contents. Whatever the decoder
		// builds from the bytes is returned unchanged.
		case DataNotifyType.FIGHT_FACIAL_EXPRESS_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyFightFacialExpressChanged>();
		case DataNotifyType.ARMY_ROAST_GET_PEOPLE_CHANGE_MSG_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArmyRoastGetPeopleChangeMsgChanged>();
		case DataNotifyType.SOCIAL_FRIEND_STATUS_CHANGE_NOTICE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifySocialFriendStatusChangeNoticeChanged>();
		case DataNotifyType.DESTROY_REBEL_UPDATE_REBEL_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDestroyRebelUpdateRebelListChanged>();
		case DataNotifyType.UPDATE_CHARGE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyUpdateChargeInfoChanged>();
		case DataNotifyType.EQUIP_SLOT_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyEquipSlotInfoChanged>();
		case DataNotifyType.INVITE_JOIN_ARMY_GROUP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyInviteJoinArmyGroupChanged>();
		// The V2 tag decodes to DataNotifyActivitiesRewardDataChangeV2Changed, not to the first
		// activities-reward class, even though the names differ only by V2.
		case DataNotifyType.ACTIVITIES_REWARD_DATA_CHANGE_V2_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyActivitiesRewardDataChangeV2Changed>();
		case DataNotifyType.EQUIP_ARRAY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyEquipArrayInfoChanged>();
		// BACK_PACK_ARRAY_INFO_CHANGED is the array counterpart of BACK_PACK_ITEM_INFO_CHANGED.
		// The two map to separate classes, so a backpack payload is read with the layout its tag
		// names.
		case DataNotifyType.BACK_PACK_ARRAY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBackPackArrayInfoChanged>();
		case DataNotifyType.SPECIFIC_ACTIVITY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifySpecificActivityInfoChanged>();
		case DataNotifyType.ALL_ACTIVITY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyAllActivityInfoChanged>();
		case DataNotifyType.EXPEDITION_LEVEL_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyExpeditionLevelInfoChanged>();
		case DataNotifyType.CHANGE_LEADER_NAME_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyChangeLeaderNameChanged>();
		case DataNotifyType.RANK_LEVEL_UP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRankLevelUpChanged>();
		// Mail read, fetch and delete are three adjacent tags with three classes. Receiving mail
		// is handled by its own earlier case.
		case DataNotifyType.READ_MAIL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyReadMailChanged>();
		case DataNotifyType.FETCH_MAIL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyFetchMailChanged>();
		case DataNotifyType.DELETE_MAIL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDeleteMailChanged>();
		case DataNotifyType.ARENA_USER_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArenaUserInfoChanged>();
		case DataNotifyType.ARENA_ATTACH_LINE_UP_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArenaAttachLineUpChanged>();
		case DataNotifyType.ARENA_CHALLENGE_CHANCE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArenaChallengeChanceChanged>();
		case DataNotifyType.LEADER_GROUP_ID_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLeaderGroupIdChanged>();
		case DataNotifyType.ARENA_HERO_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyArenaHeroListChanged>();
		case DataNotifyType.MECHA_SKILL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaSkillChanged>();
		case DataNotifyType.WORSHIP_PLAYER_ON_RANK_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyWorshipPlayerOnRankChanged>();
		// Getting a rank list by type and gathering a player's rank info are separate tags. Each
		// decodes into its own class.
		case DataNotifyType.RANKING_GET_RANK_LIST_BY_TYPE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRankingGetRankListByTypeChanged>();
		case DataNotifyType.RANKING_GATHER_PLAYER_RANK_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRankingGatherPlayerRankInfoChanged>();
		case DataNotifyType.CONSTELLATION_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyConstellationInfoChanged>();
		case DataNotifyType.BEGINNER_SEVEN_DAY_LOGIN_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBeginnerSevenDayLoginInfoChanged>();
		case DataNotifyType.BEGINNER_POINTS_INFO_CHANGE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBeginnerPointsInfoChangeChanged>();
		// The legion boss raid detail and three rank-list tags decode here. The spoliate and
		// challenge results follow as separate cases.
		case DataNotifyType.GET_LEGION_BOSS_RAID_DETAIL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetLegionBossRaidDetailChanged>();
		case DataNotifyType.GET_LEGION_BOSS_RAID_RANK_INFO_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetLegionBossRaidRankInfoListChanged>();
		case DataNotifyType.GET_LEGION_BOSS_RAID_LEGION_RANK_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetLegionBossRaidLegionRankListChanged>();
		case DataNotifyType.GET_LEGION_BOSS_RAID_LEGION_TOTAL_RANK_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetLegionBossRaidLegionTotalRankListChanged>();
		case DataNotifyType.GET_AVAILABLE_SPOLIATE_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetAvailableSpoliateListChanged>();
		case DataNotifyType.LEGION_BOSS_SPOLIATE_RESULT_UPLOAD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLegionBossSpoliateResultUploadChanged>();
		// Challenging the legion boss and uploading the challenge result are two tags with two
		// classes. Each envelope decodes into only the one its tag names.
		case DataNotifyType.CHALLENGE_LEGION_BOSS_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyChallengeLegionBossChanged>();
		case DataNotifyType.LEGION_BOSS_CHALLENGE_RESULT_UPLOAD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLegionBossChallengeResultUploadChanged>();
		case DataNotifyType.FIGHT_VALUE_REWARD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyFightValueRewardChanged>();
		case DataNotifyType.SPOLIATE_OTHER_PLAYER_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifySpoliateOtherPlayerChanged>();
		case DataNotifyType.GET_AVAILABLE_FIND_BACK_REWARDS_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetAvailableFindBackRewardsChanged>();
		case DataNotifyType.FETCH_FIND_BACK_REWARD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyFetchFindBackRewardChanged>();
		case DataNotifyType.GET_RAID_INFO_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetRaidInfoListChanged>();
		case DataNotifyType.GET_OFFLINE_CHAT_RECORD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGetOfflineChatRecordChanged>();
		// The ImBigBoss tags decode here, apart from both the Imboss cases and the Bigboss cases
		// above. The capitalisation in each class name matches its enum member.
		case DataNotifyType.IM_BIG_BOSS_ON_MATCH_FINISH_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImBigBossOnMatchFinishChanged>();
		case DataNotifyType.IM_BIG_BOSS_DRAW_CARD_UPDATE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImBigBossDrawCardUpdateChanged>();
		case DataNotifyType.IM_BIG_BOSS_START_FIGHT_UPDATE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImBigBossStartFightUpdateChanged>();
		case DataNotifyType.IM_BIG_BOSS_SHOW_FIGHT_RESULT_UPDATE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyImBigBossShowFightResultUpdateChanged>();
		case DataNotifyType.PVE_MECHA_ID_LIST_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPveMechaIdListChanged>();
		case DataNotifyType.START_UP_ACTIVITY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyStartUpActivityChanged>();
		case DataNotifyType.FACE_BOOK_ACTIVITY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyFaceBookActivityChanged>();
		case DataNotifyType.LOOP_NOTICE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLoopNoticeChanged>();
		case DataNotifyType.TIME_LIMIT_RECRUIT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTimeLimitRecruitChanged>();
		case DataNotifyType.SENDED_FRIEND_GIFT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifySendedFriendGiftChanged>();
		// The player, daily and world ranking-season tags decode into three separate classes. The
		// ranking-season fight report and match result follow shortly after.
		case DataNotifyType.PLAYER_RANKING_SEASON_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerRankingSeasonInfoChanged>();
		case DataNotifyType.DAILY_RANKING_SEASON_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDailyRankingSeasonInfoChanged>();
		case DataNotifyType.WORLD_RANKING_SEASON_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyWorldRankingSeasonInfoChanged>();
		case DataNotifyType.INVEST_REWARD_ACTIVITY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyInvestRewardActivityChanged>();
		case DataNotifyType.TIME_LIMIT_DISCOUNT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTimeLimitDiscountChanged>();
		// TEST_REWARD_CHANGED has no conditional compilation around it. An envelope with this tag
		// is decoded in every build.
		case DataNotifyType.TEST_REWARD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTestRewardChanged>();
		case DataNotifyType.RANKING_SEASON_FIGHT_REPORT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRankingSeasonFightReportChanged>();
		case DataNotifyType.RANKING_SEASON_MATCH_RESULT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRankingSeasonMatchResultChanged>();
		case DataNotifyType.INVITE_CODE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyInviteCodeInfoChanged>();
		// Mine area info and mine my info decode here. Mine opening comes two cases later, after
		// the popular promotion and time-limit buffer cases.
		case DataNotifyType.MINE_AREA_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMineAreaInfoChanged>();
		case DataNotifyType.MINE_MY_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMineMyInfoChanged>();
		case DataNotifyType.POPULAR_PROMOTION_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPopularPromotionChanged>();
		case DataNotifyType.TIME_LIMIT_BUFFER_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyTimeLimitBufferChanged>();
		case DataNotifyType.MINE_OPENING_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMineOpeningChanged>();
		case DataNotifyType.WEEKLY_TIME_LIMIT_BUFFER_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyWeeklyTimeLimitBufferChanged>();
		// The assistant array form and the single-info form are separate tags. An array payload is
		// therefore never decoded with the single-info class, or the other way round.
		case DataNotifyType.ASSISTANT_INFO_ARRAY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyAssistantInfoArrayChanged>();
		case DataNotifyType.ASSISTANT_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyAssistantInfoChanged>();
		case DataNotifyType.ASSISTANT_CHOOSE_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyAssistantChooseChanged>();
		case DataNotifyType.SOCIAL_SEND_FRIEND_GIFT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifySocialSendFriendGiftChanged>();
		case DataNotifyType.VOICE_MSG_STATUS_SYNC_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyVoiceMsgStatusSyncChanged>();
		case DataNotifyType.PLAYER_FUNCTION_OPEN_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyPlayerFunctionOpenInfoChanged>();
		case DataNotifyType.WARNING_NOTIFY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyWarningNotifyChanged>();
		case DataNotifyType.BLACK_CRYSTALL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyBlackCrystallChanged>();
		case DataNotifyType.GRADIENT_ITEM_BOUGHT_RECORD_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyGradientItemBoughtRecordChanged>();
		case DataNotifyType.MECHA_REFORM_LEVEL_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyMechaReformLevelChanged>();
		// Five cross-server tags decode into five classes. The resource tag's class name has no
		// War in it, matching its enum member.
		case DataNotifyType.CROSS_SERVER_WAR_PLAYER_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyCrossServerWarPlayerInfoChanged>();
		case DataNotifyType.CROSS_SERVER_RESOURCE_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyCrossServerResourceInfoChanged>();
		case DataNotifyType.CROSS_SERVER_WAR_SEASON_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyCrossServerWarSeasonInfoChanged>();
		case DataNotifyType.CROSS_SERVER_WAR_BOSS_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyCrossServerWarBossInfoChanged>();
		case DataNotifyType.CROSS_SERVER_WAR_STATUS_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyCrossServerWarStatusInfoChanged>();
		// The robot info and robot equipment tags each come in a single form and an array form,
		// giving four cases and four classes.
		case DataNotifyType.ROBOT_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotInfoChanged>();
		case DataNotifyType.ROBOT_INFO_ARRAY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotInfoArrayChanged>();
		case DataNotifyType.ROBOT_EQUIPMENT_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotEquipmentInfoChanged>();
		case DataNotifyType.ROBOT_EQUIPMENT_ARRAY_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotEquipmentArrayChanged>();
		case DataNotifyType.DOWNLOAD_REWARD_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyDownloadRewardInfoChanged>();
		// The robot ranking player info, match result and fight report tags each decode into their
		// own class.
		case DataNotifyType.ROBOT_RANKING_PLAYER_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotRankingPlayerInfoChanged>();
		case DataNotifyType.ROBOT_RANKING_MATCH_RESULT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotRankingMatchResultChanged>();
		case DataNotifyType.ROBOT_RANKING_FIGHT_REPORT_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyRobotRankingFightReportChanged>();
		// This is the last case. Any tag after it, or any value with no case, leaves the switch
		// and reaches the trailing return.
		case DataNotifyType.LIFE_LONG_LIMIT_INFO_CHANGED:
			return dnd.dataNotifyBytes.ProtoBufFromBytes<DataNotifyLifeLongLimitInfoChanged>();
		}
		// This null looks the same as the guard's null, so a caller cannot tell a missing envelope
		// or missing bytes from a tag this method has no case for.
		return null;
	}

	/// <summary>
	/// Maps an envelope's tag to its event-name constant without decoding anything, so it costs one
	/// switch and no allocation. Both switches list the same tags, so a non-null name here means
	/// GetDataNotifyDataObject has a case for that tag too.
	/// </summary>
	public static string GetDataNotifyEventName(DataNotifyData dnd)
	{
		// The bytes are checked even though this method reads only the tag. That keeps it
		// returning null in the same cases as GetDataNotifyDataObject's guard, so a name is never
		// produced for an envelope that has nothing to decode.
		if (dnd == null || dnd.dataNotifyBytes == null)
		{
			// A null name here is the same null that is returned for an unmatched tag. Callers
			// handle both the same way, without knowing which one occurred.
			return null;
		}
		// The payload is never touched here, so bytes that do not belong to the tag still get a
		// name. Whether those bytes decode properly is decided only in GetDataNotifyDataObject.
		switch (dnd.dataNotifyType)
		{
		// Traced: an envelope tagged MECHA_ATTR_CHANGED with non-null bytes passes the guard and
		// returns "OnDataNotifyMechaAttrChanged". The same envelope decodes to
		// DataNotifyMechaAttrChanged.
		case DataNotifyType.MECHA_ATTR_CHANGED:
			return OnDataNotifyMechaAttrChanged;
		// Each case returns a reference to a constant rather than building a string. C# string
		// literals are interned, so repeated calls for one tag return the same string instance.
		case DataNotifyType.LEADER_ATTR_CHANGED:
			return OnDataNotifyLeaderAttrChanged;
		case DataNotifyType.MECHA_RESONANTED_INFO_CHANGED:
			return OnDataNotifyMechaResonantedInfoChanged;
		case DataNotifyType.BACK_PACK_ITEM_INFO_CHANGED:
			return OnDataNotifyBackPackItemInfoChanged;
		case DataNotifyType.MECHA_FIGHT_VALUE_CHANGED:
			return OnDataNotifyMechaFightValueChanged;
		case DataNotifyType.LEADER_FIGHT_VALUE_CHANGED:
			return OnDataNotifyLeaderFightValueChanged;
		case DataNotifyType.EQUIP_ITEM_INFO_CHANGED:
			return OnDataNotifyEquipItemInfoChanged;
		case DataNotifyType.CONSUMPTION_GOODS_INFO_CHANGED:
			return OnDataNotifyConsumptionGoodsInfoChanged;
		case DataNotifyType.EQUIP_RESONANCE_INFO_CHANGED:
			return OnDataNotifyEquipResonanceInfoChanged;
		case DataNotifyType.LEADER_LEVELUP_GIFTPACK_CHANGED:
			return OnDataNotifyLeaderLevelupGiftpackChanged;
		case DataNotifyType.PLAYER_PLAY_PROGRESS_INFO_CHANGED:
			return OnDataNotifyPlayerPlayProgressInfoChanged;
		case DataNotifyType.MECHA_LEADER_INFO_CHANGED:
			return OnDataNotifyMechaLeaderInfoChanged;
		case DataNotifyType.MECHA_INFO_CHANGED:
			return OnDataNotifyMechaInfoChanged;
		case DataNotifyType.REWARD_TILI_CHANGED:
			return OnDataNotifyRewardTiliChanged;
		case DataNotifyType.REWARD_ENERGY_CUB_CHANGED:
			return OnDataNotifyRewardEnergyCubChanged;
		case DataNotifyType.LEADER_ONLINE_GIFTPACK_CHANGED:
			return OnDataNotifyLeaderOnlineGiftpackChanged;
		case DataNotifyType.LOTTERY_COMMON_FORGE_HAPPENED_TIME_CHANGED:
			return OnDataNotifyLotteryCommonForgeHappenedTimeChanged;
		case DataNotifyType.DBBEANS_ONFIG_CHANGED:
			return OnDataNotifyDbbeansOnfigChanged;
		case DataNotifyType.GM_CMD_RESULT_CHANGED:
			return OnDataNotifyGmCmdResultChanged;
		case DataNotifyType.VIP_INFO_CHANGED:
			return OnDataNotifyVipInfoChanged;
		// The group duty, join, kickout and disband tags return names with the doubled
		// ChangeChanged. These match both their enum members and their message class names.
		case DataNotifyType.GROUP_DUTY_CHANGE_CHANGED:
			return OnDataNotifyGroupDutyChangeChanged;
		case DataNotifyType.GROUP_JOIN_CHANGE_CHANGED:
			return OnDataNotifyGroupJoinChangeChanged;
		case DataNotifyType.GROUP_KICKOUT_CHANGE_CHANGED:
			return OnDataNotifyGroupKickoutChangeChanged;
		case DataNotifyType.GROUP_DISBAND_CHANGE_CHANGED:
			return OnDataNotifyGroupDisbandChangeChanged;
		case DataNotifyType.UNAVAILABLE_TEAM_INVITATION_NOTICE_CHANGED:
			return OnDataNotifyUnavailableTeamInvitationNoticeChanged;
		case DataNotifyType.UNAVAILABLE_TEAM_APPLY_NOTICE_CHANGED:
			return OnDataNotifyUnavailableTeamApplyNoticeChanged;
		case DataNotifyType.PLAYER_ACTIVITY_CHANGED:
			return OnDataNotifyPlayerActivityChanged;
		// The array-named PVE stationed tag returns a single name for the whole message. No
		// per-element names exist.
		case DataNotifyType.PVE_STATIONED_LEVELINFO_ARRAY_CHANGED:
			return OnDataNotifyPveStationedLevelinfoArrayChanged;
		case DataNotifyType.PVE_CHAPTER_INFO_CHANGED:
			return OnDataNotifyPveChapterInfoChanged;
		// The Bigboss tags return Bigboss names here. The Imboss and ImBigBoss tags below return
		// their own names, so the three families never share a string.
		case DataNotifyType.BIGBOSS_DRAWCARD_CHANGED:
			return OnDataNotifyBigbossDrawcardChanged;
		case DataNotifyType.BIGBOSS_STARTFIGHT_CHANGED:
			return OnDataNotifyBigbossStartfightChanged;
		case DataNotifyType.BIGBOSS_SHOWFIGHT_RESULT_CHANGED:
			return OnDataNotifyBigbossShowfightResultChanged;
		case DataNotifyType.BUY_MONEY_TIMES_DAY_INFO_CHANGED:
			return OnDataNotifyBuyMoneyTimesDayInfoChanged;
		case DataNotifyType.GROUP_MERGE_CHANGED:
			return OnDataNotifyGroupMergeChanged;
		case DataNotifyType.PVE_USER_DAY_INFO_CHANGED:
			return OnDataNotifyPveUserDayInfoChanged;
		case DataNotifyType.PLAYER_TITLE_INFO_CHANGED:
			return OnDataNotifyPlayerTitleInfoChanged;
		case DataNotifyType.NEW_TITLE_ACTIVE_CHANGED:
			return OnDataNotifyNewTitleActiveChanged;
		case DataNotifyType.EQUIP_LEVEL_CHANGE_INFO_CHANGED:
			return OnDataNotifyEquipLevelChangeInfoChanged;
		case DataNotifyType.MECHA_EXP_LEVEL_CHANGED:
			return OnDataNotifyMechaExpLevelChanged;
		// The dropped-pack and delayed-dropped-pack tags return different names, matching the
		// split between their classes.
		case DataNotifyType.DROPPED_PACK_CHANGED:
			return OnDataNotifyDroppedPackChanged;
		case DataNotifyType.SEVEN_DAY_LOGIN_INFO_CHANGED:
			return OnDataNotifySevenDayLoginInfoChanged;
		case DataNotifyType.MONTH_SIGN_INFO_CHANGED:
			return OnDataNotifyMonthSignInfoChanged;
		case DataNotifyType.GROW_FUND_INFO_CHANGED:
			return OnDataNotifyGrowFundInfoChanged;
		case DataNotifyType.MONTH_CARD_INFO_CHANGED:
			return OnDataNotifyMonthCardInfoChanged;
		case DataNotifyType.USER_SHOP_INFO_CHANGED:
			return OnDataNotifyUserShopInfoChanged;
		case DataNotifyType.START_UP_POINTS_INFO_CHANGE_CHANGED:
			return OnDataNotifyStartUpPointsInfoChangeChanged;
		case DataNotifyType.AVAILABLE_ACTIVITIES_CHANGED:
			return OnDataNotifyAvailableActivitiesChanged;
		case DataNotifyType.PLAYER_LOGIN_ONLINE_INFO_CHANGED:
			return OnDataNotifyPlayerLoginOnlineInfoChanged;
		// The first activities-reward name is returned for its own tag only. The V2 tag returns
		// the V2 name.
		case DataNotifyType.ACTIVITIES_REWARD_DATA_CHANGE_CHANGED:
			return OnDataNotifyActivitiesRewardDataChangeChanged;
		case DataNotifyType.GROUP_APPLY_JOIN_CHANGED:
			return OnDataNotifyGroupApplyJoinChanged;
		case DataNotifyType.GROUP_WITHDRAW_APPLY_JOIN_CHANGED:
			return OnDataNotifyGroupWithdrawApplyJoinChanged;
		case DataNotifyType.GROUP_APPLY_MERGE_CHANGED:
			return OnDataNotifyGroupApplyMergeChanged;
		case DataNotifyType.GROUP_WITHDRAW_APPLY_MERGE_CHANGED:
			return OnDataNotifyGroupWithdrawApplyMergeChanged;
		case DataNotifyType.RED_POINT_INFO_CHANGED:
			return OnDataNotifyRedPointInfoChanged;
		case DataNotifyType.DELAYED_DROPPED_PACK_CHANGED:
			return OnDataNotifyDelayedDroppedPackChanged;
		// As with decoding, this tag gets plain name lookup and nothing more.
		case DataNotifyType.KICK_OFFLINE_CHANGED:
			return OnDataNotifyKickOfflineChanged;
		// The debug names are returned in every build, because no conditional compilation
		// surrounds these cases.
		case DataNotifyType.DEBUG_SET_CONFIG_CHANGED:
			return OnDataNotifyDebugSetConfigChanged;
		case DataNotifyType.DEBUG_UPLOAD_LOG_CHANGED:
			return OnDataNotifyDebugUploadLogChanged;
		// The team info change, invitation, apply and broadcast tags each return their own name.
		// The raid union id broadcast name comes one case later, after the star craft plunder
		// case.
		case DataNotifyType.TEAM_INFO_CHANGE_CHANGED:
			return OnDataNotifyTeamInfoChangeChanged;
		case DataNotifyType.TEAM_INVITATION_CHANGED:
			return OnDataNotifyTeamInvitationChanged;
		case DataNotifyType.TEAM_APPLY_CHANGED:
			return OnDataNotifyTeamApplyChanged;
		case DataNotifyType.TEAM_INFO_BROADCAST_CHANGED:
			return OnDataNotifyTeamInfoBroadcastChanged;
		case DataNotifyType.STAR_CRAFT_BUY_PLUNDER_NUM_CHANGED:
			return OnDataNotifyStarCraftBuyPlunderNumChanged;
		case DataNotifyType.TEAM_INFO_RAID_UNION_ID_BROADCAST_CHANGED:
			return OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged;
		case DataNotifyType.GROUP_LEVEL_CHANGE_CHANGED:
			return OnDataNotifyGroupLevelChangeChanged;
		case DataNotifyType.USER_PVE_INFO_CHANGED:
			return OnDataNotifyUserPveInfoChanged;
		case DataNotifyType.USER_MECHA_INFO_CHANGED:
			return OnDataNotifyUserMechaInfoChanged;
		case DataNotifyType.ARENA_RANK_INFO_CHANGED:
			return OnDataNotifyArenaRankInfoChanged;
		case DataNotifyType.PLAYER_GUIDE_INFO_CHANGED:
			return OnDataNotifyPlayerGuideInfoChanged;
		case DataNotifyType.TASK_PROGRESS_CHANGED:
			return OnDataNotifyTaskProgressChanged;
		case DataNotifyType.TEAM_RAID_ACCUMULATE_CHANGED:
			return OnDataNotifyTeamRaidAccumulateChanged;
		case DataNotifyType.PLAYER_POSITION_INFO_CHANGED:
			return OnDataNotifyPlayerPositionInfoChanged;
		case DataNotifyType.PLAYER_GAME_SETTING_CHANGED:
			return OnDataNotifyPlayerGameSettingChanged;
		case DataNotifyType.DAILY_CHARGE_REWARD_INFO_CHANGED:
			return OnDataNotifyDailyChargeRewardInfoChanged;
		case DataNotifyType.PUSH_ARMY_BOSS_POINT_CHANGED:
			return OnDataNotifyPushArmyBossPointChanged;
		case DataNotifyType.MECHA_ACTIVATE_CHANGED:
			return OnDataNotifyMechaActivateChanged;
		case DataNotifyType.RECEIVE_GROUP_CHAT_CHANGED:
			return OnDataNotifyReceiveGroupChatChanged;
		// The Imboss draw card, start fight, show fight result and show-on-match-finish tags
		// return names written with lowercase boss. The ImBigBoss names further down keep BigBoss
		// in capitals.
		case DataNotifyType.IMBOSS_DRAW_CARD_CHANGED:
			return OnDataNotifyImbossDrawCardChanged;
		case DataNotifyType.IMBOSS_START_FIGHT_CHANGED:
			return OnDataNotifyImbossStartFightChanged;
		case DataNotifyType.IMBOSS_SHOW_FIGHT_RESULT_CHANGED:
			return OnDataNotifyImbossShowFightResultChanged;
		case DataNotifyType.IMBOSS_SHOW_ON_MATCH_FINISH_CHANGED:
			return OnDataNotifyImbossShowOnMatchFinishChanged;
		case DataNotifyType.GIVE_UP_FRIENDSHIP_CHANGED:
			return OnDataNotifyGiveUpFriendshipChanged;
		case DataNotifyType.NEW_GIFT_RECEIVED_CHANGED:
			return OnDataNotifyNewGiftReceivedChanged;
		case DataNotifyType.APPLY_FOR_FRIENDSHIP_CHANGED:
			return OnDataNotifyApplyForFriendshipChanged;
		case DataNotifyType.RECEIVE_FRIEND_MSG_CHANGED:
			return OnDataNotifyReceiveFriendMsgChanged;
		// Receiving mail returns this name. The read, fetch and delete tags return three other
		// mail names.
		case DataNotifyType.RECEIVE_MAIL_CHANGED:
			return OnDataNotifyReceiveMailChanged;
		case DataNotifyType.STAR_CRAFT_UPDATE_MAIN_INFO_CHANGED:
			return OnDataNotifyStarCraftUpdateMainInfoChanged;
		case DataNotifyType.PUSH_LATEST_BASE_TASK_CHANGED:
			return OnDataNotifyPushLatestBaseTaskChanged;
		case DataNotifyType.USER_LEVEL_UP_CHANGED:
			return OnDataNotifyUserLevelUpChanged;
		case DataNotifyType.ARMY_BOSS_PUSH_NEWEST_BOSS_HP_CHANGED:
			return OnDataNotifyArmyBossPushNewestBossHpChanged;
		case DataNotifyType.REWARD_SYSTEM_INFO_CHANGED:
			return OnDataNotifyRewardSystemInfoChanged;
		case DataNotifyType.BASE_LADDER_INFO_CHANGED:
			return OnDataNotifyBaseLadderInfoChanged;
		case DataNotifyType.FIGHT_FACIAL_EXPRESS_CHANGED:
			return OnDataNotifyFightFacialExpressChanged;
		case DataNotifyType.ARMY_ROAST_GET_PEOPLE_CHANGE_MSG_CHANGED:
			return OnDataNotifyArmyRoastGetPeopleChangeMsgChanged;
		case DataNotifyType.SOCIAL_FRIEND_STATUS_CHANGE_NOTICE_CHANGED:
			return OnDataNotifySocialFriendStatusChangeNoticeChanged;
		case DataNotifyType.DESTROY_REBEL_UPDATE_REBEL_LIST_CHANGED:
			return OnDataNotifyDestroyRebelUpdateRebelListChanged;
		case DataNotifyType.UPDATE_CHARGE_INFO_CHANGED:
			return OnDataNotifyUpdateChargeInfoChanged;
		case DataNotifyType.EQUIP_SLOT_INFO_CHANGED:
			return OnDataNotifyEquipSlotInfoChanged;
		case DataNotifyType.INVITE_JOIN_ARMY_GROUP_CHANGED:
			return OnDataNotifyInviteJoinArmyGroupChanged;
		// The V2 activities-reward tag returns the name with V2 before Changed. It is distinct
		// from the first activities-reward name.
		case DataNotifyType.ACTIVITIES_REWARD_DATA_CHANGE_V2_CHANGED:
			return OnDataNotifyActivitiesRewardDataChangeV2Changed;
		case DataNotifyType.EQUIP_ARRAY_INFO_CHANGED:
			return OnDataNotifyEquipArrayInfoChanged;
		// The equipment array and backpack array tags return array names, separate from the
		// item-info names of the same families.
		case DataNotifyType.BACK_PACK_ARRAY_INFO_CHANGED:
			return OnDataNotifyBackPackArrayInfoChanged;
		case DataNotifyType.SPECIFIC_ACTIVITY_INFO_CHANGED:
			return OnDataNotifySpecificActivityInfoChanged;
		case DataNotifyType.ALL_ACTIVITY_INFO_CHANGED:
			return OnDataNotifyAllActivityInfoChanged;
		case DataNotifyType.EXPEDITION_LEVEL_INFO_CHANGED:
			return OnDataNotifyExpeditionLevelInfoChanged;
		case DataNotifyType.CHANGE_LEADER_NAME_CHANGED:
			return OnDataNotifyChangeLeaderNameChanged;
		case DataNotifyType.RANK_LEVEL_UP_CHANGED:
			return OnDataNotifyRankLevelUpChanged;
		// Read, fetch and delete mail return three separate names, one per envelope.
		case DataNotifyType.READ_MAIL_CHANGED:
			return OnDataNotifyReadMailChanged;
		case DataNotifyType.FETCH_MAIL_CHANGED:
			return OnDataNotifyFetchMailChanged;
		case DataNotifyType.DELETE_MAIL_CHANGED:
			return OnDataNotifyDeleteMailChanged;
		case DataNotifyType.ARENA_USER_INFO_CHANGED:
			return OnDataNotifyArenaUserInfoChanged;
		case DataNotifyType.ARENA_ATTACH_LINE_UP_CHANGED:
			return OnDataNotifyArenaAttachLineUpChanged;
		case DataNotifyType.ARENA_CHALLENGE_CHANCE_CHANGED:
			return OnDataNotifyArenaChallengeChanceChanged;
		case DataNotifyType.LEADER_GROUP_ID_CHANGED:
			return OnDataNotifyLeaderGroupIdChanged;
		case DataNotifyType.ARENA_HERO_LIST_CHANGED:
			return OnDataNotifyArenaHeroListChanged;
		case DataNotifyType.MECHA_SKILL_CHANGED:
			return OnDataNotifyMechaSkillChanged;
		case DataNotifyType.WORSHIP_PLAYER_ON_RANK_CHANGED:
			return OnDataNotifyWorshipPlayerOnRankChanged;
		case DataNotifyType.RANKING_GET_RANK_LIST_BY_TYPE_CHANGED:
			return OnDataNotifyRankingGetRankListByTypeChanged;
		case DataNotifyType.RANKING_GATHER_PLAYER_RANK_INFO_CHANGED:
			return OnDataNotifyRankingGatherPlayerRankInfoChanged;
		case DataNotifyType.CONSTELLATION_INFO_CHANGED:
			return OnDataNotifyConstellationInfoChanged;
		case DataNotifyType.BEGINNER_SEVEN_DAY_LOGIN_INFO_CHANGED:
			return OnDataNotifyBeginnerSevenDayLoginInfoChanged;
		case DataNotifyType.BEGINNER_POINTS_INFO_CHANGE_CHANGED:
			return OnDataNotifyBeginnerPointsInfoChangeChanged;
		// The legion boss raid detail and the three rank-list tags each return a unique name, as
		// do the spoliate and challenge-result tags that follow.
		case DataNotifyType.GET_LEGION_BOSS_RAID_DETAIL_CHANGED:
			return OnDataNotifyGetLegionBossRaidDetailChanged;
		case DataNotifyType.GET_LEGION_BOSS_RAID_RANK_INFO_LIST_CHANGED:
			return OnDataNotifyGetLegionBossRaidRankInfoListChanged;
		case DataNotifyType.GET_LEGION_BOSS_RAID_LEGION_RANK_LIST_CHANGED:
			return OnDataNotifyGetLegionBossRaidLegionRankListChanged;
		case DataNotifyType.GET_LEGION_BOSS_RAID_LEGION_TOTAL_RANK_LIST_CHANGED:
			return OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged;
		case DataNotifyType.GET_AVAILABLE_SPOLIATE_LIST_CHANGED:
			return OnDataNotifyGetAvailableSpoliateListChanged;
		case DataNotifyType.LEGION_BOSS_SPOLIATE_RESULT_UPLOAD_CHANGED:
			return OnDataNotifyLegionBossSpoliateResultUploadChanged;
		case DataNotifyType.CHALLENGE_LEGION_BOSS_CHANGED:
			return OnDataNotifyChallengeLegionBossChanged;
		case DataNotifyType.LEGION_BOSS_CHALLENGE_RESULT_UPLOAD_CHANGED:
			return OnDataNotifyLegionBossChallengeResultUploadChanged;
		case DataNotifyType.FIGHT_VALUE_REWARD_CHANGED:
			return OnDataNotifyFightValueRewardChanged;
		case DataNotifyType.SPOLIATE_OTHER_PLAYER_CHANGED:
			return OnDataNotifySpoliateOtherPlayerChanged;
		case DataNotifyType.GET_AVAILABLE_FIND_BACK_REWARDS_CHANGED:
			return OnDataNotifyGetAvailableFindBackRewardsChanged;
		case DataNotifyType.FETCH_FIND_BACK_REWARD_CHANGED:
			return OnDataNotifyFetchFindBackRewardChanged;
		case DataNotifyType.GET_RAID_INFO_LIST_CHANGED:
			return OnDataNotifyGetRaidInfoListChanged;
		case DataNotifyType.GET_OFFLINE_CHAT_RECORD_CHANGED:
			return OnDataNotifyGetOfflineChatRecordChanged;
		// The ImBigBoss tags return names that differ from both the Imboss and the Bigboss names.
		case DataNotifyType.IM_BIG_BOSS_ON_MATCH_FINISH_CHANGED:
			return OnDataNotifyImBigBossOnMatchFinishChanged;
		case DataNotifyType.IM_BIG_BOSS_DRAW_CARD_UPDATE_CHANGED:
			return OnDataNotifyImBigBossDrawCardUpdateChanged;
		case DataNotifyType.IM_BIG_BOSS_START_FIGHT_UPDATE_CHANGED:
			return OnDataNotifyImBigBossStartFightUpdateChanged;
		case DataNotifyType.IM_BIG_BOSS_SHOW_FIGHT_RESULT_UPDATE_CHANGED:
			return OnDataNotifyImBigBossShowFightResultUpdateChanged;
		case DataNotifyType.PVE_MECHA_ID_LIST_CHANGED:
			return OnDataNotifyPveMechaIdListChanged;
		case DataNotifyType.START_UP_ACTIVITY_CHANGED:
			return OnDataNotifyStartUpActivityChanged;
		case DataNotifyType.FACE_BOOK_ACTIVITY_CHANGED:
			return OnDataNotifyFaceBookActivityChanged;
		case DataNotifyType.LOOP_NOTICE_CHANGED:
			return OnDataNotifyLoopNoticeChanged;
		case DataNotifyType.TIME_LIMIT_RECRUIT_CHANGED:
			return OnDataNotifyTimeLimitRecruitChanged;
		case DataNotifyType.SENDED_FRIEND_GIFT_CHANGED:
			return OnDataNotifySendedFriendGiftChanged;
		// The player, daily and world ranking-season tags return three names. The ranking-season
		// fight report and match result names follow shortly after.
		case DataNotifyType.PLAYER_RANKING_SEASON_INFO_CHANGED:
			return OnDataNotifyPlayerRankingSeasonInfoChanged;
		case DataNotifyType.DAILY_RANKING_SEASON_INFO_CHANGED:
			return OnDataNotifyDailyRankingSeasonInfoChanged;
		case DataNotifyType.WORLD_RANKING_SEASON_INFO_CHANGED:
			return OnDataNotifyWorldRankingSeasonInfoChanged;
		case DataNotifyType.INVEST_REWARD_ACTIVITY_CHANGED:
			return OnDataNotifyInvestRewardActivityChanged;
		case DataNotifyType.TIME_LIMIT_DISCOUNT_CHANGED:
			return OnDataNotifyTimeLimitDiscountChanged;
		// The test-reward name is returned in every build, like every other name here.
		case DataNotifyType.TEST_REWARD_CHANGED:
			return OnDataNotifyTestRewardChanged;
		case DataNotifyType.RANKING_SEASON_FIGHT_REPORT_CHANGED:
			return OnDataNotifyRankingSeasonFightReportChanged;
		case DataNotifyType.RANKING_SEASON_MATCH_RESULT_CHANGED:
			return OnDataNotifyRankingSeasonMatchResultChanged;
		case DataNotifyType.INVITE_CODE_INFO_CHANGED:
			return OnDataNotifyInviteCodeInfoChanged;
		// The mine area, mine my info and mine opening tags return separate names. The popular
		// promotion and time-limit buffer names sit between them.
		case DataNotifyType.MINE_AREA_INFO_CHANGED:
			return OnDataNotifyMineAreaInfoChanged;
		case DataNotifyType.MINE_MY_INFO_CHANGED:
			return OnDataNotifyMineMyInfoChanged;
		case DataNotifyType.POPULAR_PROMOTION_CHANGED:
			return OnDataNotifyPopularPromotionChanged;
		case DataNotifyType.TIME_LIMIT_BUFFER_CHANGED:
			return OnDataNotifyTimeLimitBufferChanged;
		case DataNotifyType.MINE_OPENING_CHANGED:
			return OnDataNotifyMineOpeningChanged;
		case DataNotifyType.WEEKLY_TIME_LIMIT_BUFFER_CHANGED:
			return OnDataNotifyWeeklyTimeLimitBufferChanged;
		// The assistant array, single-info and choose tags return three distinct names.
		case DataNotifyType.ASSISTANT_INFO_ARRAY_CHANGED:
			return OnDataNotifyAssistantInfoArrayChanged;
		case DataNotifyType.ASSISTANT_INFO_CHANGED:
			return OnDataNotifyAssistantInfoChanged;
		case DataNotifyType.ASSISTANT_CHOOSE_CHANGED:
			return OnDataNotifyAssistantChooseChanged;
		case DataNotifyType.SOCIAL_SEND_FRIEND_GIFT_CHANGED:
			return OnDataNotifySocialSendFriendGiftChanged;
		case DataNotifyType.VOICE_MSG_STATUS_SYNC_CHANGED:
			return OnDataNotifyVoiceMsgStatusSyncChanged;
		case DataNotifyType.PLAYER_FUNCTION_OPEN_INFO_CHANGED:
			return OnDataNotifyPlayerFunctionOpenInfoChanged;
		case DataNotifyType.WARNING_NOTIFY_CHANGED:
			return OnDataNotifyWarningNotifyChanged;
		case DataNotifyType.BLACK_CRYSTALL_CHANGED:
			return OnDataNotifyBlackCrystallChanged;
		case DataNotifyType.GRADIENT_ITEM_BOUGHT_RECORD_CHANGED:
			return OnDataNotifyGradientItemBoughtRecordChanged;
		case DataNotifyType.MECHA_REFORM_LEVEL_CHANGED:
			return OnDataNotifyMechaReformLevelChanged;
		// The five cross-server tags return five names. The resource name has no War in it, copied
		// exactly from its enum member.
		case DataNotifyType.CROSS_SERVER_WAR_PLAYER_INFO_CHANGED:
			return OnDataNotifyCrossServerWarPlayerInfoChanged;
		case DataNotifyType.CROSS_SERVER_RESOURCE_INFO_CHANGED:
			return OnDataNotifyCrossServerResourceInfoChanged;
		case DataNotifyType.CROSS_SERVER_WAR_SEASON_INFO_CHANGED:
			return OnDataNotifyCrossServerWarSeasonInfoChanged;
		case DataNotifyType.CROSS_SERVER_WAR_BOSS_INFO_CHANGED:
			return OnDataNotifyCrossServerWarBossInfoChanged;
		case DataNotifyType.CROSS_SERVER_WAR_STATUS_INFO_CHANGED:
			return OnDataNotifyCrossServerWarStatusInfoChanged;
		// The robot info and robot equipment tags return a name for each single form and each
		// array form, followed by the three robot ranking names.
		case DataNotifyType.ROBOT_INFO_CHANGED:
			return OnDataNotifyRobotInfoChanged;
		case DataNotifyType.ROBOT_INFO_ARRAY_CHANGED:
			return OnDataNotifyRobotInfoArrayChanged;
		case DataNotifyType.ROBOT_EQUIPMENT_INFO_CHANGED:
			return OnDataNotifyRobotEquipmentInfoChanged;
		case DataNotifyType.ROBOT_EQUIPMENT_ARRAY_CHANGED:
			return OnDataNotifyRobotEquipmentArrayChanged;
		case DataNotifyType.DOWNLOAD_REWARD_INFO_CHANGED:
			return OnDataNotifyDownloadRewardInfoChanged;
		case DataNotifyType.ROBOT_RANKING_PLAYER_INFO_CHANGED:
			return OnDataNotifyRobotRankingPlayerInfoChanged;
		case DataNotifyType.ROBOT_RANKING_MATCH_RESULT_CHANGED:
			return OnDataNotifyRobotRankingMatchResultChanged;
		case DataNotifyType.ROBOT_RANKING_FIGHT_REPORT_CHANGED:
			return OnDataNotifyRobotRankingFightReportChanged;
		// This is the last case, and it matches the final case of GetDataNotifyDataObject. A tag
		// added only to that method would reach the null below instead.
		case DataNotifyType.LIFE_LONG_LIMIT_INFO_CHANGED:
			return OnDataNotifyLifeLongLimitInfoChanged;
		}
		// An unmatched tag ends here with null. While the two switches list the same tags, a tag
		// that gets this null also gets a null object from GetDataNotifyDataObject.
		return null;
	}
}
