/*
 * Routes one server notification message, received only as a protobuf-net IExtensible, to the
 * handler written for its concrete class. syncServerDataNotify checks the runtime type against a
 * long fixed list of notification types, with one plain if per type. On a match it casts the
 * message and passes that same instance to the handler named after the type. No branch uses else
 * or returns early, so every test runs on every call, and handlers for several matching types
 * would all run in list order. A null message or an unlisted type runs no handler, and the method
 * returns nothing that tells the caller whether anything happened.
 */
using UnityEngine;
using ProtoBuf;

namespace Telderix.Common
{
    // 保存可以同步服务器数据的
    public abstract partial class SyncServerDataEnable {

        // 同步服务器数据点
        public void syncServerDataNotify(IExtensible pbd) {

            // First of 185 independent type tests. None is chained with else and none returns
            // early, so a match here does not end the scan: the message is still tested against
            // every later type. The is operator yields false for null, so a null pbd fails this
            // test and all the others, and the method finishes without calling anything or
            // throwing.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaAttrChanged) {
                // The as cast cannot return null here, because the is test above has already
                // proved the runtime type. Since as only works with reference types, the local is
                // a second, typed reference to the object in pbd, not a copy of it.
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaAttrChanged dataNotifyMechaAttrChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaAttrChanged;
                // The handler receives the original message object, so any field it changes stays
                // changed for the caller that still holds pbd. If the handler throws, the
                // exception leaves syncServerDataNotify at once and none of the remaining tests
                // runs for this message.
                syncServerDataNotifyFromDataNotifyMechaAttrChanged(dataNotifyMechaAttrChanged);
            }
            // The is operator also succeeds for subclasses. A leader attribute message therefore
            // reaches the mecha attribute handler above only if DataNotifyLeaderAttrChanged
            // derives from DataNotifyMechaAttrChanged; if the classes are unrelated, exactly one
            // of these two handlers runs.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderAttrChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderAttrChanged dataNotifyLeaderAttrChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderAttrChanged;
                // Nothing in the method records that an earlier branch already ran, so this call
                // happens whatever matched before it. A handler cannot learn from this dispatcher
                // whether another handler saw the same message.
                syncServerDataNotifyFromDataNotifyLeaderAttrChanged(dataNotifyLeaderAttrChanged);
            }
            // Branch order sets call order. When one message passes several tests through
            // inheritance, the handlers run top to bottom as the branches are written. Reordering
            // branches can therefore change behaviour for such messages, while messages matching a
            // single type are unaffected.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaResonantedInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaResonantedInfoChanged dataNotifyMechaResonantedInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaResonantedInfoChanged;
                // Control returns to the next test only after this handler returns, because the
                // call is made directly on the thread that invoked syncServerDataNotify. Nothing
                // here defers the call or moves it to another thread.
                syncServerDataNotifyFromDataNotifyMechaResonantedInfoChanged(dataNotifyMechaResonantedInfoChanged);
            }
            // DataNotifyBackPackItemInfoChanged and DataNotifyBackPackArrayInfoChanged, which is
            // tested near the end, are separate types with separate branches. A message of either
            // kind reaches only its own handler unless the two classes are related by inheritance.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackItemInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackItemInfoChanged dataNotifyBackPackItemInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackItemInfoChanged;
                // When editing a branch, keep the type in the is test, the declared local type and
                // the as target identical. If they named different types, the as could return null
                // after a successful test, and the handler would then be called with null.
                syncServerDataNotifyFromDataNotifyBackPackItemInfoChanged(dataNotifyBackPackItemInfoChanged);
            }
            // Mecha fight value and leader fight value notifications use two distinct types,
            // tested here and in the next branch, so each arrives at a different handler. Neither
            // branch looks inside the message: dispatch depends on the class alone, never on field
            // values.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaFightValueChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaFightValueChanged dataNotifyMechaFightValueChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaFightValueChanged;
                syncServerDataNotifyFromDataNotifyMechaFightValueChanged(dataNotifyMechaFightValueChanged);
            }
            // Each test is a runtime type check, so the cost of dispatch grows with a type's
            // position in the list. A DataNotifyLeaderFightValueChanged message goes through five
            // earlier checks before this one, and then keeps being tested to the end of the list.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderFightValueChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderFightValueChanged dataNotifyLeaderFightValueChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderFightValueChanged;
                syncServerDataNotifyFromDataNotifyLeaderFightValueChanged(dataNotifyLeaderFightValueChanged);
            }
            // Equipment data arrives through several distinct types spread across the list,
            // including DataNotifyEquipResonanceInfoChanged,
            // DataNotifyEquipLevelChangeInfoChanged, DataNotifyEquipSlotInfoChanged and
            // DataNotifyEquipArrayInfoChanged. Each has its own branch, and the handler for one of
            // them does not receive messages of the others from here.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipItemInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipItemInfoChanged dataNotifyEquipItemInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipItemInfoChanged;
                syncServerDataNotifyFromDataNotifyEquipItemInfoChanged(dataNotifyEquipItemInfoChanged);
            }
            // A notification type removed from this list still compiles but is ignored whenever it
            // arrives, because there is no fallback branch or default handler. Deleting a branch
            // is therefore a silent change in behaviour, not a build error.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged dataNotifyConsumptionGoodsInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged;
                syncServerDataNotifyFromDataNotifyConsumptionGoodsInfoChanged(dataNotifyConsumptionGoodsInfoChanged);
            }
            // A new type's branch gives the same result wherever it is placed, for a message that
            // matches only that type. Position matters only for cost, for the order of handlers
            // when several tests match, and for which tests are skipped if a handler throws.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipResonanceInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipResonanceInfoChanged dataNotifyEquipResonanceInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipResonanceInfoChanged;
                syncServerDataNotifyFromDataNotifyEquipResonanceInfoChanged(dataNotifyEquipResonanceInfoChanged);
            }
            // DataNotifyLeaderLevelupGiftpackChanged and DataNotifyLeaderOnlineGiftpackChanged,
            // tested a few branches later, are handled independently. A message of one class never
            // causes the other handler to run unless one class inherits from the other.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderLevelupGiftpackChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderLevelupGiftpackChanged dataNotifyLeaderLevelupGiftpackChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderLevelupGiftpackChanged;
                // Each typed local exists only inside its own if block. The names used in one
                // branch therefore cannot collide with those of another, and cannot be read after
                // the block closes.
                syncServerDataNotifyFromDataNotifyLeaderLevelupGiftpackChanged(dataNotifyLeaderLevelupGiftpackChanged);
            }
            // Nothing in this dispatcher serializes calls. If two threads called
            // syncServerDataNotify at once, handlers for the two messages could run at the same
            // time, since no lock is taken anywhere in the chain.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerPlayProgressInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerPlayProgressInfoChanged dataNotifyPlayerPlayProgressInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerPlayProgressInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerPlayProgressInfoChanged(dataNotifyPlayerPlayProgressInfoChanged);
            }
            // DataNotifyMechaLeaderInfoChanged and DataNotifyMechaInfoChanged, just below, share a
            // prefix but are tested as separate types. The shorter name does not act as a
            // catch-all for the longer one, because is compares classes, not names.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaLeaderInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaLeaderInfoChanged dataNotifyMechaLeaderInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaLeaderInfoChanged;
                syncServerDataNotifyFromDataNotifyMechaLeaderInfoChanged(dataNotifyMechaLeaderInfoChanged);
            }
            // DataNotifyMechaInfoChanged is distinct from DataNotifyUserMechaInfoChanged further
            // down. The two reach different handlers, and a message matching only this class never
            // reaches the other.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaInfoChanged dataNotifyMechaInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaInfoChanged;
                syncServerDataNotifyFromDataNotifyMechaInfoChanged(dataNotifyMechaInfoChanged);
            }
            // DataNotifyRewardTiliChanged and DataNotifyRewardEnergyCubChanged are separate reward
            // types with adjacent branches. A message has a single runtime type, so at most one of
            // the two fires for it unless the classes are related.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardTiliChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardTiliChanged dataNotifyRewardTiliChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardTiliChanged;
                syncServerDataNotifyFromDataNotifyRewardTiliChanged(dataNotifyRewardTiliChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardEnergyCubChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardEnergyCubChanged dataNotifyRewardEnergyCubChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardEnergyCubChanged;
                syncServerDataNotifyFromDataNotifyRewardEnergyCubChanged(dataNotifyRewardEnergyCubChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderOnlineGiftpackChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderOnlineGiftpackChanged dataNotifyLeaderOnlineGiftpackChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderOnlineGiftpackChanged;
                syncServerDataNotifyFromDataNotifyLeaderOnlineGiftpackChanged(dataNotifyLeaderOnlineGiftpackChanged);
            }
            // The dispatcher does not read message contents. Whatever a
            // DataNotifyLotteryCommonForgeHappenedTimeChanged message reports is interpreted only
            // by its handler, as in every other branch.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLotteryCommonForgeHappenedTimeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLotteryCommonForgeHappenedTimeChanged dataNotifyLotteryCommonForgeHappenedTimeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLotteryCommonForgeHappenedTimeChanged;
                syncServerDataNotifyFromDataNotifyLotteryCommonForgeHappenedTimeChanged(dataNotifyLotteryCommonForgeHappenedTimeChanged);
            }
            // The type name DataNotifyDbbeansOnfigChanged and its handler name are matched by
            // spelling. Renaming either one means keeping the test, the local type, the cast and
            // the call in step, or the branch no longer compiles.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDbbeansOnfigChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDbbeansOnfigChanged dataNotifyDbbeansOnfigChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDbbeansOnfigChanged;
                syncServerDataNotifyFromDataNotifyDbbeansOnfigChanged(dataNotifyDbbeansOnfigChanged);
            }
            // DataNotifyGmCmdResultChanged is dispatched in the same pass as every other type. The
            // method applies no filtering, permission or mode check before calling any handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGmCmdResultChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGmCmdResultChanged dataNotifyGmCmdResultChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGmCmdResultChanged;
                syncServerDataNotifyFromDataNotifyGmCmdResultChanged(dataNotifyGmCmdResultChanged);
            }
            // A DataNotifyVipInfoChanged message that arrives twice is dispatched twice. The
            // method keeps no record of earlier messages, so any deduplication has to happen in
            // the handler or in the caller.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyVipInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyVipInfoChanged dataNotifyVipInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyVipInfoChanged;
                syncServerDataNotifyFromDataNotifyVipInfoChanged(dataNotifyVipInfoChanged);
            }
            // The four group types starting here, for duty, join, kickout and disband changes, are
            // separate classes with separate handlers. A message for one kind of group change
            // reaches only the handler named after its own type.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupDutyChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupDutyChangeChanged dataNotifyGroupDutyChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupDutyChangeChanged;
                syncServerDataNotifyFromDataNotifyGroupDutyChangeChanged(dataNotifyGroupDutyChangeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupJoinChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupJoinChangeChanged dataNotifyGroupJoinChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupJoinChangeChanged;
                syncServerDataNotifyFromDataNotifyGroupJoinChangeChanged(dataNotifyGroupJoinChangeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupKickoutChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupKickoutChangeChanged dataNotifyGroupKickoutChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupKickoutChangeChanged;
                syncServerDataNotifyFromDataNotifyGroupKickoutChangeChanged(dataNotifyGroupKickoutChangeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupDisbandChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupDisbandChangeChanged dataNotifyGroupDisbandChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupDisbandChangeChanged;
                syncServerDataNotifyFromDataNotifyGroupDisbandChangeChanged(dataNotifyGroupDisbandChangeChanged);
            }
            // DataNotifyUnavailableTeamInvitationNoticeChanged and the apply notice type below are
            // distinct from DataNotifyTeamInvitationChanged and DataNotifyTeamApplyChanged, which
            // are handled later. Each of the four has its own branch and handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUnavailableTeamInvitationNoticeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUnavailableTeamInvitationNoticeChanged dataNotifyUnavailableTeamInvitationNoticeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUnavailableTeamInvitationNoticeChanged;
                syncServerDataNotifyFromDataNotifyUnavailableTeamInvitationNoticeChanged(dataNotifyUnavailableTeamInvitationNoticeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUnavailableTeamApplyNoticeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUnavailableTeamApplyNoticeChanged dataNotifyUnavailableTeamApplyNoticeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUnavailableTeamApplyNoticeChanged;
                syncServerDataNotifyFromDataNotifyUnavailableTeamApplyNoticeChanged(dataNotifyUnavailableTeamApplyNoticeChanged);
            }
            // DataNotifyPlayerActivityChanged is a different class from
            // DataNotifyAvailableActivitiesChanged, DataNotifySpecificActivityInfoChanged and
            // DataNotifyAllActivityInfoChanged. No test here treats them as a family, so each is
            // routed only by its exact class or its subclasses.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerActivityChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerActivityChanged dataNotifyPlayerActivityChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerActivityChanged;
                syncServerDataNotifyFromDataNotifyPlayerActivityChanged(dataNotifyPlayerActivityChanged);
            }
            // DataNotifyPveStationedLevelinfoArrayChanged, DataNotifyPveChapterInfoChanged,
            // DataNotifyPveUserDayInfoChanged, DataNotifyUserPveInfoChanged and
            // DataNotifyPveMechaIdListChanged are scattered across the chain rather than grouped.
            // This has no effect on which handler runs, because the tests are independent.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveStationedLevelinfoArrayChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveStationedLevelinfoArrayChanged dataNotifyPveStationedLevelinfoArrayChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveStationedLevelinfoArrayChanged;
                syncServerDataNotifyFromDataNotifyPveStationedLevelinfoArrayChanged(dataNotifyPveStationedLevelinfoArrayChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveChapterInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveChapterInfoChanged dataNotifyPveChapterInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveChapterInfoChanged;
                syncServerDataNotifyFromDataNotifyPveChapterInfoChanged(dataNotifyPveChapterInfoChanged);
            }
            // The list holds three parallel sets of boss types: DataNotifyBigboss,
            // DataNotifyImboss and DataNotifyImBigBoss. Stages with matching names in different
            // sets, such as draw card, start fight and show fight result, are still different
            // classes and go to different handlers.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossDrawcardChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossDrawcardChanged dataNotifyBigbossDrawcardChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossDrawcardChanged;
                syncServerDataNotifyFromDataNotifyBigbossDrawcardChanged(dataNotifyBigbossDrawcardChanged);
            }
            // The method dispatches exactly one object per call. Handlers for related steps, such
            // as draw card, start fight and show result, therefore run only in the order the
            // caller passes the messages in; this method neither reorders nor queues them.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossStartfightChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossStartfightChanged dataNotifyBigbossStartfightChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossStartfightChanged;
                syncServerDataNotifyFromDataNotifyBigbossStartfightChanged(dataNotifyBigbossStartfightChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossShowfightResultChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossShowfightResultChanged dataNotifyBigbossShowfightResultChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBigbossShowfightResultChanged;
                syncServerDataNotifyFromDataNotifyBigbossShowfightResultChanged(dataNotifyBigbossShowfightResultChanged);
            }
            // DataNotifyBuyMoneyTimesDayInfoChanged goes through the same test, cast and call as
            // every branch. Only the type and the handler differ from branch to branch, so this
            // three-step pattern is what to copy when adding a notification type.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBuyMoneyTimesDayInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBuyMoneyTimesDayInfoChanged dataNotifyBuyMoneyTimesDayInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBuyMoneyTimesDayInfoChanged;
                syncServerDataNotifyFromDataNotifyBuyMoneyTimesDayInfoChanged(dataNotifyBuyMoneyTimesDayInfoChanged);
            }
            // DataNotifyGroupMergeChanged is tested apart from DataNotifyGroupApplyMergeChanged
            // and DataNotifyGroupWithdrawApplyMergeChanged later on. Each of the three
            // merge-related types reaches only its own handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupMergeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupMergeChanged dataNotifyGroupMergeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupMergeChanged;
                syncServerDataNotifyFromDataNotifyGroupMergeChanged(dataNotifyGroupMergeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveUserDayInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveUserDayInfoChanged dataNotifyPveUserDayInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveUserDayInfoChanged;
                syncServerDataNotifyFromDataNotifyPveUserDayInfoChanged(dataNotifyPveUserDayInfoChanged);
            }
            // DataNotifyPlayerTitleInfoChanged and DataNotifyNewTitleActiveChanged are adjacent
            // but separate ifs. A class that passed both tests would reach both handlers, title
            // info first.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerTitleInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerTitleInfoChanged dataNotifyPlayerTitleInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerTitleInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerTitleInfoChanged(dataNotifyPlayerTitleInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewTitleActiveChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewTitleActiveChanged dataNotifyNewTitleActiveChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewTitleActiveChanged;
                syncServerDataNotifyFromDataNotifyNewTitleActiveChanged(dataNotifyNewTitleActiveChanged);
            }
            // DataNotifyEquipLevelChangeInfoChanged is tested far from
            // DataNotifyEquipItemInfoChanged. To find every equipment handler, scan the whole
            // list, since the code enforces no grouping in branch order.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipLevelChangeInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipLevelChangeInfoChanged dataNotifyEquipLevelChangeInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipLevelChangeInfoChanged;
                syncServerDataNotifyFromDataNotifyEquipLevelChangeInfoChanged(dataNotifyEquipLevelChangeInfoChanged);
            }
            // DataNotifyMechaExpLevelChanged, DataNotifyMechaActivateChanged,
            // DataNotifyMechaSkillChanged and DataNotifyMechaReformLevelChanged each have their
            // own branch. A message of one of these classes does not trigger the handlers of the
            // others from here.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaExpLevelChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaExpLevelChanged dataNotifyMechaExpLevelChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaExpLevelChanged;
                syncServerDataNotifyFromDataNotifyMechaExpLevelChanged(dataNotifyMechaExpLevelChanged);
            }
            // DataNotifyDroppedPackChanged and DataNotifyDelayedDroppedPackChanged are unrelated
            // as far as this dispatcher knows. A delayed message goes through the plain dropped
            // pack handler only if its class derives from DataNotifyDroppedPackChanged.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDroppedPackChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDroppedPackChanged dataNotifyDroppedPackChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDroppedPackChanged;
                syncServerDataNotifyFromDataNotifyDroppedPackChanged(dataNotifyDroppedPackChanged);
            }
            // DataNotifySevenDayLoginInfoChanged and DataNotifyBeginnerSevenDayLoginInfoChanged,
            // tested much later, are matched independently, so each reaches only its own handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifySevenDayLoginInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifySevenDayLoginInfoChanged dataNotifySevenDayLoginInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifySevenDayLoginInfoChanged;
                syncServerDataNotifyFromDataNotifySevenDayLoginInfoChanged(dataNotifySevenDayLoginInfoChanged);
            }
            // DataNotifyMonthSignInfoChanged, DataNotifyGrowFundInfoChanged and
            // DataNotifyMonthCardInfoChanged follow each other with no shared logic. The
            // dispatcher adds nothing beyond the cast, so any common processing would have to live
            // in the handlers.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMonthSignInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMonthSignInfoChanged dataNotifyMonthSignInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMonthSignInfoChanged;
                syncServerDataNotifyFromDataNotifyMonthSignInfoChanged(dataNotifyMonthSignInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGrowFundInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGrowFundInfoChanged dataNotifyGrowFundInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGrowFundInfoChanged;
                syncServerDataNotifyFromDataNotifyGrowFundInfoChanged(dataNotifyGrowFundInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMonthCardInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMonthCardInfoChanged dataNotifyMonthCardInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMonthCardInfoChanged;
                syncServerDataNotifyFromDataNotifyMonthCardInfoChanged(dataNotifyMonthCardInfoChanged);
            }
            // DataNotifyUserShopInfoChanged has its own branch, as do
            // DataNotifyGradientItemBoughtRecordChanged and DataNotifyLifeLongLimitInfoChanged
            // near the end. This method calls only the handler of the type that matched.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserShopInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserShopInfoChanged dataNotifyUserShopInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserShopInfoChanged;
                syncServerDataNotifyFromDataNotifyUserShopInfoChanged(dataNotifyUserShopInfoChanged);
            }
            // DataNotifyStartUpPointsInfoChangeChanged, DataNotifyBeginnerPointsInfoChangeChanged
            // and DataNotifyStartUpActivityChanged share words in their names but nothing in
            // dispatch. Each is a separate class test.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStartUpPointsInfoChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStartUpPointsInfoChangeChanged dataNotifyStartUpPointsInfoChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStartUpPointsInfoChangeChanged;
                syncServerDataNotifyFromDataNotifyStartUpPointsInfoChangeChanged(dataNotifyStartUpPointsInfoChangeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAvailableActivitiesChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAvailableActivitiesChanged dataNotifyAvailableActivitiesChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAvailableActivitiesChanged;
                syncServerDataNotifyFromDataNotifyAvailableActivitiesChanged(dataNotifyAvailableActivitiesChanged);
            }
            // The handler runs inside whatever call stack delivered the message. If the caller
            // holds a lock or is iterating a collection while calling syncServerDataNotify, this
            // handler runs while that is still in progress.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerLoginOnlineInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerLoginOnlineInfoChanged dataNotifyPlayerLoginOnlineInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerLoginOnlineInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerLoginOnlineInfoChanged(dataNotifyPlayerLoginOnlineInfoChanged);
            }
            // DataNotifyActivitiesRewardDataChangeChanged and
            // DataNotifyActivitiesRewardDataChangeV2Changed, further down, are two classes with
            // two handlers. A message of one form is not converted into the other here, and both
            // branches stay active side by side.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyActivitiesRewardDataChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyActivitiesRewardDataChangeChanged dataNotifyActivitiesRewardDataChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyActivitiesRewardDataChangeChanged;
                syncServerDataNotifyFromDataNotifyActivitiesRewardDataChangeChanged(dataNotifyActivitiesRewardDataChangeChanged);
            }
            // The group application types (apply join, withdraw apply join, apply merge and
            // withdraw apply merge) sit in consecutive branches. Their placement affects only the
            // order of tests, since each branch ends without skipping the others.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupApplyJoinChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupApplyJoinChanged dataNotifyGroupApplyJoinChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupApplyJoinChanged;
                syncServerDataNotifyFromDataNotifyGroupApplyJoinChanged(dataNotifyGroupApplyJoinChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupWithdrawApplyJoinChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupWithdrawApplyJoinChanged dataNotifyGroupWithdrawApplyJoinChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupWithdrawApplyJoinChanged;
                syncServerDataNotifyFromDataNotifyGroupWithdrawApplyJoinChanged(dataNotifyGroupWithdrawApplyJoinChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupApplyMergeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupApplyMergeChanged dataNotifyGroupApplyMergeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupApplyMergeChanged;
                syncServerDataNotifyFromDataNotifyGroupApplyMergeChanged(dataNotifyGroupApplyMergeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupWithdrawApplyMergeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupWithdrawApplyMergeChanged dataNotifyGroupWithdrawApplyMergeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupWithdrawApplyMergeChanged;
                syncServerDataNotifyFromDataNotifyGroupWithdrawApplyMergeChanged(dataNotifyGroupWithdrawApplyMergeChanged);
            }
            // DataNotifyRedPointInfoChanged is dispatched like any other type and gets no
            // priority. Its handler runs only after all earlier tests have been evaluated for the
            // same message.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRedPointInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRedPointInfoChanged dataNotifyRedPointInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRedPointInfoChanged;
                syncServerDataNotifyFromDataNotifyRedPointInfoChanged(dataNotifyRedPointInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDelayedDroppedPackChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDelayedDroppedPackChanged dataNotifyDelayedDroppedPackChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDelayedDroppedPackChanged;
                syncServerDataNotifyFromDataNotifyDelayedDroppedPackChanged(dataNotifyDelayedDroppedPackChanged);
            }
            // After the DataNotifyKickOfflineChanged handler returns, the scan still continues
            // through the remaining types. No branch ends the method early, whatever its handler
            // has done.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyKickOfflineChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyKickOfflineChanged dataNotifyKickOfflineChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyKickOfflineChanged;
                syncServerDataNotifyFromDataNotifyKickOfflineChanged(dataNotifyKickOfflineChanged);
            }
            // DataNotifyDebugSetConfigChanged and DataNotifyDebugUploadLogChanged are handled in
            // the same chain as all other notifications. No build symbol or flag excludes them
            // from dispatch in this method.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDebugSetConfigChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDebugSetConfigChanged dataNotifyDebugSetConfigChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDebugSetConfigChanged;
                syncServerDataNotifyFromDataNotifyDebugSetConfigChanged(dataNotifyDebugSetConfigChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDebugUploadLogChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDebugUploadLogChanged dataNotifyDebugUploadLogChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDebugUploadLogChanged;
                syncServerDataNotifyFromDataNotifyDebugUploadLogChanged(dataNotifyDebugUploadLogChanged);
            }
            // The team types starting here (info change, invitation, apply and info broadcast) are
            // distinct classes, as are DataNotifyTeamInfoRaidUnionIdBroadcastChanged and
            // DataNotifyTeamRaidAccumulateChanged later. Each is matched by its own test.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoChangeChanged dataNotifyTeamInfoChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoChangeChanged;
                syncServerDataNotifyFromDataNotifyTeamInfoChangeChanged(dataNotifyTeamInfoChangeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInvitationChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInvitationChanged dataNotifyTeamInvitationChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInvitationChanged;
                syncServerDataNotifyFromDataNotifyTeamInvitationChanged(dataNotifyTeamInvitationChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamApplyChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamApplyChanged dataNotifyTeamApplyChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamApplyChanged;
                syncServerDataNotifyFromDataNotifyTeamApplyChanged(dataNotifyTeamApplyChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoBroadcastChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoBroadcastChanged dataNotifyTeamInfoBroadcastChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoBroadcastChanged;
                syncServerDataNotifyFromDataNotifyTeamInfoBroadcastChanged(dataNotifyTeamInfoBroadcastChanged);
            }
            // DataNotifyStarCraftBuyPlunderNumChanged and DataNotifyStarCraftUpdateMainInfoChanged
            // are far apart in the list but are otherwise treated alike, with one test, one cast
            // and one call each.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStarCraftBuyPlunderNumChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStarCraftBuyPlunderNumChanged dataNotifyStarCraftBuyPlunderNumChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStarCraftBuyPlunderNumChanged;
                syncServerDataNotifyFromDataNotifyStarCraftBuyPlunderNumChanged(dataNotifyStarCraftBuyPlunderNumChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoRaidUnionIdBroadcastChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoRaidUnionIdBroadcastChanged dataNotifyTeamInfoRaidUnionIdBroadcastChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamInfoRaidUnionIdBroadcastChanged;
                syncServerDataNotifyFromDataNotifyTeamInfoRaidUnionIdBroadcastChanged(dataNotifyTeamInfoRaidUnionIdBroadcastChanged);
            }
            // DataNotifyGroupLevelChangeChanged appears well after the other group types. Its test
            // still runs for every message, because no earlier branch stops the scan.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupLevelChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupLevelChangeChanged dataNotifyGroupLevelChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGroupLevelChangeChanged;
                syncServerDataNotifyFromDataNotifyGroupLevelChangeChanged(dataNotifyGroupLevelChangeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserPveInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserPveInfoChanged dataNotifyUserPveInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserPveInfoChanged;
                syncServerDataNotifyFromDataNotifyUserPveInfoChanged(dataNotifyUserPveInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserMechaInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserMechaInfoChanged dataNotifyUserMechaInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserMechaInfoChanged;
                syncServerDataNotifyFromDataNotifyUserMechaInfoChanged(dataNotifyUserMechaInfoChanged);
            }
            // Arena data is split between DataNotifyArenaRankInfoChanged here and the user info,
            // attach line up, challenge chance and hero list types later. Each arena type reaches
            // its own handler, one call per message.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaRankInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaRankInfoChanged dataNotifyArenaRankInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaRankInfoChanged;
                syncServerDataNotifyFromDataNotifyArenaRankInfoChanged(dataNotifyArenaRankInfoChanged);
            }
            // DataNotifyPlayerGuideInfoChanged is one of several types whose name starts with
            // DataNotifyPlayer. The shared prefix means nothing to dispatch, which compares
            // classes, not names.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerGuideInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerGuideInfoChanged dataNotifyPlayerGuideInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerGuideInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerGuideInfoChanged(dataNotifyPlayerGuideInfoChanged);
            }
            // DataNotifyTaskProgressChanged and DataNotifyPushLatestBaseTaskChanged are matched
            // separately, so a task progress message does not cause the base task handler to run.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTaskProgressChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTaskProgressChanged dataNotifyTaskProgressChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTaskProgressChanged;
                syncServerDataNotifyFromDataNotifyTaskProgressChanged(dataNotifyTaskProgressChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamRaidAccumulateChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamRaidAccumulateChanged dataNotifyTeamRaidAccumulateChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTeamRaidAccumulateChanged;
                syncServerDataNotifyFromDataNotifyTeamRaidAccumulateChanged(dataNotifyTeamRaidAccumulateChanged);
            }
            // Messages are dispatched at the rate the caller delivers them, with no throttling. A
            // stream of DataNotifyPlayerPositionInfoChanged messages produces one full scan and
            // one handler call per message.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerPositionInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerPositionInfoChanged dataNotifyPlayerPositionInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerPositionInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerPositionInfoChanged(dataNotifyPlayerPositionInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerGameSettingChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerGameSettingChanged dataNotifyPlayerGameSettingChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerGameSettingChanged;
                syncServerDataNotifyFromDataNotifyPlayerGameSettingChanged(dataNotifyPlayerGameSettingChanged);
            }
            // DataNotifyDailyChargeRewardInfoChanged and DataNotifyUpdateChargeInfoChanged, tested
            // later, are distinct. The dispatcher neither merges nor orders them: if both arrive,
            // their handlers run in the order the caller delivers the messages.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyChargeRewardInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyChargeRewardInfoChanged dataNotifyDailyChargeRewardInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyChargeRewardInfoChanged;
                syncServerDataNotifyFromDataNotifyDailyChargeRewardInfoChanged(dataNotifyDailyChargeRewardInfoChanged);
            }
            // DataNotifyPushArmyBossPointChanged and DataNotifyArmyBossPushNewestBossHpChanged are
            // unrelated classes to this method. The Army wording is also shared by
            // DataNotifyArmyRoastGetPeopleChangeMsgChanged and
            // DataNotifyInviteJoinArmyGroupChanged, which have branches of their own.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPushArmyBossPointChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPushArmyBossPointChanged dataNotifyPushArmyBossPointChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPushArmyBossPointChanged;
                syncServerDataNotifyFromDataNotifyPushArmyBossPointChanged(dataNotifyPushArmyBossPointChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaActivateChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaActivateChanged dataNotifyMechaActivateChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaActivateChanged;
                syncServerDataNotifyFromDataNotifyMechaActivateChanged(dataNotifyMechaActivateChanged);
            }
            // DataNotifyReceiveGroupChatChanged and DataNotifyGetOfflineChatRecordChanged are
            // matched by separate tests. A message of one never reaches the other's handler unless
            // one class derives from the other.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveGroupChatChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveGroupChatChanged dataNotifyReceiveGroupChatChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveGroupChatChanged;
                syncServerDataNotifyFromDataNotifyReceiveGroupChatChanged(dataNotifyReceiveGroupChatChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossDrawCardChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossDrawCardChanged dataNotifyImbossDrawCardChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossDrawCardChanged;
                syncServerDataNotifyFromDataNotifyImbossDrawCardChanged(dataNotifyImbossDrawCardChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossStartFightChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossStartFightChanged dataNotifyImbossStartFightChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossStartFightChanged;
                syncServerDataNotifyFromDataNotifyImbossStartFightChanged(dataNotifyImbossStartFightChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossShowFightResultChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossShowFightResultChanged dataNotifyImbossShowFightResultChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossShowFightResultChanged;
                syncServerDataNotifyFromDataNotifyImbossShowFightResultChanged(dataNotifyImbossShowFightResultChanged);
            }
            // DataNotifyImbossShowOnMatchFinishChanged and DataNotifyImBigBossOnMatchFinishChanged
            // differ in spelling and in class. Matching is by type, so the near-identical names do
            // not make either handler run for the other message.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossShowOnMatchFinishChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossShowOnMatchFinishChanged dataNotifyImbossShowOnMatchFinishChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImbossShowOnMatchFinishChanged;
                syncServerDataNotifyFromDataNotifyImbossShowOnMatchFinishChanged(dataNotifyImbossShowOnMatchFinishChanged);
            }
            // The friendship branches (give up, new gift received, apply and receive friend
            // message) are independent tests. A handler in this group sees only messages of its
            // own class or a subclass.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGiveUpFriendshipChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGiveUpFriendshipChanged dataNotifyGiveUpFriendshipChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGiveUpFriendshipChanged;
                syncServerDataNotifyFromDataNotifyGiveUpFriendshipChanged(dataNotifyGiveUpFriendshipChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewGiftReceivedChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewGiftReceivedChanged dataNotifyNewGiftReceivedChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewGiftReceivedChanged;
                syncServerDataNotifyFromDataNotifyNewGiftReceivedChanged(dataNotifyNewGiftReceivedChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyApplyForFriendshipChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyApplyForFriendshipChanged dataNotifyApplyForFriendshipChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyApplyForFriendshipChanged;
                syncServerDataNotifyFromDataNotifyApplyForFriendshipChanged(dataNotifyApplyForFriendshipChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveFriendMsgChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveFriendMsgChanged dataNotifyReceiveFriendMsgChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveFriendMsgChanged;
                syncServerDataNotifyFromDataNotifyReceiveFriendMsgChanged(dataNotifyReceiveFriendMsgChanged);
            }
            // DataNotifyReceiveMailChanged and the read, fetch and delete mail types later are
            // four classes with four handlers. Each call delivers one message, so the branch for
            // one mail type never calls the handler of another.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveMailChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveMailChanged dataNotifyReceiveMailChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReceiveMailChanged;
                syncServerDataNotifyFromDataNotifyReceiveMailChanged(dataNotifyReceiveMailChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStarCraftUpdateMainInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStarCraftUpdateMainInfoChanged dataNotifyStarCraftUpdateMainInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStarCraftUpdateMainInfoChanged;
                syncServerDataNotifyFromDataNotifyStarCraftUpdateMainInfoChanged(dataNotifyStarCraftUpdateMainInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPushLatestBaseTaskChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPushLatestBaseTaskChanged dataNotifyPushLatestBaseTaskChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPushLatestBaseTaskChanged;
                syncServerDataNotifyFromDataNotifyPushLatestBaseTaskChanged(dataNotifyPushLatestBaseTaskChanged);
            }
            // DataNotifyUserLevelUpChanged and DataNotifyRankLevelUpChanged are unrelated in this
            // method despite the shared LevelUp wording. Only a class match decides which handler
            // runs.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserLevelUpChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserLevelUpChanged dataNotifyUserLevelUpChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUserLevelUpChanged;
                syncServerDataNotifyFromDataNotifyUserLevelUpChanged(dataNotifyUserLevelUpChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyBossPushNewestBossHpChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyBossPushNewestBossHpChanged dataNotifyArmyBossPushNewestBossHpChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyBossPushNewestBossHpChanged;
                syncServerDataNotifyFromDataNotifyArmyBossPushNewestBossHpChanged(dataNotifyArmyBossPushNewestBossHpChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardSystemInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardSystemInfoChanged dataNotifyRewardSystemInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRewardSystemInfoChanged;
                syncServerDataNotifyFromDataNotifyRewardSystemInfoChanged(dataNotifyRewardSystemInfoChanged);
            }
            // DataNotifyBaseLadderInfoChanged reaches its handler only after all earlier branches
            // have been tested against the message. Its test is a plain type check and costs the
            // same as any other in the chain.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBaseLadderInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBaseLadderInfoChanged dataNotifyBaseLadderInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBaseLadderInfoChanged;
                syncServerDataNotifyFromDataNotifyBaseLadderInfoChanged(dataNotifyBaseLadderInfoChanged);
            }
            // DataNotifyFightFacialExpressChanged is dispatched synchronously like the others. If
            // its handler takes a long time, the caller of syncServerDataNotify waits for it, and
            // for the rest of the scan, before continuing.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFightFacialExpressChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFightFacialExpressChanged dataNotifyFightFacialExpressChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFightFacialExpressChanged;
                syncServerDataNotifyFromDataNotifyFightFacialExpressChanged(dataNotifyFightFacialExpressChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyRoastGetPeopleChangeMsgChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyRoastGetPeopleChangeMsgChanged dataNotifyArmyRoastGetPeopleChangeMsgChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyRoastGetPeopleChangeMsgChanged;
                syncServerDataNotifyFromDataNotifyArmyRoastGetPeopleChangeMsgChanged(dataNotifyArmyRoastGetPeopleChangeMsgChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifySocialFriendStatusChangeNoticeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifySocialFriendStatusChangeNoticeChanged dataNotifySocialFriendStatusChangeNoticeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifySocialFriendStatusChangeNoticeChanged;
                syncServerDataNotifyFromDataNotifySocialFriendStatusChangeNoticeChanged(dataNotifySocialFriendStatusChangeNoticeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDestroyRebelUpdateRebelListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDestroyRebelUpdateRebelListChanged dataNotifyDestroyRebelUpdateRebelListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDestroyRebelUpdateRebelListChanged;
                syncServerDataNotifyFromDataNotifyDestroyRebelUpdateRebelListChanged(dataNotifyDestroyRebelUpdateRebelListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUpdateChargeInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUpdateChargeInfoChanged dataNotifyUpdateChargeInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyUpdateChargeInfoChanged;
                syncServerDataNotifyFromDataNotifyUpdateChargeInfoChanged(dataNotifyUpdateChargeInfoChanged);
            }
            // DataNotifyEquipSlotInfoChanged is one of the equipment types scattered through the
            // list. Changing how slot messages are applied means editing its handler, not this
            // dispatch, which only forwards the object.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipSlotInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipSlotInfoChanged dataNotifyEquipSlotInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipSlotInfoChanged;
                syncServerDataNotifyFromDataNotifyEquipSlotInfoChanged(dataNotifyEquipSlotInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInviteJoinArmyGroupChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInviteJoinArmyGroupChanged dataNotifyInviteJoinArmyGroupChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInviteJoinArmyGroupChanged;
                syncServerDataNotifyFromDataNotifyInviteJoinArmyGroupChanged(dataNotifyInviteJoinArmyGroupChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyActivitiesRewardDataChangeV2Changed) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyActivitiesRewardDataChangeV2Changed dataNotifyActivitiesRewardDataChangeV2Changed =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyActivitiesRewardDataChangeV2Changed;
                syncServerDataNotifyFromDataNotifyActivitiesRewardDataChangeV2Changed(dataNotifyActivitiesRewardDataChangeV2Changed);
            }
            // The Equip and BackPack ArrayInfo types sit next to each other here, while their
            // ItemInfo counterparts sit near the top. The distance between them has no effect,
            // because the tests are independent.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipArrayInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipArrayInfoChanged dataNotifyEquipArrayInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipArrayInfoChanged;
                syncServerDataNotifyFromDataNotifyEquipArrayInfoChanged(dataNotifyEquipArrayInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackArrayInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackArrayInfoChanged dataNotifyBackPackArrayInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackArrayInfoChanged;
                syncServerDataNotifyFromDataNotifyBackPackArrayInfoChanged(dataNotifyBackPackArrayInfoChanged);
            }
            // DataNotifySpecificActivityInfoChanged and DataNotifyAllActivityInfoChanged are
            // tested one after the other. A message that is an instance of only one of them
            // reaches exactly one handler, and neither branch narrows or widens the other.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifySpecificActivityInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifySpecificActivityInfoChanged dataNotifySpecificActivityInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifySpecificActivityInfoChanged;
                syncServerDataNotifyFromDataNotifySpecificActivityInfoChanged(dataNotifySpecificActivityInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAllActivityInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAllActivityInfoChanged dataNotifyAllActivityInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAllActivityInfoChanged;
                syncServerDataNotifyFromDataNotifyAllActivityInfoChanged(dataNotifyAllActivityInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyExpeditionLevelInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyExpeditionLevelInfoChanged dataNotifyExpeditionLevelInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyExpeditionLevelInfoChanged;
                syncServerDataNotifyFromDataNotifyExpeditionLevelInfoChanged(dataNotifyExpeditionLevelInfoChanged);
            }
            // DataNotifyChangeLeaderNameChanged is separate from DataNotifyLeaderAttrChanged at
            // the top of the list. A message of this class does not pass through the attribute
            // handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyChangeLeaderNameChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyChangeLeaderNameChanged dataNotifyChangeLeaderNameChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyChangeLeaderNameChanged;
                syncServerDataNotifyFromDataNotifyChangeLeaderNameChanged(dataNotifyChangeLeaderNameChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankLevelUpChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankLevelUpChanged dataNotifyRankLevelUpChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankLevelUpChanged;
                syncServerDataNotifyFromDataNotifyRankLevelUpChanged(dataNotifyRankLevelUpChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReadMailChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReadMailChanged dataNotifyReadMailChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyReadMailChanged;
                syncServerDataNotifyFromDataNotifyReadMailChanged(dataNotifyReadMailChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFetchMailChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFetchMailChanged dataNotifyFetchMailChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFetchMailChanged;
                syncServerDataNotifyFromDataNotifyFetchMailChanged(dataNotifyFetchMailChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDeleteMailChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDeleteMailChanged dataNotifyDeleteMailChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDeleteMailChanged;
                syncServerDataNotifyFromDataNotifyDeleteMailChanged(dataNotifyDeleteMailChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaUserInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaUserInfoChanged dataNotifyArenaUserInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaUserInfoChanged;
                syncServerDataNotifyFromDataNotifyArenaUserInfoChanged(dataNotifyArenaUserInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaAttachLineUpChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaAttachLineUpChanged dataNotifyArenaAttachLineUpChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaAttachLineUpChanged;
                syncServerDataNotifyFromDataNotifyArenaAttachLineUpChanged(dataNotifyArenaAttachLineUpChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaChallengeChanceChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaChallengeChanceChanged dataNotifyArenaChallengeChanceChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaChallengeChanceChanged;
                syncServerDataNotifyFromDataNotifyArenaChallengeChanceChanged(dataNotifyArenaChallengeChanceChanged);
            }
            // DataNotifyLeaderGroupIdChanged is handled apart from the Group types. This
            // dispatcher sends it to no group handler, only to the one named after its own class.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderGroupIdChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderGroupIdChanged dataNotifyLeaderGroupIdChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLeaderGroupIdChanged;
                syncServerDataNotifyFromDataNotifyLeaderGroupIdChanged(dataNotifyLeaderGroupIdChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaHeroListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaHeroListChanged dataNotifyArenaHeroListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArenaHeroListChanged;
                syncServerDataNotifyFromDataNotifyArenaHeroListChanged(dataNotifyArenaHeroListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaSkillChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaSkillChanged dataNotifyMechaSkillChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaSkillChanged;
                syncServerDataNotifyFromDataNotifyMechaSkillChanged(dataNotifyMechaSkillChanged);
            }
            // DataNotifyWorshipPlayerOnRankChanged, DataNotifyRankingGetRankListByTypeChanged and
            // DataNotifyRankingGatherPlayerRankInfoChanged each receive the whole message object.
            // The dispatcher extracts no fields, so anything inside is read by the handlers alone.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorshipPlayerOnRankChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorshipPlayerOnRankChanged dataNotifyWorshipPlayerOnRankChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorshipPlayerOnRankChanged;
                syncServerDataNotifyFromDataNotifyWorshipPlayerOnRankChanged(dataNotifyWorshipPlayerOnRankChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged dataNotifyRankingGetRankListByTypeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged;
                syncServerDataNotifyFromDataNotifyRankingGetRankListByTypeChanged(dataNotifyRankingGetRankListByTypeChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGatherPlayerRankInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGatherPlayerRankInfoChanged dataNotifyRankingGatherPlayerRankInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGatherPlayerRankInfoChanged;
                syncServerDataNotifyFromDataNotifyRankingGatherPlayerRankInfoChanged(dataNotifyRankingGatherPlayerRankInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConstellationInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConstellationInfoChanged dataNotifyConstellationInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConstellationInfoChanged;
                syncServerDataNotifyFromDataNotifyConstellationInfoChanged(dataNotifyConstellationInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBeginnerSevenDayLoginInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBeginnerSevenDayLoginInfoChanged dataNotifyBeginnerSevenDayLoginInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBeginnerSevenDayLoginInfoChanged;
                syncServerDataNotifyFromDataNotifyBeginnerSevenDayLoginInfoChanged(dataNotifyBeginnerSevenDayLoginInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBeginnerPointsInfoChangeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBeginnerPointsInfoChangeChanged dataNotifyBeginnerPointsInfoChangeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBeginnerPointsInfoChangeChanged;
                syncServerDataNotifyFromDataNotifyBeginnerPointsInfoChangeChanged(dataNotifyBeginnerPointsInfoChangeChanged);
            }
            // The legion boss types starting here (raid detail, raid rank info list, legion rank
            // list, total rank list, spoliate result upload, challenge and challenge result
            // upload) are handled one class per branch. DataNotifyGetAvailableSpoliateListChanged,
            // placed among them, has its own handler too.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidDetailChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidDetailChanged dataNotifyGetLegionBossRaidDetailChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidDetailChanged;
                syncServerDataNotifyFromDataNotifyGetLegionBossRaidDetailChanged(dataNotifyGetLegionBossRaidDetailChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidRankInfoListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidRankInfoListChanged dataNotifyGetLegionBossRaidRankInfoListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidRankInfoListChanged;
                syncServerDataNotifyFromDataNotifyGetLegionBossRaidRankInfoListChanged(dataNotifyGetLegionBossRaidRankInfoListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidLegionRankListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidLegionRankListChanged dataNotifyGetLegionBossRaidLegionRankListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidLegionRankListChanged;
                syncServerDataNotifyFromDataNotifyGetLegionBossRaidLegionRankListChanged(dataNotifyGetLegionBossRaidLegionRankListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidLegionTotalRankListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidLegionTotalRankListChanged dataNotifyGetLegionBossRaidLegionTotalRankListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetLegionBossRaidLegionTotalRankListChanged;
                syncServerDataNotifyFromDataNotifyGetLegionBossRaidLegionTotalRankListChanged(dataNotifyGetLegionBossRaidLegionTotalRankListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetAvailableSpoliateListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetAvailableSpoliateListChanged dataNotifyGetAvailableSpoliateListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetAvailableSpoliateListChanged;
                syncServerDataNotifyFromDataNotifyGetAvailableSpoliateListChanged(dataNotifyGetAvailableSpoliateListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLegionBossSpoliateResultUploadChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLegionBossSpoliateResultUploadChanged dataNotifyLegionBossSpoliateResultUploadChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLegionBossSpoliateResultUploadChanged;
                syncServerDataNotifyFromDataNotifyLegionBossSpoliateResultUploadChanged(dataNotifyLegionBossSpoliateResultUploadChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyChallengeLegionBossChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyChallengeLegionBossChanged dataNotifyChallengeLegionBossChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyChallengeLegionBossChanged;
                syncServerDataNotifyFromDataNotifyChallengeLegionBossChanged(dataNotifyChallengeLegionBossChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLegionBossChallengeResultUploadChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLegionBossChallengeResultUploadChanged dataNotifyLegionBossChallengeResultUploadChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLegionBossChallengeResultUploadChanged;
                syncServerDataNotifyFromDataNotifyLegionBossChallengeResultUploadChanged(dataNotifyLegionBossChallengeResultUploadChanged);
            }
            // DataNotifyFightValueRewardChanged is independent of the mecha and leader fight value
            // types at the top of the list. A message of this class runs only this handler, unless
            // its class derives from one of those.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFightValueRewardChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFightValueRewardChanged dataNotifyFightValueRewardChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFightValueRewardChanged;
                syncServerDataNotifyFromDataNotifyFightValueRewardChanged(dataNotifyFightValueRewardChanged);
            }
            // DataNotifySpoliateOtherPlayerChanged and DataNotifyGetAvailableSpoliateListChanged
            // are separate tests, so receiving one does not call the other's handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifySpoliateOtherPlayerChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifySpoliateOtherPlayerChanged dataNotifySpoliateOtherPlayerChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifySpoliateOtherPlayerChanged;
                syncServerDataNotifyFromDataNotifySpoliateOtherPlayerChanged(dataNotifySpoliateOtherPlayerChanged);
            }
            // DataNotifyGetAvailableFindBackRewardsChanged and
            // DataNotifyFetchFindBackRewardChanged are consecutive but independent. When they
            // arrive in separate calls, their handlers run in call order, and this method keeps no
            // state between them.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetAvailableFindBackRewardsChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetAvailableFindBackRewardsChanged dataNotifyGetAvailableFindBackRewardsChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetAvailableFindBackRewardsChanged;
                syncServerDataNotifyFromDataNotifyGetAvailableFindBackRewardsChanged(dataNotifyGetAvailableFindBackRewardsChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFetchFindBackRewardChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFetchFindBackRewardChanged dataNotifyFetchFindBackRewardChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFetchFindBackRewardChanged;
                syncServerDataNotifyFromDataNotifyFetchFindBackRewardChanged(dataNotifyFetchFindBackRewardChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetRaidInfoListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetRaidInfoListChanged dataNotifyGetRaidInfoListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetRaidInfoListChanged;
                syncServerDataNotifyFromDataNotifyGetRaidInfoListChanged(dataNotifyGetRaidInfoListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetOfflineChatRecordChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetOfflineChatRecordChanged dataNotifyGetOfflineChatRecordChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGetOfflineChatRecordChanged;
                syncServerDataNotifyFromDataNotifyGetOfflineChatRecordChanged(dataNotifyGetOfflineChatRecordChanged);
            }
            // DataNotifyImBigBossOnMatchFinishChanged is tested before the ImBigBoss draw card,
            // start fight and show result update types, whereas the Imboss set places its match
            // finish type last. This ordering only matters if one class could pass more than one
            // test.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossOnMatchFinishChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossOnMatchFinishChanged dataNotifyImBigBossOnMatchFinishChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossOnMatchFinishChanged;
                syncServerDataNotifyFromDataNotifyImBigBossOnMatchFinishChanged(dataNotifyImBigBossOnMatchFinishChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossDrawCardUpdateChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossDrawCardUpdateChanged dataNotifyImBigBossDrawCardUpdateChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossDrawCardUpdateChanged;
                syncServerDataNotifyFromDataNotifyImBigBossDrawCardUpdateChanged(dataNotifyImBigBossDrawCardUpdateChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossStartFightUpdateChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossStartFightUpdateChanged dataNotifyImBigBossStartFightUpdateChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossStartFightUpdateChanged;
                syncServerDataNotifyFromDataNotifyImBigBossStartFightUpdateChanged(dataNotifyImBigBossStartFightUpdateChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossShowFightResultUpdateChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossShowFightResultUpdateChanged dataNotifyImBigBossShowFightResultUpdateChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyImBigBossShowFightResultUpdateChanged;
                syncServerDataNotifyFromDataNotifyImBigBossShowFightResultUpdateChanged(dataNotifyImBigBossShowFightResultUpdateChanged);
            }
            // DataNotifyPveMechaIdListChanged is matched by class like the other Pve types.
            // Nothing links it to DataNotifyUserMechaInfoChanged, so a message of this class does
            // not reach that handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveMechaIdListChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveMechaIdListChanged dataNotifyPveMechaIdListChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPveMechaIdListChanged;
                syncServerDataNotifyFromDataNotifyPveMechaIdListChanged(dataNotifyPveMechaIdListChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStartUpActivityChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStartUpActivityChanged dataNotifyStartUpActivityChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyStartUpActivityChanged;
                syncServerDataNotifyFromDataNotifyStartUpActivityChanged(dataNotifyStartUpActivityChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFaceBookActivityChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFaceBookActivityChanged dataNotifyFaceBookActivityChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyFaceBookActivityChanged;
                syncServerDataNotifyFromDataNotifyFaceBookActivityChanged(dataNotifyFaceBookActivityChanged);
            }
            // DataNotifyLoopNoticeChanged is dispatched as soon as it is passed in. The method has
            // no queue, timer or repeat logic, so any repeating behaviour must come from the
            // handler or the caller.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLoopNoticeChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLoopNoticeChanged dataNotifyLoopNoticeChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLoopNoticeChanged;
                syncServerDataNotifyFromDataNotifyLoopNoticeChanged(dataNotifyLoopNoticeChanged);
            }
            // DataNotifyTimeLimitRecruitChanged, DataNotifyTimeLimitDiscountChanged,
            // DataNotifyTimeLimitBufferChanged and DataNotifyWeeklyTimeLimitBufferChanged share
            // wording but are four classes, and each reaches only its own handler.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitRecruitChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitRecruitChanged dataNotifyTimeLimitRecruitChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitRecruitChanged;
                syncServerDataNotifyFromDataNotifyTimeLimitRecruitChanged(dataNotifyTimeLimitRecruitChanged);
            }
            // DataNotifySendedFriendGiftChanged and DataNotifySocialSendFriendGiftChanged, much
            // lower, are different classes with different handlers. Both branches stay in the
            // chain and are tested on every call.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifySendedFriendGiftChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifySendedFriendGiftChanged dataNotifySendedFriendGiftChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifySendedFriendGiftChanged;
                syncServerDataNotifyFromDataNotifySendedFriendGiftChanged(dataNotifySendedFriendGiftChanged);
            }
            // The player, daily and world ranking season info types are three consecutive classes.
            // A message of any one of them goes to the matching handler alone, and no season value
            // is compared here.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerRankingSeasonInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerRankingSeasonInfoChanged dataNotifyPlayerRankingSeasonInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerRankingSeasonInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerRankingSeasonInfoChanged(dataNotifyPlayerRankingSeasonInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyRankingSeasonInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyRankingSeasonInfoChanged dataNotifyDailyRankingSeasonInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyRankingSeasonInfoChanged;
                syncServerDataNotifyFromDataNotifyDailyRankingSeasonInfoChanged(dataNotifyDailyRankingSeasonInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorldRankingSeasonInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorldRankingSeasonInfoChanged dataNotifyWorldRankingSeasonInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorldRankingSeasonInfoChanged;
                syncServerDataNotifyFromDataNotifyWorldRankingSeasonInfoChanged(dataNotifyWorldRankingSeasonInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInvestRewardActivityChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInvestRewardActivityChanged dataNotifyInvestRewardActivityChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInvestRewardActivityChanged;
                syncServerDataNotifyFromDataNotifyInvestRewardActivityChanged(dataNotifyInvestRewardActivityChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitDiscountChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitDiscountChanged dataNotifyTimeLimitDiscountChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitDiscountChanged;
                syncServerDataNotifyFromDataNotifyTimeLimitDiscountChanged(dataNotifyTimeLimitDiscountChanged);
            }
            // DataNotifyTestRewardChanged is tested on every call like every other branch. The
            // dispatcher has no switch that disables individual types at runtime.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTestRewardChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTestRewardChanged dataNotifyTestRewardChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTestRewardChanged;
                syncServerDataNotifyFromDataNotifyTestRewardChanged(dataNotifyTestRewardChanged);
            }
            // DataNotifyRankingSeasonFightReportChanged and
            // DataNotifyRankingSeasonMatchResultChanged parallel the robot ranking fight report
            // and match result types near the end. The two pairs are four distinct classes and
            // never share a handler here.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged dataNotifyRankingSeasonFightReportChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged;
                syncServerDataNotifyFromDataNotifyRankingSeasonFightReportChanged(dataNotifyRankingSeasonFightReportChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged dataNotifyRankingSeasonMatchResultChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged;
                syncServerDataNotifyFromDataNotifyRankingSeasonMatchResultChanged(dataNotifyRankingSeasonMatchResultChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInviteCodeInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInviteCodeInfoChanged dataNotifyInviteCodeInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyInviteCodeInfoChanged;
                syncServerDataNotifyFromDataNotifyInviteCodeInfoChanged(dataNotifyInviteCodeInfoChanged);
            }
            // The mine types (area info, my info and opening) are separated by other branches.
            // Position in the chain makes no difference to which handler a mine message reaches.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineAreaInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineAreaInfoChanged dataNotifyMineAreaInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineAreaInfoChanged;
                syncServerDataNotifyFromDataNotifyMineAreaInfoChanged(dataNotifyMineAreaInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineMyInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineMyInfoChanged dataNotifyMineMyInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineMyInfoChanged;
                syncServerDataNotifyFromDataNotifyMineMyInfoChanged(dataNotifyMineMyInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPopularPromotionChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPopularPromotionChanged dataNotifyPopularPromotionChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPopularPromotionChanged;
                syncServerDataNotifyFromDataNotifyPopularPromotionChanged(dataNotifyPopularPromotionChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitBufferChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitBufferChanged dataNotifyTimeLimitBufferChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyTimeLimitBufferChanged;
                syncServerDataNotifyFromDataNotifyTimeLimitBufferChanged(dataNotifyTimeLimitBufferChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineOpeningChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineOpeningChanged dataNotifyMineOpeningChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMineOpeningChanged;
                syncServerDataNotifyFromDataNotifyMineOpeningChanged(dataNotifyMineOpeningChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWeeklyTimeLimitBufferChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWeeklyTimeLimitBufferChanged dataNotifyWeeklyTimeLimitBufferChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWeeklyTimeLimitBufferChanged;
                syncServerDataNotifyFromDataNotifyWeeklyTimeLimitBufferChanged(dataNotifyWeeklyTimeLimitBufferChanged);
            }
            // DataNotifyAssistantInfoArrayChanged, DataNotifyAssistantInfoChanged and
            // DataNotifyAssistantChooseChanged are consecutive, with the array type tested first.
            // If a class passed both the array and single tests, the array handler would run
            // first.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantInfoArrayChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantInfoArrayChanged dataNotifyAssistantInfoArrayChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantInfoArrayChanged;
                syncServerDataNotifyFromDataNotifyAssistantInfoArrayChanged(dataNotifyAssistantInfoArrayChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantInfoChanged dataNotifyAssistantInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantInfoChanged;
                syncServerDataNotifyFromDataNotifyAssistantInfoChanged(dataNotifyAssistantInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantChooseChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantChooseChanged dataNotifyAssistantChooseChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyAssistantChooseChanged;
                syncServerDataNotifyFromDataNotifyAssistantChooseChanged(dataNotifyAssistantChooseChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifySocialSendFriendGiftChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifySocialSendFriendGiftChanged dataNotifySocialSendFriendGiftChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifySocialSendFriendGiftChanged;
                syncServerDataNotifyFromDataNotifySocialSendFriendGiftChanged(dataNotifySocialSendFriendGiftChanged);
            }
            // DataNotifyVoiceMsgStatusSyncChanged is matched and delivered without any inspection
            // of its contents. The handler decides what to do with whatever the message reports.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyVoiceMsgStatusSyncChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyVoiceMsgStatusSyncChanged dataNotifyVoiceMsgStatusSyncChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyVoiceMsgStatusSyncChanged;
                syncServerDataNotifyFromDataNotifyVoiceMsgStatusSyncChanged(dataNotifyVoiceMsgStatusSyncChanged);
            }
            // DataNotifyPlayerFunctionOpenInfoChanged reaches its handler only after 166 earlier
            // tests have been evaluated for the message. Dispatch here is a linear walk, not a
            // lookup keyed by type.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerFunctionOpenInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerFunctionOpenInfoChanged dataNotifyPlayerFunctionOpenInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerFunctionOpenInfoChanged;
                syncServerDataNotifyFromDataNotifyPlayerFunctionOpenInfoChanged(dataNotifyPlayerFunctionOpenInfoChanged);
            }
            // DataNotifyWarningNotifyChanged gets no special treatment in dispatch. No test checks
            // urgency, and its handler runs in the same order and on the same thread as any other.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWarningNotifyChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWarningNotifyChanged dataNotifyWarningNotifyChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWarningNotifyChanged;
                syncServerDataNotifyFromDataNotifyWarningNotifyChanged(dataNotifyWarningNotifyChanged);
            }
            // DataNotifyBlackCrystallChanged and its handler name use the same spelling, and the
            // two must stay in step if either is renamed.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBlackCrystallChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBlackCrystallChanged dataNotifyBlackCrystallChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBlackCrystallChanged;
                syncServerDataNotifyFromDataNotifyBlackCrystallChanged(dataNotifyBlackCrystallChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGradientItemBoughtRecordChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGradientItemBoughtRecordChanged dataNotifyGradientItemBoughtRecordChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyGradientItemBoughtRecordChanged;
                syncServerDataNotifyFromDataNotifyGradientItemBoughtRecordChanged(dataNotifyGradientItemBoughtRecordChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaReformLevelChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaReformLevelChanged dataNotifyMechaReformLevelChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaReformLevelChanged;
                syncServerDataNotifyFromDataNotifyMechaReformLevelChanged(dataNotifyMechaReformLevelChanged);
            }
            // The five cross server types (war player info, resource info, war season info, war
            // boss info and war status info) are consecutive, independent branches. A message runs
            // one of their handlers, or more than one if its class inherits from another of them.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged dataNotifyCrossServerWarPlayerInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged;
                syncServerDataNotifyFromDataNotifyCrossServerWarPlayerInfoChanged(dataNotifyCrossServerWarPlayerInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerResourceInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerResourceInfoChanged dataNotifyCrossServerResourceInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerResourceInfoChanged;
                syncServerDataNotifyFromDataNotifyCrossServerResourceInfoChanged(dataNotifyCrossServerResourceInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarSeasonInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarSeasonInfoChanged dataNotifyCrossServerWarSeasonInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarSeasonInfoChanged;
                syncServerDataNotifyFromDataNotifyCrossServerWarSeasonInfoChanged(dataNotifyCrossServerWarSeasonInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarBossInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarBossInfoChanged dataNotifyCrossServerWarBossInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarBossInfoChanged;
                syncServerDataNotifyFromDataNotifyCrossServerWarBossInfoChanged(dataNotifyCrossServerWarBossInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarStatusInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarStatusInfoChanged dataNotifyCrossServerWarStatusInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarStatusInfoChanged;
                syncServerDataNotifyFromDataNotifyCrossServerWarStatusInfoChanged(dataNotifyCrossServerWarStatusInfoChanged);
            }
            // Robot info and robot equipment each come in a single form and an Array form, four
            // consecutive classes in all. In both pairs the single form is tested first, which
            // only affects handler order for a message that would match both.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotInfoChanged dataNotifyRobotInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotInfoChanged;
                syncServerDataNotifyFromDataNotifyRobotInfoChanged(dataNotifyRobotInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotInfoArrayChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotInfoArrayChanged dataNotifyRobotInfoArrayChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotInfoArrayChanged;
                syncServerDataNotifyFromDataNotifyRobotInfoArrayChanged(dataNotifyRobotInfoArrayChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotEquipmentInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotEquipmentInfoChanged dataNotifyRobotEquipmentInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotEquipmentInfoChanged;
                syncServerDataNotifyFromDataNotifyRobotEquipmentInfoChanged(dataNotifyRobotEquipmentInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotEquipmentArrayChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotEquipmentArrayChanged dataNotifyRobotEquipmentArrayChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotEquipmentArrayChanged;
                syncServerDataNotifyFromDataNotifyRobotEquipmentArrayChanged(dataNotifyRobotEquipmentArrayChanged);
            }
            // DataNotifyDownloadRewardInfoChanged sits between the robot equipment and robot
            // ranking branches. Its placement has no bearing on which handler it reaches.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDownloadRewardInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDownloadRewardInfoChanged dataNotifyDownloadRewardInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDownloadRewardInfoChanged;
                syncServerDataNotifyFromDataNotifyDownloadRewardInfoChanged(dataNotifyDownloadRewardInfoChanged);
            }
            // The robot ranking player info, match result and fight report types form the last
            // group before the final test. They are distinct from the ranking season fight report
            // and match result types and are handled separately.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingPlayerInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingPlayerInfoChanged dataNotifyRobotRankingPlayerInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingPlayerInfoChanged;
                syncServerDataNotifyFromDataNotifyRobotRankingPlayerInfoChanged(dataNotifyRobotRankingPlayerInfoChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingMatchResultChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingMatchResultChanged dataNotifyRobotRankingMatchResultChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingMatchResultChanged;
                syncServerDataNotifyFromDataNotifyRobotRankingMatchResultChanged(dataNotifyRobotRankingMatchResultChanged);
            }
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingFightReportChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingFightReportChanged dataNotifyRobotRankingFightReportChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRobotRankingFightReportChanged;
                syncServerDataNotifyFromDataNotifyRobotRankingFightReportChanged(dataNotifyRobotRankingFightReportChanged);
            }
            // This is the last test in the chain; after it the method returns whether or not any
            // handler ran. A message whose class matched nothing, including a notification type
            // never given a branch here, is dropped without any log or error.
            if (pbd is net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLifeLongLimitInfoChanged) {
                net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLifeLongLimitInfoChanged dataNotifyLifeLongLimitInfoChanged =
                pbd as net.telderix.gecaoshoulie.mgameproto.common.DataNotifyLifeLongLimitInfoChanged;
                // Once this handler returns, syncServerDataNotify ends. Because the method returns
                // void, its caller cannot tell which handler, if any, received the message.
                syncServerDataNotifyFromDataNotifyLifeLongLimitInfoChanged(dataNotifyLifeLongLimitInfoChanged);
            }
        }
    }
}
