/*
 * Declares one empty virtual hook per server response type on an abstract class, grouped by the
 * module that owns each type: task, backpack, team raid, army group, activity, user info,
 * beginner, time-limit discount, ranking season, baptization, rebel and equipment. Each hook takes
 * one response object and returns nothing. A subclass overrides only the responses it needs to
 * react to and inherits silent no-ops for the rest. The hooks share no state and need no
 * particular order among themselves, so when and how often each runs is decided by the caller.
 * Because the class is abstract, a concrete subclass is needed before any hook can be called.
 */
namespace Telderix.Common
{
    public abstract partial class SyncServerDataEnable
    {
        /// <summary>
        /// Naming rule for every hook in this class: the method name is syncServerDataFrom followed
        /// by the exact simple name of its parameter type. For example,
        /// TaskGetTaskInProgressProtoBufResponse gives
        /// syncServerDataFromTaskGetTaskInProgressProtoBufResponse. Keeping this rule when adding a
        /// response type lets a hook be found by searching for its type name.
        /// </summary>
        public virtual void syncServerDataFromTaskGetTaskInProgressProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.task.TaskGetTaskInProgressProtoBufResponse rs) { }
        /// <summary>
        /// The base hooks never read or null-check rs, so passing null to a hook that is not
        /// overridden does nothing. An override that reads rs must handle null itself if its caller
        /// can pass one.
        /// </summary>
        public virtual void syncServerDataFromTaskRequestingTaskProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.task.TaskRequestingTaskProtoBufResponse rs) { }
        /// <summary>
        /// Every base body is empty, so an override does not need to call base, and calling base
        /// adds nothing. Forgetting to override a hook produces no error. The matching response is
        /// simply dropped without effect.
        /// </summary>
        public virtual void syncServerDataFromTaskFinishedTaskProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.task.TaskFinishedTaskProtoBufResponse rs) { }
        /// <summary>
        /// Touching a task target and finishing a task arrive as different response types, so they
        /// reach different hooks. An override of one never sees the other's response.
        /// </summary>
        public virtual void syncServerDataFromTaskTouchTaskTargetProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.task.TaskTouchTaskTargetProtoBufResponse rs) { }
        public virtual void syncServerDataFromTaskFetchAllCareerRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.task.TaskFetchAllCareerRewardProtoBufResponse rs) { }
        /// <summary>
        /// Backpack hooks start here. For every group in this class, the last segment of the
        /// parameter type's namespace is the lowercased module prefix of the method name: backpack
        /// gives BackPack, teamraid gives TeamRaid, and destroyrebel gives DestroyRebel. A new
        /// response type should follow the same pairing.
        /// </summary>
        public virtual void syncServerDataFromBackPackGetBackPackListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackGetBackPackListProtoBufResponse rs) { }
        /// <summary>
        /// This item sale and the equipment sale near the end of the class take different response
        /// types. A subclass that must react to both kinds of sale has to override both hooks.
        /// </summary>
        public virtual void syncServerDataFromBackPackSaleItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackSaleItemProtoBufResponse rs) { }
        public virtual void syncServerDataFromBackPackUseItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackUseItemProtoBufResponse rs) { }
        public virtual void syncServerDataFromBackPackConvertItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackConvertItemProtoBufResponse rs) { }
        /// <summary>
        /// Decompose and compose have separate types and separate hooks. Overriding one leaves the
        /// other as a silent no-op.
        /// </summary>
        public virtual void syncServerDataFromBackPackDecomposeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackDecomposeProtoBufResponse rs) { }
        public virtual void syncServerDataFromBackPackComposeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackComposeProtoBufResponse rs) { }
        /// <summary>
        /// Buying a backpack item and buying the beginner good further down are separate response
        /// types. Each needs its own override.
        /// </summary>
        public virtual void syncServerDataFromBackPackBuyItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackBuyItemProtoBufResponse rs) { }
        /// <summary>
        /// Merging items here is unrelated by type to the army-group merge hooks below. Those take
        /// armygroup response types and cannot be overridden with this signature.
        /// </summary>
        public virtual void syncServerDataFromBackPackMergeItemProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackMergeItemProtoBufResponse rs) { }
        /// <summary>
        /// Team raid hooks run from here to the mop-up hook, sixteen in all. Their order in the
        /// file has no effect, since each is an independent method that the caller picks by name.
        /// </summary>
        public virtual void syncServerDataFromTeamRaidCreateTeamProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidCreateTeamProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidDismissTeammateProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidDismissTeammateProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidJoinTeamProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidJoinTeamProtoBufResponse rs) { }
        /// <summary>
        /// Sending an invite and querying invite status further down use different response types,
        /// so they reach different hooks.
        /// </summary>
        public virtual void syncServerDataFromTeamRaidInviteTeamProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidInviteTeamProtoBufResponse rs) { }
        /// <summary>
        /// A subclass method must use the override keyword with this exact name and parameter type.
        /// A mismatch in name, case or type is then a compile error. A same-named method declared
        /// without override would hide this one instead. The compiler only warns about that, and
        /// calls made through a base-typed reference would still reach the empty base body.
        /// </summary>
        public virtual void syncServerDataFromTeamRaidActivateFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidActivateFightProtoBufResponse rs) { }
        /// <summary>
        /// AccumulateFight and ActivateFight differ by only a few letters. Pairing one name with
        /// the other's response type does not compile under override, which catches a swapped pair.
        /// </summary>
        public virtual void syncServerDataFromTeamRaidAccumulateFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidAccumulateFightProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidGetAvailableTeamProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidGetAvailableTeamProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidSwitchAutoJoinModeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidSwitchAutoJoinModeProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidChangeMechasProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidChangeMechasProtoBufResponse rs) { }
        /// <summary>
        /// Getting the raid info list and changing the raid union id use separate response types
        /// and need separate overrides.
        /// </summary>
        public virtual void syncServerDataFromTeamRaidGetRaidInfoListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidGetRaidInfoListProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidChangeRaidUnionIdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidChangeRaidUnionIdProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidGetRobotListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidGetRobotListProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidGetPlayerNearByProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidGetPlayerNearByProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidQueryInviteStatusProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidQueryInviteStatusProtoBufResponse rs) { }
        public virtual void syncServerDataFromTeamRaidGetAvailableFellowsProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidGetAvailableFellowsProtoBufResponse rs) { }
        /// <summary>
        /// Mop-up closes the team raid group. Its response type lives in the teamraid namespace
        /// like the fifteen hooks above it.
        /// </summary>
        public virtual void syncServerDataFromTeamRaidMopUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidMopUpProtoBufResponse rs) { }
        /// <summary>
        /// Army group hooks run from here to the contribution hook. At thirty-five hooks, this is
        /// the largest group in the class.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupGetArmyGroupListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupCreateArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCreateArmyGroupProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupQueryArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupQueryArmyGroupProtoBufResponse rs) { }
        /// <summary>
        /// Applying to an army group and withdrawing that application are two types and two hooks.
        /// The base does nothing for either, so a subclass that tracks applications must override
        /// both.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupApplyForArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyForArmyGroupProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupWithdrawApplicationArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupGetArmyGroupHallInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupHallInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupGetArmyGroupDetailInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupDetailInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupGetArmyGroupMemberListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupMemberListProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupExitArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupExitArmyGroupProtoBufResponse rs) { }
        /// <summary>
        /// Fetching the list of applications is a separate type from the accept and discard
        /// responses that follow. Each of those needs its own override.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupGetApplyArmyGroupListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetApplyArmyGroupListProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupEditArmyGroupNoticeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupEditArmyGroupNoticeProtoBufResponse rs) { }
        /// <summary>
        /// Disbanding and withdrawing a disband are separate response types and separate hooks.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupDisbandArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDisbandArmyGroupProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupWithdrawDisbandArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupKickOutArmyGroupMemberProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupKickOutArmyGroupMemberProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupPromotionArmyGroupMemberProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupPromotionArmyGroupMemberProtoBufResponse rs) { }
        /// <summary>
        /// Accepting one application here, accepting all at once further down, discarding one, and
        /// discarding all are four distinct response types. Overriding one of them never covers the
        /// others.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupAcceptArmyGroupApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptArmyGroupApplicationProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupDiscardArmyGroupApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardArmyGroupApplicationProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupSettingArmyGroupConditionProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupSettingArmyGroupConditionProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupDiscardAllApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllApplicationProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupRelieveDutyProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupRelieveDutyProtoBufResponse rs) { }
        /// <summary>
        /// The merge-related hooks run from here through the check-merge hook. Each takes its own
        /// response type: list for merge, apply, withdraw, get list, accept, discard one, discard
        /// all, and check.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupGetArmyGroupListForMergeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListForMergeProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupApplyMergeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyMergeProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupWithdrawMergeApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawMergeApplicationProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupGetMergeApplicationListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupAcceptMergeApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptMergeApplicationProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupDiscardMergeApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardMergeApplicationProtoBufResponse rs) { }
        /// <summary>
        /// Discarding all merge applications is a different type from discarding all join
        /// applications above. A subclass that handles both needs two overrides.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupDiscardAllMergeApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupCheckMergeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCheckMergeProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupInviteJoinArmyGroupProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupInviteJoinArmyGroupProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupAcceptAllGroupApplicationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptAllGroupApplicationProtoBufResponse rs) { }
        /// <summary>
        /// The worship list, the act of worship and the worship record list are three separate
        /// response types with three separate hooks.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupGetWorshipListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetWorshipListProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupDoWorshipProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoWorshipProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupGetWorshipRecordListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetWorshipRecordListProtoBufResponse rs) { }
        /// <summary>
        /// Getting contribution info and doing a contribution close the army group group. Both are
        /// plain no-ops here like every other hook.
        /// </summary>
        public virtual void syncServerDataFromArmyGroupGetContributionInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromArmyGroupDoContributionProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufResponse rs) { }
        /// <summary>
        /// Activity hooks run from here to the download reward hook, eighteen in all.
        /// </summary>
        public virtual void syncServerDataFromActivityFirstChargeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityFirstChargeProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityGetFirstChargeListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityGetFirstChargeListProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityGetGrowFundInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityGetGrowFundInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityPickUpGrowFundRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityPickUpGrowFundRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityBuyGrowFundProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityBuyGrowFundProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityGetMonthCardInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityGetMonthCardInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityPickUpMonthCardInfoRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityPickUpMonthCardInfoRewardProtoBufResponse rs) { }
        /// <summary>
        /// This hook and the next two keep a lowercase letter right after the Activity prefix,
        /// copying their type names exactly. C# names are case-sensitive, so an override spelled
        /// with an uppercase letter there fails to compile under override.
        /// </summary>
        public virtual void syncServerDataFromActivitygetAvailableActivityListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivitygetAvailableActivityListProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityfetchAvailableActivityRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityfetchAvailableActivityRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivitygetSpecificActivityInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivitygetSpecificActivityInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityFetchGiftPackWithCodeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityFetchGiftPackWithCodeProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityPickUpFaceBookFollowRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityPickUpFaceBookFollowRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityPickUpFaceBookCommentRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityPickUpFaceBookCommentRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityPickUpTestRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityPickUpTestRewardProtoBufResponse rs) { }
        /// <summary>
        /// Entering an invite code and picking the invite code reward are separate types. The
        /// second uses Pick rather than PickUp in its name, which must be matched exactly.
        /// </summary>
        public virtual void syncServerDataFromActivityInputInviteCodeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityInputInviteCodeProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityPickInviteCodeRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityPickInviteCodeRewardProtoBufResponse rs) { }
        /// <summary>
        /// Getting download reward info and fetching the download reward are separate response
        /// types and need separate overrides.
        /// </summary>
        public virtual void syncServerDataFromActivityGetDownloadRewardInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityGetDownloadRewardInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromActivityFetchDownloadRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.activity.ActivityFetchDownloadRewardProtoBufResponse rs) { }
        /// <summary>
        /// User info hooks start here. Several of them keep a lowercase verb after the UserInfo
        /// prefix, as in changeNick, changeApperance, applyResetPwd, changePwd and getPlayerInfo.
        /// The spelling of each must be copied exactly in an override.
        /// </summary>
        public virtual void syncServerDataFromUserInfochangeNickProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfochangeNickProtoBufResponse rs) { }
        public virtual void syncServerDataFromUserInfochangeApperanceProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfochangeApperanceProtoBufResponse rs) { }
        public virtual void syncServerDataFromUserInfoRandomNickProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfoRandomNickProtoBufResponse rs) { }
        public virtual void syncServerDataFromUserInfoUpgradeRankProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfoUpgradeRankProtoBufResponse rs) { }
        /// <summary>
        /// Applying for a password reset and changing a password are two response types, so a
        /// subclass that reacts to both must override both hooks.
        /// </summary>
        public virtual void syncServerDataFromUserInfoapplyResetPwdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfoapplyResetPwdProtoBufResponse rs) { }
        public virtual void syncServerDataFromUserInfochangePwdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfochangePwdProtoBufResponse rs) { }
        public virtual void syncServerDataFromUserInfogetPlayerInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfogetPlayerInfoProtoBufResponse rs) { }
        /// <summary>
        /// Level-up and rank upgrade above are separate types and separate hooks.
        /// </summary>
        public virtual void syncServerDataFromUserInfoLevelUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfoLevelUpProtoBufResponse rs) { }
        public virtual void syncServerDataFromUserInfoGetMechaLeaderInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.userinfo.UserInfoGetMechaLeaderInfoProtoBufResponse rs) { }
        /// <summary>
        /// Beginger hooks start here and keep that spelling in both the namespace and the method
        /// names, seven hooks in all.
        /// </summary>
        public virtual void syncServerDataFromBegingerGetBeginnerRewardInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerGetBeginnerRewardInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromBegingerFetchBeginnerRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerFetchBeginnerRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromBegingerFetchBeginnerPointsRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerFetchBeginnerPointsRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromBegingerBuyBeginnerUpGoodProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerBuyBeginnerUpGoodProtoBufResponse rs) { }
        /// <summary>
        /// PickUpSevenDayLoginReward and FetchUpSevenDayLoginReward on the next line are different
        /// response types despite the near-identical names. Overriding one leaves the other silent.
        /// </summary>
        public virtual void syncServerDataFromBegingerPickUpSevenDayLoginRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerPickUpSevenDayLoginRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromBegingerFetchUpSevenDayLoginRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerFetchUpSevenDayLoginRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromBegingerGetSevenDayLoginInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.beginger.BegingerGetSevenDayLoginInfoProtoBufResponse rs) { }
        /// <summary>
        /// Time-limit discount hooks, three in all. The pick-up hook on the next line keeps a
        /// lowercase pickUp after the prefix.
        /// </summary>
        public virtual void syncServerDataFromTimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse rs) { }
        public virtual void syncServerDataFromTimeLimitDiscountpickUpRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountpickUpRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromTimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse rs) { }
        /// <summary>
        /// Ranking season hooks run from here through the season reward hook, ten in all.
        /// </summary>
        public virtual void syncServerDataFromRankingSeasonGetRankingSeasonInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonGetRankingSeasonInfoProtoBufResponse rs) { }
        /// <summary>
        /// The ranking list, world ranking list and daily ranking list are three separate response
        /// types. Handling all three takes three overrides.
        /// </summary>
        public virtual void syncServerDataFromRankingSeasonGetRankingListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonGetRankingListProtoBufResponse rs) { }
        public virtual void syncServerDataFromRankingSeasonGetWorldRankingListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonGetWorldRankingListProtoBufResponse rs) { }
        public virtual void syncServerDataFromRankingSeasonGetDailyRankingListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonGetDailyRankingListProtoBufResponse rs) { }
        /// <summary>
        /// Starting and cancelling a match have their own types and hooks. Reporting the pk result
        /// follows as a third, independent hook.
        /// </summary>
        public virtual void syncServerDataFromRankingSeasonStartMatchProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonStartMatchProtoBufResponse rs) { }
        public virtual void syncServerDataFromRankingSeasonCancelMatchProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonCancelMatchProtoBufResponse rs) { }
        public virtual void syncServerDataFromRankingSeasonReportPkResultProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonReportPkResultProtoBufResponse rs) { }
        /// <summary>
        /// The dan, daily and season reward pick-ups are three distinct response types with three
        /// distinct hooks.
        /// </summary>
        public virtual void syncServerDataFromRankingSeasonPickUpDanRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPickUpDanRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromRankingSeasonPickUpDailyRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPickUpDailyRewardProtoBufResponse rs) { }
        public virtual void syncServerDataFromRankingSeasonPickUpSeasonRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPickUpSeasonRewardProtoBufResponse rs) { }
        /// <summary>
        /// Baptization hooks, four in all. Junior and senior baptize take different response types.
        /// </summary>
        public virtual void syncServerDataFromBaptizationJuniorBaptizeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufResponse rs) { }
        public virtual void syncServerDataFromBaptizationSeniorBaptizeProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufResponse rs) { }
        public virtual void syncServerDataFromBaptizationUseCurrentBaptizationPlanProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufResponse rs) { }
        /// <summary>
        /// This hook keeps a lowercase delete after the Baptization prefix, copying its type name.
        /// The use-plan hook above starts with an uppercase Use.
        /// </summary>
        public virtual void syncServerDataFromBaptizationdeleteCurrentBaptizationPlanProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufResponse rs) { }
        /// <summary>
        /// Rebel hooks run from here through the quit-fight hook, nine in all.
        /// </summary>
        public virtual void syncServerDataFromDestroyRebelGetBaseInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelGetBaseInfoProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelGetGroupRankingProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelGetGroupRankingProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelGetGroupMemberRankingProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelGetGroupMemberRankingProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelPayForRefreshRebelProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelPayForRefreshRebelProtoBufResponse rs) { }
        /// <summary>
        /// Checking fight status, starting a fight, reporting a fight and quitting a fight are four
        /// separate response types. Each hook is a no-op until overridden.
        /// </summary>
        public virtual void syncServerDataFromDestroyRebelCheckFightStatusProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelCheckFightStatusProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelStartFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelStartFightProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelFightReportProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelFightReportProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelUpdateRebelListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelUpdateRebelListProtoBufResponse rs) { }
        public virtual void syncServerDataFromDestroyRebelQuitFightProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelQuitFightProtoBufResponse rs) { }
        /// <summary>
        /// Equipment hooks run from here to the end of the class, twelve in all. The full equipment
        /// list and the list fetched by mecha id are separate types and need separate overrides.
        /// </summary>
        public virtual void syncServerDataFromEquipGetEquipmentListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipmentListProtoBufResponse rs) { }
        public virtual void syncServerDataFromEquipGetEquipByMechaIdProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipByMechaIdProtoBufResponse rs) { }
        /// <summary>
        /// Mounting and unmounting equipment have their own response types and hooks.
        /// </summary>
        public virtual void syncServerDataFromEquipMountEquipmentProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipMountEquipmentProtoBufResponse rs) { }
        public virtual void syncServerDataFromEquipUnMountEquipmentProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipUnMountEquipmentProtoBufResponse rs) { }
        /// <summary>
        /// Equipment level-up, slot star level-up and the batch slot star level-up further down are
        /// three distinct types. Overriding the single slot hook does not cover batch responses.
        /// </summary>
        public virtual void syncServerDataFromEquipEquipmentLevelUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentLevelUpProtoBufResponse rs) { }
        public virtual void syncServerDataFromEquipSlotStarLevelUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipSlotStarLevelUpProtoBufResponse rs) { }
        /// <summary>
        /// Breaking and advancing equipment are separate response types and separate hooks.
        /// </summary>
        public virtual void syncServerDataFromEquipBreakEquipmentProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipBreakEquipmentProtoBufResponse rs) { }
        public virtual void syncServerDataFromEquipGoAdvanceEquipmentProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipGoAdvanceEquipmentProtoBufResponse rs) { }
        public virtual void syncServerDataFromEquipSlotStarLevelUpBatchProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipSlotStarLevelUpBatchProtoBufResponse rs) { }
        /// <summary>
        /// This equipment sale is a separate type from the backpack item sale near the top of the
        /// class.
        /// </summary>
        public virtual void syncServerDataFromEquipSaleEquipmentProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipSaleEquipmentProtoBufResponse rs) { }
        /// <summary>
        /// Washing props and enabling prop washing on the next line are different response types. A
        /// subclass that reacts to both must override both hooks.
        /// </summary>
        public virtual void syncServerDataFromEquipWashPropsProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipWashPropsProtoBufResponse rs) { }
        public virtual void syncServerDataFromEquipEnableWashPropsProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.equip.EquipEnableWashPropsProtoBufResponse rs) { }
    }
}
