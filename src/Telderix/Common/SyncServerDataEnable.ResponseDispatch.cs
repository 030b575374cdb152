/*
 * Routes one decoded protobuf-net message to the handler that matches its concrete response type.
 * The single public method tests the message against a long series of response types. For each
 * type that matches, it casts the message and passes it to the method whose name is
 * syncServerDataFrom followed by that type name. The tests are independent if statements, not an
 * else-if chain, so every test runs on every call unless a handler throws, and a message matching
 * several tests would reach each matching handler in source order. A null message, or one of an
 * unlisted type, passes through without any call and without an error. The using directives bring
 * the per-feature message namespaces into scope, which is why every type name below resolves
 * without a namespace prefix.
 */
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using net.telderix.gecaoshoulie.mgameproto.beginger;
using net.telderix.gecaoshoulie.mgameproto.timelimitdiscount;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using net.telderix.gecaoshoulie.mgameproto.baptization;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.constellation;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.gecaoshoulie.mgameproto.chat;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.gecaoshoulie.mgameproto.startup;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.crud;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.arena;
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
using net.telderix.gecaoshoulie.mgameproto.guardbase;

namespace Telderix.Common
{
    public abstract partial class SyncServerDataEnable
    {
       /// <summary>
       /// Public entry point for a decoded server reply. The parameter is protobuf-net's
       /// IExtensible, the interface its generated message classes implement, so any decoded
       /// message can be passed in, but only the types tested below have any effect. The method
       /// returns nothing, so a caller cannot learn from it whether any block matched. Passing null
       /// is harmless: the is operator yields false for a null reference, so every test fails and
       /// control falls through to the end. The method reads and writes no fields of its own and
       /// keeps no record of what it has dispatched.
       /// </summary>
       public void syncServerDataFromProtoBufResponse(IExtensible resp)
        {
            // Each block is a standalone if. After a match the remaining tests still run, so every
            // call pays for one type test per block. Trace for a TaskFinishedTaskProtoBufResponse:
            // the first two tests fail, the third matches and calls its handler, and every later
            // test then runs and fails.
            if (resp is TaskGetTaskInProgressProtoBufResponse)
            {
                // The as cast cannot yield null here, because the is test above has just succeeded
                // on the same non-null reference. An as cast to a named class type is a reference
                // conversion, so response is the same object as resp, not a copy, and any change
                // the handler makes to it is visible through resp as well.
                TaskGetTaskInProgressProtoBufResponse response = resp as TaskGetTaskInProgressProtoBufResponse;
                // The handler name is syncServerDataFrom followed by the exact type name,
                // including its casing. Renaming a response type means renaming its handler and
                // updating the test, the cast and the call in this block together. From this
                // method the handler always receives a non-null message that already has its
                // concrete type.
                syncServerDataFromTaskGetTaskInProgressProtoBufResponse(response);
            }


            // Blocks for related types sit next to each other only for reading. Since every test
            // runs regardless, moving a block changes behaviour only if one message could satisfy
            // two of the tests.
            if (resp is TaskRequestingTaskProtoBufResponse)
            {
                TaskRequestingTaskProtoBufResponse response = resp as TaskRequestingTaskProtoBufResponse;
                // If a handler throws, the exception leaves this method at once and none of the
                // later tests run. For a message that matches a single block this makes no
                // difference, but it would skip any later block the same message also matched.
                syncServerDataFromTaskRequestingTaskProtoBufResponse(response);
            }


            // Whether one of the earlier tests matched has no influence here. This test depends
            // only on the runtime type of resp, which no block in this method changes.
            if (resp is TaskFinishedTaskProtoBufResponse)
            {
                TaskFinishedTaskProtoBufResponse response = resp as TaskFinishedTaskProtoBufResponse;
                syncServerDataFromTaskFinishedTaskProtoBufResponse(response);
            }


            // The is operator checks the runtime type, so a message held elsewhere as IExtensible
            // or object still reaches this block if its actual class is the one named. It also
            // succeeds for any subclass of the named type, so a derived message would be routed to
            // this handler too.
            if (resp is TaskTouchTaskTargetProtoBufResponse)
            {
                TaskTouchTaskTargetProtoBufResponse response = resp as TaskTouchTaskTargetProtoBufResponse;
                syncServerDataFromTaskTouchTaskTargetProtoBufResponse(response);
            }


            // This is the last of the Task-prefixed tests. After it the message is checked against
            // the BackPack-prefixed types, even when one of the Task blocks has already matched
            // and run.
            if (resp is TaskFetchAllCareerRewardProtoBufResponse)
            {
                TaskFetchAllCareerRewardProtoBufResponse response = resp as TaskFetchAllCareerRewardProtoBufResponse;
                syncServerDataFromTaskFetchAllCareerRewardProtoBufResponse(response);
            }

            // Start of the BackPack-prefixed responses. A full-list reply and each action reply
            // have their own type and their own handler, and this method never combines two
            // replies into one call.
            if (resp is BackPackGetBackPackListProtoBufResponse)
            {
                BackPackGetBackPackListProtoBufResponse response = resp as BackPackGetBackPackListProtoBufResponse;
                syncServerDataFromBackPackGetBackPackListProtoBufResponse(response);
            }

            // Trace for a BackPackSaleItemProtoBufResponse: every Task test fails and so does the
            // list test, this test matches, the handler runs with the cast message, and control
            // then continues into the use-item test and the rest of the method.
            if (resp is BackPackSaleItemProtoBufResponse)
            {
                BackPackSaleItemProtoBufResponse response = resp as BackPackSaleItemProtoBufResponse;
                syncServerDataFromBackPackSaleItemProtoBufResponse(response);
            }

            // Matched handlers are called synchronously. This method waits for each one to return
            // before it evaluates the next test, so a handler that blocks delays every later test
            // in the same call.
            if (resp is BackPackUseItemProtoBufResponse)
            {
                BackPackUseItemProtoBufResponse response = resp as BackPackUseItemProtoBufResponse;
                syncServerDataFromBackPackUseItemProtoBufResponse(response);
            }

            // The local named response is declared inside each block, so the same name can be
            // reused in every block. It goes out of scope at the closing brace and can never leak
            // into the following test.
            if (resp is BackPackConvertItemProtoBufResponse)
            {
                BackPackConvertItemProtoBufResponse response = resp as BackPackConvertItemProtoBufResponse;
                syncServerDataFromBackPackConvertItemProtoBufResponse(response);
            }
            if (resp is BackPackDecomposeProtoBufResponse)
            {
                BackPackDecomposeProtoBufResponse response = resp as BackPackDecomposeProtoBufResponse;
                syncServerDataFromBackPackDecomposeProtoBufResponse(response);
            }
            // Compose and decompose replies are separate types with separate handlers. Their
            // relative order only matters if one of them derives from the other.
            if (resp is BackPackComposeProtoBufResponse)
            {
                BackPackComposeProtoBufResponse response = resp as BackPackComposeProtoBufResponse;
                syncServerDataFromBackPackComposeProtoBufResponse(response);
            }

            // Type names here must match the generated message classes exactly. C# is case
            // sensitive, so a test written with different casing would name another type, and if
            // no such type exists the file fails to compile.
            if (resp is BackPackBuyItemProtoBufResponse)
            {
                BackPackBuyItemProtoBufResponse response = resp as BackPackBuyItemProtoBufResponse;
                syncServerDataFromBackPackBuyItemProtoBufResponse(response);
            }

            // Last BackPack block. A response type that exists among the messages but is not
            // listed in this method arrives here and leaves with no handler called and no sign
            // that it was ignored, so adding a new reply type needs a new block.
            if (resp is BackPackMergeItemProtoBufResponse)
            {
                BackPackMergeItemProtoBufResponse response = resp as BackPackMergeItemProtoBufResponse;
                syncServerDataFromBackPackMergeItemProtoBufResponse(response);
            }

            // Start of the TeamRaid-prefixed responses. Like every group, these blocks rely on one
            // of the using directives at the top to resolve the type names unqualified, and
            // removing that directive breaks compilation of the whole group.
            if (resp is TeamRaidCreateTeamProtoBufResponse)
            {
                TeamRaidCreateTeamProtoBufResponse response = resp as TeamRaidCreateTeamProtoBufResponse;
                syncServerDataFromTeamRaidCreateTeamProtoBufResponse(response);
            }

            // Trace for a TeamRaidDismissTeammateProtoBufResponse: all Task and BackPack tests
            // fail, the create-team test fails, this one matches, the cast yields the same object,
            // and its handler runs exactly once.
            if (resp is TeamRaidDismissTeammateProtoBufResponse)
            {
                TeamRaidDismissTeammateProtoBufResponse response = resp as TeamRaidDismissTeammateProtoBufResponse;
                syncServerDataFromTeamRaidDismissTeammateProtoBufResponse(response);
            }

            if (resp is TeamRaidJoinTeamProtoBufResponse)
            {
                TeamRaidJoinTeamProtoBufResponse response = resp as TeamRaidJoinTeamProtoBufResponse;
                syncServerDataFromTeamRaidJoinTeamProtoBufResponse(response);
            }

            // Every block repeats the same three steps of test, cast and call, with no check on
            // the message's fields. Any validation of the reply's contents, such as an error code,
            // is left entirely to the handler.
            if (resp is TeamRaidInviteTeamProtoBufResponse)
            {
                TeamRaidInviteTeamProtoBufResponse response = resp as TeamRaidInviteTeamProtoBufResponse;
                syncServerDataFromTeamRaidInviteTeamProtoBufResponse(response);
            }

            if (resp is TeamRaidActivateFightProtoBufResponse)
            {
                TeamRaidActivateFightProtoBufResponse response = resp as TeamRaidActivateFightProtoBufResponse;
                syncServerDataFromTeamRaidActivateFightProtoBufResponse(response);
            }

            // Activate-fight and accumulate-fight replies are distinct classes, so the is test for
            // one does not match the other unless one derives from it.
            if (resp is TeamRaidAccumulateFightProtoBufResponse)
            {
                TeamRaidAccumulateFightProtoBufResponse response = resp as TeamRaidAccumulateFightProtoBufResponse;
                syncServerDataFromTeamRaidAccumulateFightProtoBufResponse(response);
            }

            if (resp is TeamRaidGetAvailableTeamProtoBufResponse)
            {
                TeamRaidGetAvailableTeamProtoBufResponse response = resp as TeamRaidGetAvailableTeamProtoBufResponse;
                syncServerDataFromTeamRaidGetAvailableTeamProtoBufResponse(response);
            }

            // The method holds no lock. If it were called from several threads at once, handlers
            // could run concurrently, and any synchronisation of the state they touch would be up
            // to them.
            if (resp is TeamRaidSwitchAutoJoinModeProtoBufResponse)
            {
                TeamRaidSwitchAutoJoinModeProtoBufResponse response = resp as TeamRaidSwitchAutoJoinModeProtoBufResponse;
                syncServerDataFromTeamRaidSwitchAutoJoinModeProtoBufResponse(response);
            }

            if (resp is TeamRaidChangeMechasProtoBufResponse)
            {
                TeamRaidChangeMechasProtoBufResponse response = resp as TeamRaidChangeMechasProtoBufResponse;
                syncServerDataFromTeamRaidChangeMechasProtoBufResponse(response);
            }

            // A list reply and a single-item reply from the same group go to separate handlers.
            // The choice depends only on the message's class, never on how many entries it
            // carries, so an empty list is dispatched the same way as a full one.
            if (resp is TeamRaidGetRaidInfoListProtoBufResponse)
            {
                TeamRaidGetRaidInfoListProtoBufResponse response = resp as TeamRaidGetRaidInfoListProtoBufResponse;
                syncServerDataFromTeamRaidGetRaidInfoListProtoBufResponse(response);
            }

            if (resp is TeamRaidChangeRaidUnionIdProtoBufResponse)
            {
                TeamRaidChangeRaidUnionIdProtoBufResponse response = resp as TeamRaidChangeRaidUnionIdProtoBufResponse;
                syncServerDataFromTeamRaidChangeRaidUnionIdProtoBufResponse(response);
            }

            // Nothing here distinguishes a reply to the client's own request from a message the
            // server sends unprompted. Both are selected purely by their runtime type.
            if (resp is TeamRaidGetRobotListProtoBufResponse)
            {
                TeamRaidGetRobotListProtoBufResponse response = resp as TeamRaidGetRobotListProtoBufResponse;
                syncServerDataFromTeamRaidGetRobotListProtoBufResponse(response);
            }

            if (resp is TeamRaidGetPlayerNearByProtoBufResponse)
            {
                TeamRaidGetPlayerNearByProtoBufResponse response = resp as TeamRaidGetPlayerNearByProtoBufResponse;
                syncServerDataFromTeamRaidGetPlayerNearByProtoBufResponse(response);
            }

            // A repeated delivery of the same reply calls its handler again, because this method
            // keeps no memory of earlier calls. Any deduplication has to happen in the handler or
            // before this method is called.
            if (resp is TeamRaidQueryInviteStatusProtoBufResponse)
            {
                TeamRaidQueryInviteStatusProtoBufResponse response = resp as TeamRaidQueryInviteStatusProtoBufResponse;
                syncServerDataFromTeamRaidQueryInviteStatusProtoBufResponse(response);
            }

            if (resp is TeamRaidGetAvailableFellowsProtoBufResponse)
            {
                TeamRaidGetAvailableFellowsProtoBufResponse response = resp as TeamRaidGetAvailableFellowsProtoBufResponse;
                syncServerDataFromTeamRaidGetAvailableFellowsProtoBufResponse(response);
            }

            // Last TeamRaid block. Control continues into the ArmyGroup tests whether or not a
            // TeamRaid block matched.
            if (resp is TeamRaidMopUpProtoBufResponse)
            {
                TeamRaidMopUpProtoBufResponse response = resp as TeamRaidMopUpProtoBufResponse;
                syncServerDataFromTeamRaidMopUpProtoBufResponse(response);
            }

            // Start of the ArmyGroup-prefixed responses, the largest run of tests so far. Each one
            // costs a type check on every call, even for messages from unrelated groups.
            if (resp is ArmyGroupGetArmyGroupListProtoBufResponse)
            {
                ArmyGroupGetArmyGroupListProtoBufResponse response = resp as ArmyGroupGetArmyGroupListProtoBufResponse;
                syncServerDataFromArmyGroupGetArmyGroupListProtoBufResponse(response);
            }

            if (resp is ArmyGroupCreateArmyGroupProtoBufResponse)
            {
                ArmyGroupCreateArmyGroupProtoBufResponse response = resp as ArmyGroupCreateArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupCreateArmyGroupProtoBufResponse(response);
            }

            // Trace for an ArmyGroupQueryArmyGroupProtoBufResponse: every Task, BackPack and
            // TeamRaid test fails, the list and create tests fail, this test matches and its
            // handler runs, and all the later tests are still evaluated.
            if (resp is ArmyGroupQueryArmyGroupProtoBufResponse)
            {
                ArmyGroupQueryArmyGroupProtoBufResponse response = resp as ArmyGroupQueryArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupQueryArmyGroupProtoBufResponse(response);
            }

            if (resp is ArmyGroupApplyForArmyGroupProtoBufResponse)
            {
                ArmyGroupApplyForArmyGroupProtoBufResponse response = resp as ArmyGroupApplyForArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupApplyForArmyGroupProtoBufResponse(response);
            }

            // Apply and withdraw-application replies have separate handlers. This method does not
            // check that an apply reply arrived before the matching withdraw reply; it dispatches
            // them in whatever order they are passed in.
            if (resp is ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse)
            {
                ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse response = resp as ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupWithdrawApplicationArmyGroupProtoBufResponse(response);
            }

            if (resp is ArmyGroupGetArmyGroupHallInfoProtoBufResponse)
            {
                ArmyGroupGetArmyGroupHallInfoProtoBufResponse response = resp as ArmyGroupGetArmyGroupHallInfoProtoBufResponse;
                syncServerDataFromArmyGroupGetArmyGroupHallInfoProtoBufResponse(response);
            }

            // Hall-info and detail-info replies are separate types. If a refresh asks the server
            // for both, each arriving reply triggers its own handler in its own call.
            if (resp is ArmyGroupGetArmyGroupDetailInfoProtoBufResponse)
            {
                ArmyGroupGetArmyGroupDetailInfoProtoBufResponse response = resp as ArmyGroupGetArmyGroupDetailInfoProtoBufResponse;
                syncServerDataFromArmyGroupGetArmyGroupDetailInfoProtoBufResponse(response);
            }


            if (resp is ArmyGroupGetArmyGroupMemberListProtoBufResponse)
            {
                ArmyGroupGetArmyGroupMemberListProtoBufResponse response = resp as ArmyGroupGetArmyGroupMemberListProtoBufResponse;
                syncServerDataFromArmyGroupGetArmyGroupMemberListProtoBufResponse(response);
            }

            // The exit reply is dispatched like any other. This method does not react to it by
            // skipping the remaining tests or clearing anything itself; whatever leaving the group
            // implies happens in its handler.
            if (resp is ArmyGroupExitArmyGroupProtoBufResponse)
            {
                ArmyGroupExitArmyGroupProtoBufResponse response = resp as ArmyGroupExitArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupExitArmyGroupProtoBufResponse(response);
            }

            if (resp is ArmyGroupGetApplyArmyGroupListProtoBufResponse)
            {
                ArmyGroupGetApplyArmyGroupListProtoBufResponse response = resp as ArmyGroupGetApplyArmyGroupListProtoBufResponse;
                syncServerDataFromArmyGroupGetApplyArmyGroupListProtoBufResponse(response);
            }

            // Editing the notice produces a reply handled by its own method. Because response is
            // the same object as resp, the handler works on the decoded message directly rather
            // than on a copy made here.
            if (resp is ArmyGroupEditArmyGroupNoticeProtoBufResponse)
            {
                ArmyGroupEditArmyGroupNoticeProtoBufResponse response = resp as ArmyGroupEditArmyGroupNoticeProtoBufResponse;
                syncServerDataFromArmyGroupEditArmyGroupNoticeProtoBufResponse(response);
            }

            if (resp is ArmyGroupDisbandArmyGroupProtoBufResponse)
            {
                ArmyGroupDisbandArmyGroupProtoBufResponse response = resp as ArmyGroupDisbandArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupDisbandArmyGroupProtoBufResponse(response);
            }

            // Disband and withdraw-disband are separate types, so an undo reply never reaches the
            // disband handler unless its class derives from the disband type.
            if (resp is ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse)
            {
                ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse response = resp as ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupWithdrawDisbandArmyGroupProtoBufResponse(response);
            }

            if (resp is ArmyGroupKickOutArmyGroupMemberProtoBufResponse)
            {
                ArmyGroupKickOutArmyGroupMemberProtoBufResponse response = resp as ArmyGroupKickOutArmyGroupMemberProtoBufResponse;
                syncServerDataFromArmyGroupKickOutArmyGroupMemberProtoBufResponse(response);
            }

            // Promotion, relieve-duty and kick-out replies each have their own block. The tests
            // between them are order-independent because each message has a single runtime class.
            if (resp is ArmyGroupPromotionArmyGroupMemberProtoBufResponse)
            {
                ArmyGroupPromotionArmyGroupMemberProtoBufResponse response = resp as ArmyGroupPromotionArmyGroupMemberProtoBufResponse;
                syncServerDataFromArmyGroupPromotionArmyGroupMemberProtoBufResponse(response);
            }

            if (resp is ArmyGroupAcceptArmyGroupApplicationProtoBufResponse)
            {
                ArmyGroupAcceptArmyGroupApplicationProtoBufResponse response = resp as ArmyGroupAcceptArmyGroupApplicationProtoBufResponse;
                syncServerDataFromArmyGroupAcceptArmyGroupApplicationProtoBufResponse(response);
            }

            // Discarding one application and discarding all of them are separate reply types with
            // separate handlers, so a bulk discard reaches only its bulk handler and not the
            // single-item handler once per entry.
            if (resp is ArmyGroupDiscardArmyGroupApplicationProtoBufResponse)
            {
                ArmyGroupDiscardArmyGroupApplicationProtoBufResponse response = resp as ArmyGroupDiscardArmyGroupApplicationProtoBufResponse;
                syncServerDataFromArmyGroupDiscardArmyGroupApplicationProtoBufResponse(response);
            }

            if (resp is ArmyGroupSettingArmyGroupConditionProtoBufResponse)
            {
                ArmyGroupSettingArmyGroupConditionProtoBufResponse response = resp as ArmyGroupSettingArmyGroupConditionProtoBufResponse;
                syncServerDataFromArmyGroupSettingArmyGroupConditionProtoBufResponse(response);
            }


            // The bulk-discard test sits after the condition-setting test only by layout. No block
            // here depends on a previous block having run.
            if (resp is ArmyGroupDiscardAllApplicationProtoBufResponse)
            {
                ArmyGroupDiscardAllApplicationProtoBufResponse response = resp as ArmyGroupDiscardAllApplicationProtoBufResponse;
                syncServerDataFromArmyGroupDiscardAllApplicationProtoBufResponse(response);
            }

            if (resp is ArmyGroupRelieveDutyProtoBufResponse)
            {
                ArmyGroupRelieveDutyProtoBufResponse response = resp as ArmyGroupRelieveDutyProtoBufResponse;
                syncServerDataFromArmyGroupRelieveDutyProtoBufResponse(response);
            }

            // Start of the merge-related ArmyGroup replies. They are ordinary tests in the same
            // flat sequence as the rest; nothing groups them at runtime.
            if (resp is ArmyGroupGetArmyGroupListForMergeProtoBufResponse)
            {
                ArmyGroupGetArmyGroupListForMergeProtoBufResponse response = resp as ArmyGroupGetArmyGroupListForMergeProtoBufResponse;
                syncServerDataFromArmyGroupGetArmyGroupListForMergeProtoBufResponse(response);
            }

            if (resp is ArmyGroupApplyMergeProtoBufResponse)
            {
                ArmyGroupApplyMergeProtoBufResponse response = resp as ArmyGroupApplyMergeProtoBufResponse;
                syncServerDataFromArmyGroupApplyMergeProtoBufResponse(response);
            }

            // Trace for an ArmyGroupWithdrawMergeApplicationProtoBufResponse: the merge-list and
            // apply-merge tests just above fail, this test matches, and its handler receives the
            // same instance that was passed to the method.
            if (resp is ArmyGroupWithdrawMergeApplicationProtoBufResponse)
            {
                ArmyGroupWithdrawMergeApplicationProtoBufResponse response = resp as ArmyGroupWithdrawMergeApplicationProtoBufResponse;
                syncServerDataFromArmyGroupWithdrawMergeApplicationProtoBufResponse(response);
            }

            if (resp is ArmyGroupGetMergeApplicationListProtoBufResponse)
            {
                ArmyGroupGetMergeApplicationListProtoBufResponse response = resp as ArmyGroupGetMergeApplicationListProtoBufResponse;
                syncServerDataFromArmyGroupGetMergeApplicationListProtoBufResponse(response);
            }

            // Accepting and discarding a merge application reach different handlers. An error
            // reply of either type still goes to that type's handler, since this method never
            // looks inside the message.
            if (resp is ArmyGroupAcceptMergeApplicationProtoBufResponse)
            {
                ArmyGroupAcceptMergeApplicationProtoBufResponse response = resp as ArmyGroupAcceptMergeApplicationProtoBufResponse;
                syncServerDataFromArmyGroupAcceptMergeApplicationProtoBufResponse(response);
            }

            if (resp is ArmyGroupDiscardMergeApplicationProtoBufResponse)
            {
                ArmyGroupDiscardMergeApplicationProtoBufResponse response = resp as ArmyGroupDiscardMergeApplicationProtoBufResponse;
                syncServerDataFromArmyGroupDiscardMergeApplicationProtoBufResponse(response);
            }


            // Discard-all and the single discard above are separate classes, so a discard-all
            // reply runs one handler once.
            if (resp is ArmyGroupDiscardAllMergeApplicationProtoBufResponse)
            {
                ArmyGroupDiscardAllMergeApplicationProtoBufResponse response = resp as ArmyGroupDiscardAllMergeApplicationProtoBufResponse;
                syncServerDataFromArmyGroupDiscardAllMergeApplicationProtoBufResponse(response);
            }

            if (resp is ArmyGroupCheckMergeProtoBufResponse)
            {
                ArmyGroupCheckMergeProtoBufResponse response = resp as ArmyGroupCheckMergeProtoBufResponse;
                syncServerDataFromArmyGroupCheckMergeProtoBufResponse(response);
            }

            // Invite and accept-all replies continue the same flat sequence. Adding another
            // ArmyGroup reply means inserting one more block of the same shape anywhere in the
            // method, with the type name spelled identically in the test, the cast and the handler
            // name.
            if (resp is ArmyGroupInviteJoinArmyGroupProtoBufResponse)
            {
                ArmyGroupInviteJoinArmyGroupProtoBufResponse response = resp as ArmyGroupInviteJoinArmyGroupProtoBufResponse;
                syncServerDataFromArmyGroupInviteJoinArmyGroupProtoBufResponse(response);
            }

            if (resp is ArmyGroupAcceptAllGroupApplicationProtoBufResponse)
            {
                ArmyGroupAcceptAllGroupApplicationProtoBufResponse response = resp as ArmyGroupAcceptAllGroupApplicationProtoBufResponse;
                syncServerDataFromArmyGroupAcceptAllGroupApplicationProtoBufResponse(response);
            }


            // Worship list, worship action and worship record replies are three separate types,
            // each routed to the handler that carries its exact name.
            if (resp is ArmyGroupGetWorshipListProtoBufResponse)
            {
                ArmyGroupGetWorshipListProtoBufResponse response = resp as ArmyGroupGetWorshipListProtoBufResponse;
                syncServerDataFromArmyGroupGetWorshipListProtoBufResponse(response);
            }

            if (resp is ArmyGroupDoWorshipProtoBufResponse)
            {
                ArmyGroupDoWorshipProtoBufResponse response = resp as ArmyGroupDoWorshipProtoBufResponse;
                syncServerDataFromArmyGroupDoWorshipProtoBufResponse(response);
            }

            if (resp is ArmyGroupGetWorshipRecordListProtoBufResponse)
            {
                ArmyGroupGetWorshipRecordListProtoBufResponse response = resp as ArmyGroupGetWorshipRecordListProtoBufResponse;
                syncServerDataFromArmyGroupGetWorshipRecordListProtoBufResponse(response);
            }

            // Contribution info and the contribution action are separate replies. After the
            // action's block the message is still tested against every later group.
            if (resp is ArmyGroupGetContributionInfoProtoBufResponse)
            {
                ArmyGroupGetContributionInfoProtoBufResponse response = resp as ArmyGroupGetContributionInfoProtoBufResponse;
                syncServerDataFromArmyGroupGetContributionInfoProtoBufResponse(response);
            }

            // Last ArmyGroup block. Whatever happened in the ArmyGroup tests, control moves on to
            // the Activity-prefixed tests.
            if (resp is ArmyGroupDoContributionProtoBufResponse)
            {
                ArmyGroupDoContributionProtoBufResponse response = resp as ArmyGroupDoContributionProtoBufResponse;
                syncServerDataFromArmyGroupDoContributionProtoBufResponse(response);
            }

            // Start of the Activity-prefixed responses. Several of these type names mix casing
            // after the prefix, and each handler name copies that casing exactly, so the test, the
            // cast and the call must stay spelled the same.
            if (resp is ActivityFirstChargeProtoBufResponse)
            {
                ActivityFirstChargeProtoBufResponse response = resp as ActivityFirstChargeProtoBufResponse;
                syncServerDataFromActivityFirstChargeProtoBufResponse(response);
            }

            if (resp is ActivityGetFirstChargeListProtoBufResponse)
            {
                ActivityGetFirstChargeListProtoBufResponse response = resp as ActivityGetFirstChargeListProtoBufResponse;
                syncServerDataFromActivityGetFirstChargeListProtoBufResponse(response);
            }


            // Info replies and pick-up replies for the same feature are separate types, so
            // fetching the info and claiming a reward reach different handlers even within one
            // screen's work.
            if (resp is ActivityGetGrowFundInfoProtoBufResponse)
            {
                ActivityGetGrowFundInfoProtoBufResponse response = resp as ActivityGetGrowFundInfoProtoBufResponse;
                syncServerDataFromActivityGetGrowFundInfoProtoBufResponse(response);
            }

            if (resp is ActivityPickUpGrowFundRewardProtoBufResponse)
            {
                ActivityPickUpGrowFundRewardProtoBufResponse response = resp as ActivityPickUpGrowFundRewardProtoBufResponse;
                syncServerDataFromActivityPickUpGrowFundRewardProtoBufResponse(response);
            }


            // Trace for an ActivityBuyGrowFundProtoBufResponse: the info and pick-up tests just
            // above fail, this test matches, and its handler runs once before the month-card tests
            // are evaluated.
            if (resp is ActivityBuyGrowFundProtoBufResponse)
            {
                ActivityBuyGrowFundProtoBufResponse response = resp as ActivityBuyGrowFundProtoBufResponse;
                syncServerDataFromActivityBuyGrowFundProtoBufResponse(response);
            }

            if (resp is ActivityGetMonthCardInfoProtoBufResponse)
            {
                ActivityGetMonthCardInfoProtoBufResponse response = resp as ActivityGetMonthCardInfoProtoBufResponse;
                syncServerDataFromActivityGetMonthCardInfoProtoBufResponse(response);
            }

            if (resp is ActivityPickUpMonthCardInfoRewardProtoBufResponse)
            {
                ActivityPickUpMonthCardInfoRewardProtoBufResponse response = resp as ActivityPickUpMonthCardInfoRewardProtoBufResponse;
                syncServerDataFromActivityPickUpMonthCardInfoRewardProtoBufResponse(response);
            }

            // The lower-case letter after the prefix in this type name is part of the name, and
            // the handler name repeats it. A casing change in the generated class has to be
            // mirrored in both places, or the file no longer compiles.
            if (resp is ActivitygetAvailableActivityListProtoBufResponse)
            {
                ActivitygetAvailableActivityListProtoBufResponse response = resp as ActivitygetAvailableActivityListProtoBufResponse;
                syncServerDataFromActivitygetAvailableActivityListProtoBufResponse(response);
            }

            if (resp is ActivityfetchAvailableActivityRewardProtoBufResponse)
            {
                ActivityfetchAvailableActivityRewardProtoBufResponse response = resp as ActivityfetchAvailableActivityRewardProtoBufResponse;
                syncServerDataFromActivityfetchAvailableActivityRewardProtoBufResponse(response);
            }


            // A specific-activity info reply has its own block, separate from the
            // available-activity list reply above, so the two replies never share a handler.
            if (resp is ActivitygetSpecificActivityInfoProtoBufResponse)
            {
                ActivitygetSpecificActivityInfoProtoBufResponse response = resp as ActivitygetSpecificActivityInfoProtoBufResponse;
                syncServerDataFromActivitygetSpecificActivityInfoProtoBufResponse(response);
            }


            // The gift-pack-with-code reply is dispatched like any reward reply. This method
            // neither inspects nor records the code or the outcome; it only hands the typed
            // message on.
            if (resp is ActivityFetchGiftPackWithCodeProtoBufResponse)
            {
                ActivityFetchGiftPackWithCodeProtoBufResponse response = resp as ActivityFetchGiftPackWithCodeProtoBufResponse;
                syncServerDataFromActivityFetchGiftPackWithCodeProtoBufResponse(response);
            }

            if (resp is ActivityPickUpFaceBookFollowRewardProtoBufResponse)
            {
                ActivityPickUpFaceBookFollowRewardProtoBufResponse response = resp as ActivityPickUpFaceBookFollowRewardProtoBufResponse;
                syncServerDataFromActivityPickUpFaceBookFollowRewardProtoBufResponse(response);
            }

            if (resp is ActivityPickUpFaceBookCommentRewardProtoBufResponse)
            {
                ActivityPickUpFaceBookCommentRewardProtoBufResponse response = resp as ActivityPickUpFaceBookCommentRewardProtoBufResponse;
                syncServerDataFromActivityPickUpFaceBookCommentRewardProtoBufResponse(response);
            }

            // Each reward-claim reply type has a dedicated handler, and nothing here prevents the
            // same claim reply from being handled twice if it is passed in twice.
            if (resp is ActivityPickUpTestRewardProtoBufResponse)
            {
                ActivityPickUpTestRewardProtoBufResponse response = resp as ActivityPickUpTestRewardProtoBufResponse;
                syncServerDataFromActivityPickUpTestRewardProtoBufResponse(response);
            }

            if (resp is ActivityInputInviteCodeProtoBufResponse)
            {
                ActivityInputInviteCodeProtoBufResponse response = resp as ActivityInputInviteCodeProtoBufResponse;
                syncServerDataFromActivityInputInviteCodeProtoBufResponse(response);
            }

            // Entering an invite code and picking up its reward are separate replies, handled in
            // separate calls in whatever order they arrive.
            if (resp is ActivityPickInviteCodeRewardProtoBufResponse)
            {
                ActivityPickInviteCodeRewardProtoBufResponse response = resp as ActivityPickInviteCodeRewardProtoBufResponse;
                syncServerDataFromActivityPickInviteCodeRewardProtoBufResponse(response);
            }

            if (resp is ActivityGetDownloadRewardInfoProtoBufResponse)
            {
                ActivityGetDownloadRewardInfoProtoBufResponse response = resp as ActivityGetDownloadRewardInfoProtoBufResponse;
                syncServerDataFromActivityGetDownloadRewardInfoProtoBufResponse(response);
            }


            // Last Activity block; the download-reward info and fetch replies are separate types,
            // like the other info and fetch pairs in this group.
            if (resp is ActivityFetchDownloadRewardProtoBufResponse)
            {
                ActivityFetchDownloadRewardProtoBufResponse response = resp as ActivityFetchDownloadRewardProtoBufResponse;
                syncServerDataFromActivityFetchDownloadRewardProtoBufResponse(response);
            }

            // Start of the UserInfo-prefixed responses. The nickname, appearance and password
            // replies all take the same path: test, same-object cast, call.
            if (resp is UserInfochangeNickProtoBufResponse)
            {
                UserInfochangeNickProtoBufResponse response = resp as UserInfochangeNickProtoBufResponse;
                syncServerDataFromUserInfochangeNickProtoBufResponse(response);
            }

            if (resp is UserInfochangeApperanceProtoBufResponse)
            {
                UserInfochangeApperanceProtoBufResponse response = resp as UserInfochangeApperanceProtoBufResponse;
                syncServerDataFromUserInfochangeApperanceProtoBufResponse(response);
            }

            // A random-nickname reply and a change-nickname reply are separate types. Receiving a
            // suggested name here does not by itself call the change handler.
            if (resp is UserInfoRandomNickProtoBufResponse)
            {
                UserInfoRandomNickProtoBufResponse response = resp as UserInfoRandomNickProtoBufResponse;
                syncServerDataFromUserInfoRandomNickProtoBufResponse(response);
            }

            if (resp is UserInfoUpgradeRankProtoBufResponse)
            {
                UserInfoUpgradeRankProtoBufResponse response = resp as UserInfoUpgradeRankProtoBufResponse;
                syncServerDataFromUserInfoUpgradeRankProtoBufResponse(response);
            }

            // Apply-to-reset and change-password replies go to separate handlers. No message
            // content is examined or logged by this method.
            if (resp is UserInfoapplyResetPwdProtoBufResponse)
            {
                UserInfoapplyResetPwdProtoBufResponse response = resp as UserInfoapplyResetPwdProtoBufResponse;
                syncServerDataFromUserInfoapplyResetPwdProtoBufResponse(response);
            }

            if (resp is UserInfochangePwdProtoBufResponse)
            {
                UserInfochangePwdProtoBufResponse response = resp as UserInfochangePwdProtoBufResponse;
                syncServerDataFromUserInfochangePwdProtoBufResponse(response);
            }

            // The player-info reply is one of many types tested on every call. Its position gives
            // it no priority: it is reached only after all earlier tests have been evaluated.
            if (resp is UserInfogetPlayerInfoProtoBufResponse)
            {
                UserInfogetPlayerInfoProtoBufResponse response = resp as UserInfogetPlayerInfoProtoBufResponse;
                syncServerDataFromUserInfogetPlayerInfoProtoBufResponse(response);
            }

            if (resp is UserInfoLevelUpProtoBufResponse)
            {
                UserInfoLevelUpProtoBufResponse response = resp as UserInfoLevelUpProtoBufResponse;
                syncServerDataFromUserInfoLevelUpProtoBufResponse(response);
            }


            // Last UserInfo block. A message matched here still goes through every later test
            // before the method returns.
            if (resp is UserInfoGetMechaLeaderInfoProtoBufResponse)
            {
                UserInfoGetMechaLeaderInfoProtoBufResponse response = resp as UserInfoGetMechaLeaderInfoProtoBufResponse;
                syncServerDataFromUserInfoGetMechaLeaderInfoProtoBufResponse(response);
            }

            // Start of the Beginger-prefixed responses. The prefix is used as it stands in both
            // the type names and the handler names, and it must stay identical in the two.
            if (resp is BegingerGetBeginnerRewardInfoProtoBufResponse)
            {
                BegingerGetBeginnerRewardInfoProtoBufResponse response = resp as BegingerGetBeginnerRewardInfoProtoBufResponse;
                syncServerDataFromBegingerGetBeginnerRewardInfoProtoBufResponse(response);
            }


            if (resp is BegingerFetchBeginnerRewardProtoBufResponse)
            {
                BegingerFetchBeginnerRewardProtoBufResponse response = resp as BegingerFetchBeginnerRewardProtoBufResponse;
                syncServerDataFromBegingerFetchBeginnerRewardProtoBufResponse(response);
            }

            if (resp is BegingerFetchBeginnerPointsRewardProtoBufResponse)
            {
                BegingerFetchBeginnerPointsRewardProtoBufResponse response = resp as BegingerFetchBeginnerPointsRewardProtoBufResponse;
                syncServerDataFromBegingerFetchBeginnerPointsRewardProtoBufResponse(response);
            }

            if (resp is BegingerBuyBeginnerUpGoodProtoBufResponse)
            {
                BegingerBuyBeginnerUpGoodProtoBufResponse response = resp as BegingerBuyBeginnerUpGoodProtoBufResponse;
                syncServerDataFromBegingerBuyBeginnerUpGoodProtoBufResponse(response);
            }

            // This seven-day login reply type differs from the SevenDayLogin-prefixed types tested
            // further down. Each is a separate class with its own handler, so a reply of this type
            // never reaches the later handlers unless it derives from one of their types.
            if (resp is BegingerPickUpSevenDayLoginRewardProtoBufResponse)
            {
                BegingerPickUpSevenDayLoginRewardProtoBufResponse response = resp as BegingerPickUpSevenDayLoginRewardProtoBufResponse;
                syncServerDataFromBegingerPickUpSevenDayLoginRewardProtoBufResponse(response);
            }


            // Pick-up and fetch-up seven-day replies are separate types, each routed to its own
            // handler.
            if (resp is BegingerFetchUpSevenDayLoginRewardProtoBufResponse)
            {
                BegingerFetchUpSevenDayLoginRewardProtoBufResponse response = resp as BegingerFetchUpSevenDayLoginRewardProtoBufResponse;
                syncServerDataFromBegingerFetchUpSevenDayLoginRewardProtoBufResponse(response);
            }

            if (resp is BegingerGetSevenDayLoginInfoProtoBufResponse)
            {
                BegingerGetSevenDayLoginInfoProtoBufResponse response = resp as BegingerGetSevenDayLoginInfoProtoBufResponse;
                syncServerDataFromBegingerGetSevenDayLoginInfoProtoBufResponse(response);
            }

            // Start of the TimeLimitDiscount-prefixed responses. Open, pick-up and info replies
            // have one block each, and the order among them carries no meaning.
            if (resp is TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse)
            {
                TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse response = resp as TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse;
                syncServerDataFromTimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse(response);
            }

            if (resp is TimeLimitDiscountpickUpRewardProtoBufResponse)
            {
                TimeLimitDiscountpickUpRewardProtoBufResponse response = resp as TimeLimitDiscountpickUpRewardProtoBufResponse;
                syncServerDataFromTimeLimitDiscountpickUpRewardProtoBufResponse(response);
            }

            // Last TimeLimitDiscount block. The info reply is tested after the action replies, but
            // that order does not affect which handler runs.
            if (resp is TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse)
            {
                TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse response = resp as TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse;
                syncServerDataFromTimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse(response);
            }


            // Start of the RankingSeason-prefixed responses. They are unrelated to the
            // Ranking-prefixed types tested later, and each set reaches only its own handlers.
            if (resp is RankingSeasonGetRankingSeasonInfoProtoBufResponse)
            {
                RankingSeasonGetRankingSeasonInfoProtoBufResponse response = resp as RankingSeasonGetRankingSeasonInfoProtoBufResponse;
                syncServerDataFromRankingSeasonGetRankingSeasonInfoProtoBufResponse(response);
            }


            if (resp is RankingSeasonGetRankingListProtoBufResponse)
            {
                RankingSeasonGetRankingListProtoBufResponse response = resp as RankingSeasonGetRankingListProtoBufResponse;
                syncServerDataFromRankingSeasonGetRankingListProtoBufResponse(response);
            }

            // World, season and daily ranking lists are three separate reply types. An empty list
            // is dispatched just like a full one, because only the message's class is checked.
            if (resp is RankingSeasonGetWorldRankingListProtoBufResponse)
            {
                RankingSeasonGetWorldRankingListProtoBufResponse response = resp as RankingSeasonGetWorldRankingListProtoBufResponse;
                syncServerDataFromRankingSeasonGetWorldRankingListProtoBufResponse(response);
            }

            if (resp is RankingSeasonGetDailyRankingListProtoBufResponse)
            {
                RankingSeasonGetDailyRankingListProtoBufResponse response = resp as RankingSeasonGetDailyRankingListProtoBufResponse;
                syncServerDataFromRankingSeasonGetDailyRankingListProtoBufResponse(response);
            }


            // Start-match and cancel-match replies have separate handlers. This method does not
            // track whether a match is in progress, so a cancel reply is dispatched even if no
            // start reply was seen.
            if (resp is RankingSeasonStartMatchProtoBufResponse)
            {
                RankingSeasonStartMatchProtoBufResponse response = resp as RankingSeasonStartMatchProtoBufResponse;
                syncServerDataFromRankingSeasonStartMatchProtoBufResponse(response);
            }


            if (resp is RankingSeasonCancelMatchProtoBufResponse)
            {
                RankingSeasonCancelMatchProtoBufResponse response = resp as RankingSeasonCancelMatchProtoBufResponse;
                syncServerDataFromRankingSeasonCancelMatchProtoBufResponse(response);
            }


            // The result-report reply is handled like any other. A handler that throws here would
            // stop the method before the reward pick-up tests below, though a single message only
            // matches one of them in any case.
            if (resp is RankingSeasonReportPkResultProtoBufResponse)
            {
                RankingSeasonReportPkResultProtoBufResponse response = resp as RankingSeasonReportPkResultProtoBufResponse;
                syncServerDataFromRankingSeasonReportPkResultProtoBufResponse(response);
            }

            if (resp is RankingSeasonPickUpDanRewardProtoBufResponse)
            {
                RankingSeasonPickUpDanRewardProtoBufResponse response = resp as RankingSeasonPickUpDanRewardProtoBufResponse;
                syncServerDataFromRankingSeasonPickUpDanRewardProtoBufResponse(response);
            }

            if (resp is RankingSeasonPickUpDailyRewardProtoBufResponse)
            {
                RankingSeasonPickUpDailyRewardProtoBufResponse response = resp as RankingSeasonPickUpDailyRewardProtoBufResponse;
                syncServerDataFromRankingSeasonPickUpDailyRewardProtoBufResponse(response);
            }

            // Last RankingSeason block. The dan, daily and season reward replies each reach their
            // own handler.
            if (resp is RankingSeasonPickUpSeasonRewardProtoBufResponse)
            {
                RankingSeasonPickUpSeasonRewardProtoBufResponse response = resp as RankingSeasonPickUpSeasonRewardProtoBufResponse;
                syncServerDataFromRankingSeasonPickUpSeasonRewardProtoBufResponse(response);
            }

            // Start of the Baptization-prefixed responses. Junior and senior replies are separate
            // classes, so the junior test does not catch senior replies unless the senior class
            // derives from the junior one.
            if (resp is BaptizationJuniorBaptizeProtoBufResponse)
            {
                BaptizationJuniorBaptizeProtoBufResponse response = resp as BaptizationJuniorBaptizeProtoBufResponse;
                syncServerDataFromBaptizationJuniorBaptizeProtoBufResponse(response);
            }

            if (resp is BaptizationSeniorBaptizeProtoBufResponse)
            {
                BaptizationSeniorBaptizeProtoBufResponse response = resp as BaptizationSeniorBaptizeProtoBufResponse;
                syncServerDataFromBaptizationSeniorBaptizeProtoBufResponse(response);
            }


            // Using and deleting the current plan are separate replies. The differing casing after
            // the prefix in these two type names is copied into their handler names.
            if (resp is BaptizationUseCurrentBaptizationPlanProtoBufResponse)
            {
                BaptizationUseCurrentBaptizationPlanProtoBufResponse response = resp as BaptizationUseCurrentBaptizationPlanProtoBufResponse;
                syncServerDataFromBaptizationUseCurrentBaptizationPlanProtoBufResponse(response);
            }

            if (resp is BaptizationdeleteCurrentBaptizationPlanProtoBufResponse)
            {
                BaptizationdeleteCurrentBaptizationPlanProtoBufResponse response = resp as BaptizationdeleteCurrentBaptizationPlanProtoBufResponse;
                syncServerDataFromBaptizationdeleteCurrentBaptizationPlanProtoBufResponse(response);
            }

            // Start of the DestroyRebel-prefixed responses. Base info and the two ranking replies
            // are separate types, each with its own handler.
            if (resp is DestroyRebelGetBaseInfoProtoBufResponse)
            {
                DestroyRebelGetBaseInfoProtoBufResponse response = resp as DestroyRebelGetBaseInfoProtoBufResponse;
                syncServerDataFromDestroyRebelGetBaseInfoProtoBufResponse(response);
            }

            if (resp is DestroyRebelGetGroupRankingProtoBufResponse)
            {
                DestroyRebelGetGroupRankingProtoBufResponse response = resp as DestroyRebelGetGroupRankingProtoBufResponse;
                syncServerDataFromDestroyRebelGetGroupRankingProtoBufResponse(response);
            }

            if (resp is DestroyRebelGetGroupMemberRankingProtoBufResponse)
            {
                DestroyRebelGetGroupMemberRankingProtoBufResponse response = resp as DestroyRebelGetGroupMemberRankingProtoBufResponse;
                syncServerDataFromDestroyRebelGetGroupMemberRankingProtoBufResponse(response);
            }

            // Paying for a refresh and the later rebel-list update are separate replies. This
            // method does not link them; each is handled when it is passed in.
            if (resp is DestroyRebelPayForRefreshRebelProtoBufResponse)
            {
                DestroyRebelPayForRefreshRebelProtoBufResponse response = resp as DestroyRebelPayForRefreshRebelProtoBufResponse;
                syncServerDataFromDestroyRebelPayForRefreshRebelProtoBufResponse(response);
            }


            if (resp is DestroyRebelCheckFightStatusProtoBufResponse)
            {
                DestroyRebelCheckFightStatusProtoBufResponse response = resp as DestroyRebelCheckFightStatusProtoBufResponse;
                syncServerDataFromDestroyRebelCheckFightStatusProtoBufResponse(response);
            }

            // Trace for a DestroyRebelStartFightProtoBufResponse: all earlier groups fail, the
            // check-fight-status test just above fails, this test matches, and its handler runs
            // before the fight-report test is evaluated.
            if (resp is DestroyRebelStartFightProtoBufResponse)
            {
                DestroyRebelStartFightProtoBufResponse response = resp as DestroyRebelStartFightProtoBufResponse;
                syncServerDataFromDestroyRebelStartFightProtoBufResponse(response);
            }

            if (resp is DestroyRebelFightReportProtoBufResponse)
            {
                DestroyRebelFightReportProtoBufResponse response = resp as DestroyRebelFightReportProtoBufResponse;
                syncServerDataFromDestroyRebelFightReportProtoBufResponse(response);
            }

            if (resp is DestroyRebelUpdateRebelListProtoBufResponse)
            {
                DestroyRebelUpdateRebelListProtoBufResponse response = resp as DestroyRebelUpdateRebelListProtoBufResponse;
                syncServerDataFromDestroyRebelUpdateRebelListProtoBufResponse(response);
            }

            // Last DestroyRebel block. A quit reply is dispatched without any check on whether a
            // start reply was seen before it.
            if (resp is DestroyRebelQuitFightProtoBufResponse)
            {
                DestroyRebelQuitFightProtoBufResponse response = resp as DestroyRebelQuitFightProtoBufResponse;
                syncServerDataFromDestroyRebelQuitFightProtoBufResponse(response);
            }

            // Start of the Equip-prefixed responses. List and per-item replies reach separate
            // handlers, and this method never updates equipment data itself.
            if (resp is EquipGetEquipmentListProtoBufResponse)
            {
                EquipGetEquipmentListProtoBufResponse response = resp as EquipGetEquipmentListProtoBufResponse;
                syncServerDataFromEquipGetEquipmentListProtoBufResponse(response);
            }

            if (resp is EquipGetEquipByMechaIdProtoBufResponse)
            {
                EquipGetEquipByMechaIdProtoBufResponse response = resp as EquipGetEquipByMechaIdProtoBufResponse;
                syncServerDataFromEquipGetEquipByMechaIdProtoBufResponse(response);
            }

            // Mount and unmount replies are separate classes, so a mount reply never reaches the
            // unmount handler here unless one type derives from the other.
            if (resp is EquipMountEquipmentProtoBufResponse)
            {
                EquipMountEquipmentProtoBufResponse response = resp as EquipMountEquipmentProtoBufResponse;
                syncServerDataFromEquipMountEquipmentProtoBufResponse(response);
            }

            if (resp is EquipUnMountEquipmentProtoBufResponse)
            {
                EquipUnMountEquipmentProtoBufResponse response = resp as EquipUnMountEquipmentProtoBufResponse;
                syncServerDataFromEquipUnMountEquipmentProtoBufResponse(response);
            }

            if (resp is EquipEquipmentLevelUpProtoBufResponse)
            {
                EquipEquipmentLevelUpProtoBufResponse response = resp as EquipEquipmentLevelUpProtoBufResponse;
                syncServerDataFromEquipEquipmentLevelUpProtoBufResponse(response);
            }

            // Single and batch star level-up replies are separate types. A batch reply runs its
            // batch handler once, not the single handler once per slot.
            if (resp is EquipSlotStarLevelUpProtoBufResponse)
            {
                EquipSlotStarLevelUpProtoBufResponse response = resp as EquipSlotStarLevelUpProtoBufResponse;
                syncServerDataFromEquipSlotStarLevelUpProtoBufResponse(response);
            }

            if (resp is EquipBreakEquipmentProtoBufResponse)
            {
                EquipBreakEquipmentProtoBufResponse response = resp as EquipBreakEquipmentProtoBufResponse;
                syncServerDataFromEquipBreakEquipmentProtoBufResponse(response);
            }

            if (resp is EquipGoAdvanceEquipmentProtoBufResponse)
            {
                EquipGoAdvanceEquipmentProtoBufResponse response = resp as EquipGoAdvanceEquipmentProtoBufResponse;
                syncServerDataFromEquipGoAdvanceEquipmentProtoBufResponse(response);
            }

            // The batch block sits after the break and advance tests only by layout. Every Equip
            // test is evaluated for every message regardless of which one matches.
            if (resp is EquipSlotStarLevelUpBatchProtoBufResponse)
            {
                EquipSlotStarLevelUpBatchProtoBufResponse response = resp as EquipSlotStarLevelUpBatchProtoBufResponse;
                syncServerDataFromEquipSlotStarLevelUpBatchProtoBufResponse(response);
            }

            if (resp is EquipSaleEquipmentProtoBufResponse)
            {
                EquipSaleEquipmentProtoBufResponse response = resp as EquipSaleEquipmentProtoBufResponse;
                syncServerDataFromEquipSaleEquipmentProtoBufResponse(response);
            }


            // Wash, enable-wash and get-slot-wash replies are three distinct types with three
            // handlers. Their order here does not matter because a message has one runtime class.
            if (resp is EquipWashPropsProtoBufResponse)
            {
                EquipWashPropsProtoBufResponse response = resp as EquipWashPropsProtoBufResponse;
                syncServerDataFromEquipWashPropsProtoBufResponse(response);
            }


            if (resp is EquipEnableWashPropsProtoBufResponse)
            {
                EquipEnableWashPropsProtoBufResponse response = resp as EquipEnableWashPropsProtoBufResponse;
                syncServerDataFromEquipEnableWashPropsProtoBufResponse(response);
            }

            if (resp is EquipGetSlotWashPropsProtoBufResponse)
            {
                EquipGetSlotWashPropsProtoBufResponse response = resp as EquipGetSlotWashPropsProtoBufResponse;
                syncServerDataFromEquipGetSlotWashPropsProtoBufResponse(response);
            }

            // Auto level-up and the manual level-up above are separate reply types, so an
            // automatic level-up is not also passed to the manual handler.
            if (resp is EquipAutoEquipmentLevelUpProtoBufResponse)
            {
                EquipAutoEquipmentLevelUpProtoBufResponse response = resp as EquipAutoEquipmentLevelUpProtoBufResponse;
                syncServerDataFromEquipAutoEquipmentLevelUpProtoBufResponse(response);
            }

            // The preview reply is routed like any state-changing reply. This method cannot tell a
            // preview from an applied change; that distinction lives only in which handler is
            // called.
            if (resp is EquipEquipmentUpPreviewProtoBufResponse)
            {
                EquipEquipmentUpPreviewProtoBufResponse response = resp as EquipEquipmentUpPreviewProtoBufResponse;
                syncServerDataFromEquipEquipmentUpPreviewProtoBufResponse(response);
            }

            // Start of the Ranking-prefixed responses, separate from the RankingSeason ones tested
            // above. Both sets are tested on every call.
            if (resp is RankingGetRankListByTypeProtoBufResponse)
            {
                RankingGetRankListByTypeProtoBufResponse response = resp as RankingGetRankListByTypeProtoBufResponse;
                syncServerDataFromRankingGetRankListByTypeProtoBufResponse(response);
            }

            if (resp is RankingWorshipPlayerOnRankProtoBufResponse)
            {
                RankingWorshipPlayerOnRankProtoBufResponse response = resp as RankingWorshipPlayerOnRankProtoBufResponse;
                syncServerDataFromRankingWorshipPlayerOnRankProtoBufResponse(response);
            }


            // Last Ranking block. Gathering rank info and worshipping a ranked player are separate
            // replies with separate handlers.
            if (resp is RankingGatherPlayerRankInfoProtoBufResponse)
            {
                RankingGatherPlayerRankInfoProtoBufResponse response = resp as RankingGatherPlayerRankInfoProtoBufResponse;
                syncServerDataFromRankingGatherPlayerRankInfoProtoBufResponse(response);
            }

            // Start of the Constellation-prefixed responses. Info, activate and upgrade replies
            // follow the same test, cast and call path as every other message.
            if (resp is ConstellationGetSpecifyConstellationInfoProtoBufResponse)
            {
                ConstellationGetSpecifyConstellationInfoProtoBufResponse response = resp as ConstellationGetSpecifyConstellationInfoProtoBufResponse;
                syncServerDataFromConstellationGetSpecifyConstellationInfoProtoBufResponse(response);
            }

            if (resp is ConstellationActiveSpecifyConstellationProtoBufResponse)
            {
                ConstellationActiveSpecifyConstellationProtoBufResponse response = resp as ConstellationActiveSpecifyConstellationProtoBufResponse;
                syncServerDataFromConstellationActiveSpecifyConstellationProtoBufResponse(response);
            }

            if (resp is ConstellationUpgradeSpecifyConstellationProtoBufResponse)
            {
                ConstellationUpgradeSpecifyConstellationProtoBufResponse response = resp as ConstellationUpgradeSpecifyConstellationProtoBufResponse;
                syncServerDataFromConstellationUpgradeSpecifyConstellationProtoBufResponse(response);
            }

            // Start of the PopularPromotion-prefixed responses. Its buy-item reply is a different
            // class from the BackPack and Shop buy replies, so each reaches only its own handler.
            if (resp is PopularPromotionGetShopListProtoBufResponse)
            {
                PopularPromotionGetShopListProtoBufResponse response = resp as PopularPromotionGetShopListProtoBufResponse;
                syncServerDataFromPopularPromotionGetShopListProtoBufResponse(response);
            }

            if (resp is PopularPromotionBuyItemProtoBufResponse)
            {
                PopularPromotionBuyItemProtoBufResponse response = resp as PopularPromotionBuyItemProtoBufResponse;
                syncServerDataFromPopularPromotionBuyItemProtoBufResponse(response);
            }

            // The time-limit buffer purchase and the weekly activation below are separate replies.
            // Neither block checks any time value; it only matches the type.
            if (resp is PopularPromotionBuyTimeLimitBufferItemProtoBufResponse)
            {
                PopularPromotionBuyTimeLimitBufferItemProtoBufResponse response = resp as PopularPromotionBuyTimeLimitBufferItemProtoBufResponse;
                syncServerDataFromPopularPromotionBuyTimeLimitBufferItemProtoBufResponse(response);
            }

            if (resp is PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse)
            {
                PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse response = resp as PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse;
                syncServerDataFromPopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse(response);
            }

            // Last PopularPromotion block. A lifelong-limit purchase reply is handled by its own
            // method, and any limit bookkeeping happens there, not here.
            if (resp is PopularPromotionBuyLifeLongLimitItemProtoBufResponse)
            {
                PopularPromotionBuyLifeLongLimitItemProtoBufResponse response = resp as PopularPromotionBuyLifeLongLimitItemProtoBufResponse;
                syncServerDataFromPopularPromotionBuyLifeLongLimitItemProtoBufResponse(response);
            }

            // Start of the Assistant-prefixed responses. The type name of the info reply is used
            // exactly as declared, and its handler name repeats it letter for letter.
            if (resp is AssistantGetAssisantInfoProtoBufResponse)
            {
                AssistantGetAssisantInfoProtoBufResponse response = resp as AssistantGetAssisantInfoProtoBufResponse;
                syncServerDataFromAssistantGetAssisantInfoProtoBufResponse(response);
            }

            if (resp is AssistantActivateProtoBufResponse)
            {
                AssistantActivateProtoBufResponse response = resp as AssistantActivateProtoBufResponse;
                syncServerDataFromAssistantActivateProtoBufResponse(response);
            }

            if (resp is AssistantLevelUpProtoBufResponse)
            {
                AssistantLevelUpProtoBufResponse response = resp as AssistantLevelUpProtoBufResponse;
                syncServerDataFromAssistantLevelUpProtoBufResponse(response);
            }


            // Level-up, star-up and rebirth replies are separate types. A rebirth reply is not
            // also routed to the level or star handlers unless its class derives from theirs.
            if (resp is AssistantStarUpProtoBufResponse)
            {
                AssistantStarUpProtoBufResponse response = resp as AssistantStarUpProtoBufResponse;
                syncServerDataFromAssistantStarUpProtoBufResponse(response);
            }

            if (resp is AssistantRebirthProtoBufResponse)
            {
                AssistantRebirthProtoBufResponse response = resp as AssistantRebirthProtoBufResponse;
                syncServerDataFromAssistantRebirthProtoBufResponse(response);
            }

            // Last Assistant block. The choose reply reaches only its handler; the other Assistant
            // handlers are not called for it.
            if (resp is AssistantChooseAssistantProtoBufResponse)
            {
                AssistantChooseAssistantProtoBufResponse response = resp as AssistantChooseAssistantProtoBufResponse;
                syncServerDataFromAssistantChooseAssistantProtoBufResponse(response);
            }

            // Start of the Mine-prefixed responses. The total-info reply and the my-info reply
            // further down are separate types with separate handlers.
            if (resp is MineGetTotalInfoProtoBufResponse)
            {
                MineGetTotalInfoProtoBufResponse response = resp as MineGetTotalInfoProtoBufResponse;
                syncServerDataFromMineGetTotalInfoProtoBufResponse(response);
            }

            if (resp is MineStartOccupyFightProtoBufResponse)
            {
                MineStartOccupyFightProtoBufResponse response = resp as MineStartOccupyFightProtoBufResponse;
                syncServerDataFromMineStartOccupyFightProtoBufResponse(response);
            }


            // This type name is used as it stands; the handler name repeats it exactly, so both
            // must change together.
            if (resp is MineSeportOccupyFightProtoBufResponse)
            {
                MineSeportOccupyFightProtoBufResponse response = resp as MineSeportOccupyFightProtoBufResponse;
                syncServerDataFromMineSeportOccupyFightProtoBufResponse(response);
            }

            if (resp is MineGetMyInfoProtoBufResponse)
            {
                MineGetMyInfoProtoBufResponse response = resp as MineGetMyInfoProtoBufResponse;
                syncServerDataFromMineGetMyInfoProtoBufResponse(response);
            }

            if (resp is MineGetMineAreaInfoProtoBufResponse)
            {
                MineGetMineAreaInfoProtoBufResponse response = resp as MineGetMineAreaInfoProtoBufResponse;
                syncServerDataFromMineGetMineAreaInfoProtoBufResponse(response);
            }


            // The two pick-up replies, one named for a dark mine and one for a diamond, are
            // separate classes. Their relative order has no effect on dispatch.
            if (resp is MinePickUpDarkMineProtoBufResponse)
            {
                MinePickUpDarkMineProtoBufResponse response = resp as MinePickUpDarkMineProtoBufResponse;
                syncServerDataFromMinePickUpDarkMineProtoBufResponse(response);
            }

            if (resp is MinePickUpDiamondProtoBufResponse)
            {
                MinePickUpDiamondProtoBufResponse response = resp as MinePickUpDiamondProtoBufResponse;
                syncServerDataFromMinePickUpDiamondProtoBufResponse(response);
            }

            // Invite and cancel replies reach separate handlers. This method keeps no list of
            // invitations; any such state lives in the handlers.
            if (resp is MineInviteFriendProtoBufResponse)
            {
                MineInviteFriendProtoBufResponse response = resp as MineInviteFriendProtoBufResponse;
                syncServerDataFromMineInviteFriendProtoBufResponse(response);
            }

            if (resp is MineCancelFriendProtoBufResponse)
            {
                MineCancelFriendProtoBufResponse response = resp as MineCancelFriendProtoBufResponse;
                syncServerDataFromMineCancelFriendProtoBufResponse(response);
            }

            if (resp is MineGetRevengeListProtoBufResponse)
            {
                MineGetRevengeListProtoBufResponse response = resp as MineGetRevengeListProtoBufResponse;
                syncServerDataFromMineGetRevengeListProtoBufResponse(response);
            }


            // Last Mine block. The position-status check reply is dispatched like any other reply
            // in the group.
            if (resp is MineCheckPositionStatusProtoBufResponse)
            {
                MineCheckPositionStatusProtoBufResponse response = resp as MineCheckPositionStatusProtoBufResponse;
                syncServerDataFromMineCheckPositionStatusProtoBufResponse(response);
            }

            // Start of the Chat-prefixed responses. Group, system and facial-expression replies
            // each go to their own handler, and this method never reads the message text.
            if (resp is ChatSendGroupChatProtoBufResponse)
            {
                ChatSendGroupChatProtoBufResponse response = resp as ChatSendGroupChatProtoBufResponse;
                syncServerDataFromChatSendGroupChatProtoBufResponse(response);
            }

            if (resp is ChatSendSystemChatProtoBufResponse)
            {
                ChatSendSystemChatProtoBufResponse response = resp as ChatSendSystemChatProtoBufResponse;
                syncServerDataFromChatSendSystemChatProtoBufResponse(response);
            }

            if (resp is ChatSendFacialExpressProtoBufResponse)
            {
                ChatSendFacialExpressProtoBufResponse response = resp as ChatSendFacialExpressProtoBufResponse;
                syncServerDataFromChatSendFacialExpressProtoBufResponse(response);
            }

            // The voice-message status reply is matched by type alone, like the others; nothing
            // here depends on its contents.
            if (resp is ChatVoiceMsgStatusSyncProtoBufResponse)
            {
                ChatVoiceMsgStatusSyncProtoBufResponse response = resp as ChatVoiceMsgStatusSyncProtoBufResponse;
                syncServerDataFromChatVoiceMsgStatusSyncProtoBufResponse(response);
            }

            // Start of the ImBigBoss-prefixed responses. User info, matchmaking, readiness and
            // fight replies all follow the same flat path with no state kept between calls.
            if (resp is ImBigBossGetUserInfoProtoBufResponse)
            {
                ImBigBossGetUserInfoProtoBufResponse response = resp as ImBigBossGetUserInfoProtoBufResponse;
                syncServerDataFromImBigBossGetUserInfoProtoBufResponse(response);
            }

            if (resp is ImBigBossStartMatchProtoBufResponse)
            {
                ImBigBossStartMatchProtoBufResponse response = resp as ImBigBossStartMatchProtoBufResponse;
                syncServerDataFromImBigBossStartMatchProtoBufResponse(response);
            }

            // Start-match and match-finish replies are separate types. This method does not
            // require that a start reply came first; each reply is handled when it is passed in.
            if (resp is ImBigBossOnMatchFinishProtoBufResponse)
            {
                ImBigBossOnMatchFinishProtoBufResponse response = resp as ImBigBossOnMatchFinishProtoBufResponse;
                syncServerDataFromImBigBossOnMatchFinishProtoBufResponse(response);
            }

            if (resp is ImBigBossPKReadyProtoBufResponse)
            {
                ImBigBossPKReadyProtoBufResponse response = resp as ImBigBossPKReadyProtoBufResponse;
                syncServerDataFromImBigBossPKReadyProtoBufResponse(response);
            }

            if (resp is ImBigBossOnPKGoProtoBufResponse)
            {
                ImBigBossOnPKGoProtoBufResponse response = resp as ImBigBossOnPKGoProtoBufResponse;
                syncServerDataFromImBigBossOnPKGoProtoBufResponse(response);
            }

            // The lower-case letter after the prefix in this type name is copied into its handler
            // name. Keeping the two identical is required for the call to compile.
            if (resp is ImBigBossreportResultPVPProtoBufResponse)
            {
                ImBigBossreportResultPVPProtoBufResponse response = resp as ImBigBossreportResultPVPProtoBufResponse;
                syncServerDataFromImBigBossreportResultPVPProtoBufResponse(response);
            }

            if (resp is ImBigBossExitPKProtoBufResponse)
            {
                ImBigBossExitPKProtoBufResponse response = resp as ImBigBossExitPKProtoBufResponse;
                syncServerDataFromImBigBossExitPKProtoBufResponse(response);
            }

            if (resp is ImBigBossGetUnlockBossListProtoBufResponse)
            {
                ImBigBossGetUnlockBossListProtoBufResponse response = resp as ImBigBossGetUnlockBossListProtoBufResponse;
                syncServerDataFromImBigBossGetUnlockBossListProtoBufResponse(response);
            }

            if (resp is ImBigBossSaveAttackMechasProtoBufResponse)
            {
                ImBigBossSaveAttackMechasProtoBufResponse response = resp as ImBigBossSaveAttackMechasProtoBufResponse;
                syncServerDataFromImBigBossSaveAttackMechasProtoBufResponse(response);
            }

            // Draw-card and draw-card-update replies are separate classes, so the is test for one
            // does not catch the other unless one derives from it.
            if (resp is ImBigBossDrawCardProtoBufResponse)
            {
                ImBigBossDrawCardProtoBufResponse response = resp as ImBigBossDrawCardProtoBufResponse;
                syncServerDataFromImBigBossDrawCardProtoBufResponse(response);
            }

            if (resp is ImBigBossDrawCardUpdateProtoBufResponse)
            {
                ImBigBossDrawCardUpdateProtoBufResponse response = resp as ImBigBossDrawCardUpdateProtoBufResponse;
                syncServerDataFromImBigBossDrawCardUpdateProtoBufResponse(response);
            }

            // Start-fight and show-result update replies reach separate handlers. They are
            // dispatched in the order the caller passes them in, with no reordering here.
            if (resp is ImBigBossStartFightUpdateProtoBufResponse)
            {
                ImBigBossStartFightUpdateProtoBufResponse response = resp as ImBigBossStartFightUpdateProtoBufResponse;
                syncServerDataFromImBigBossStartFightUpdateProtoBufResponse(response);
            }

            if (resp is ImBigBossShowFightResultUpdateProtoBufResponse)
            {
                ImBigBossShowFightResultUpdateProtoBufResponse response = resp as ImBigBossShowFightResultUpdateProtoBufResponse;
                syncServerDataFromImBigBossShowFightResultUpdateProtoBufResponse(response);
            }

            if (resp is ImBigBossGetRewardByHandProtoBufResponse)
            {
                ImBigBossGetRewardByHandProtoBufResponse response = resp as ImBigBossGetRewardByHandProtoBufResponse;
                syncServerDataFromImBigBossGetRewardByHandProtoBufResponse(response);
            }

            // Last ImBigBoss block. A cancel-match reply runs its handler even if no start-match
            // reply was ever dispatched, because this method tracks no matchmaking state.
            if (resp is ImBigBossCancelMatchProtoBufResponse)
            {
                ImBigBossCancelMatchProtoBufResponse response = resp as ImBigBossCancelMatchProtoBufResponse;
                syncServerDataFromImBigBossCancelMatchProtoBufResponse(response);
            }

            // Start of the StartUp-prefixed responses. Info, reward, points reward and purchase
            // replies are four separate types with four handlers.
            if (resp is StartUpGetStartUpRewardInfoProtoBufResponse)
            {
                StartUpGetStartUpRewardInfoProtoBufResponse response = resp as StartUpGetStartUpRewardInfoProtoBufResponse;
                syncServerDataFromStartUpGetStartUpRewardInfoProtoBufResponse(response);
            }


            if (resp is StartUpFetchStartUpRewardProtoBufResponse)
            {
                StartUpFetchStartUpRewardProtoBufResponse response = resp as StartUpFetchStartUpRewardProtoBufResponse;
                syncServerDataFromStartUpFetchStartUpRewardProtoBufResponse(response);
            }

            if (resp is StartUpFetchStartUpPointsRewardProtoBufResponse)
            {
                StartUpFetchStartUpPointsRewardProtoBufResponse response = resp as StartUpFetchStartUpPointsRewardProtoBufResponse;
                syncServerDataFromStartUpFetchStartUpPointsRewardProtoBufResponse(response);
            }


            // Last StartUp block. These replies are distinct from the similarly named Beginger
            // ones above, and each set reaches only its own handlers.
            if (resp is StartUpBuyStartUpGoodProtoBufResponse)
            {
                StartUpBuyStartUpGoodProtoBufResponse response = resp as StartUpBuyStartUpGoodProtoBufResponse;
                syncServerDataFromStartUpBuyStartUpGoodProtoBufResponse(response);
            }

            // Start of the Social-prefixed responses, covering mail, friends, gifts and filter
            // lists. All of them share the same flat, order-independent dispatch.
            if (resp is SocialReceiveMailProtoBufResponse)
            {
                SocialReceiveMailProtoBufResponse response = resp as SocialReceiveMailProtoBufResponse;
                syncServerDataFromSocialReceiveMailProtoBufResponse(response);
            }

            if (resp is SocialFetchAttachmentProtoBufResponse)
            {
                SocialFetchAttachmentProtoBufResponse response = resp as SocialFetchAttachmentProtoBufResponse;
                syncServerDataFromSocialFetchAttachmentProtoBufResponse(response);
            }

            // Read, delete and fetch-attachment replies for a single mail are separate types, so a
            // delete reply does not also reach the read handler.
            if (resp is SocialReadMailProtoBufResponse)
            {
                SocialReadMailProtoBufResponse response = resp as SocialReadMailProtoBufResponse;
                syncServerDataFromSocialReadMailProtoBufResponse(response);
            }

            if (resp is SocialDeleteMailProtoBufResponse)
            {
                SocialDeleteMailProtoBufResponse response = resp as SocialDeleteMailProtoBufResponse;
                syncServerDataFromSocialDeleteMailProtoBufResponse(response);
            }

            if (resp is SocialFetchAllMailProtoBufResponse)
            {
                SocialFetchAllMailProtoBufResponse response = resp as SocialFetchAllMailProtoBufResponse;
                syncServerDataFromSocialFetchAllMailProtoBufResponse(response);
            }


            // The bulk mail replies, fetch-all and delete-all, are separate from the single-mail
            // ones. A bulk reply runs its bulk handler once, not the single handler once per mail.
            if (resp is SocialDeleteAllMailProtoBufResponse)
            {
                SocialDeleteAllMailProtoBufResponse response = resp as SocialDeleteAllMailProtoBufResponse;
                syncServerDataFromSocialDeleteAllMailProtoBufResponse(response);
            }

            if (resp is SocialgetFriendshipListProtoBufResponse)
            {
                SocialgetFriendshipListProtoBufResponse response = resp as SocialgetFriendshipListProtoBufResponse;
                syncServerDataFromSocialgetFriendshipListProtoBufResponse(response);
            }

            // The differing casing in these friend reply names is part of the type names, and each
            // handler name copies it exactly.
            if (resp is SocialgetFriendInfoDetailProtoBufResponse)
            {
                SocialgetFriendInfoDetailProtoBufResponse response = resp as SocialgetFriendInfoDetailProtoBufResponse;
                syncServerDataFromSocialgetFriendInfoDetailProtoBufResponse(response);
            }

            if (resp is SocialgiveUpFriendshipProtoBufResponse)
            {
                SocialgiveUpFriendshipProtoBufResponse response = resp as SocialgiveUpFriendshipProtoBufResponse;
                syncServerDataFromSocialgiveUpFriendshipProtoBufResponse(response);
            }

            if (resp is SocialBatchAcceptForFriendshipProtoBufResponse)
            {
                SocialBatchAcceptForFriendshipProtoBufResponse response = resp as SocialBatchAcceptForFriendshipProtoBufResponse;
                syncServerDataFromSocialBatchAcceptForFriendshipProtoBufResponse(response);
            }

            // Start-apply and apply replies are two separate types, each with its own handler.
            // This method does not pair them or check their order.
            if (resp is SocialStartApplyForFriendshipProtoBufResponse)
            {
                SocialStartApplyForFriendshipProtoBufResponse response = resp as SocialStartApplyForFriendshipProtoBufResponse;
                syncServerDataFromSocialStartApplyForFriendshipProtoBufResponse(response);
            }

            if (resp is SocialapplyForFriendshipProtoBufResponse)
            {
                SocialapplyForFriendshipProtoBufResponse response = resp as SocialapplyForFriendshipProtoBufResponse;
                syncServerDataFromSocialapplyForFriendshipProtoBufResponse(response);
            }

            if (resp is SocialsearchForFriendshipProtoBufResponse)
            {
                SocialsearchForFriendshipProtoBufResponse response = resp as SocialsearchForFriendshipProtoBufResponse;
                syncServerDataFromSocialsearchForFriendshipProtoBufResponse(response);
            }

            // This type name is used exactly as declared, and its handler is named after it in the
            // same way as every other block.
            if (resp is SocialyaoYiYaoProtoBufResponse)
            {
                SocialyaoYiYaoProtoBufResponse response = resp as SocialyaoYiYaoProtoBufResponse;
                syncServerDataFromSocialyaoYiYaoProtoBufResponse(response);
            }

            if (resp is SocialSendFriendMsgProtoBufResponse)
            {
                SocialSendFriendMsgProtoBufResponse response = resp as SocialSendFriendMsgProtoBufResponse;
                syncServerDataFromSocialSendFriendMsgProtoBufResponse(response);
            }

            if (resp is SocialOpenFriendGiftListProtoBufResponse)
            {
                SocialOpenFriendGiftListProtoBufResponse response = resp as SocialOpenFriendGiftListProtoBufResponse;
                syncServerDataFromSocialOpenFriendGiftListProtoBufResponse(response);
            }

            // Sending, receiving, receiving-all and resending-all gift replies are four separate
            // classes, each routed only to its own handler.
            if (resp is SocialSendFriendGiftProtoBufResponse)
            {
                SocialSendFriendGiftProtoBufResponse response = resp as SocialSendFriendGiftProtoBufResponse;
                syncServerDataFromSocialSendFriendGiftProtoBufResponse(response);
            }

            if (resp is SocialReceiveFriendGiftProtoBufResponse)
            {
                SocialReceiveFriendGiftProtoBufResponse response = resp as SocialReceiveFriendGiftProtoBufResponse;
                syncServerDataFromSocialReceiveFriendGiftProtoBufResponse(response);
            }

            if (resp is SocialReceiveAllFriendGiftProtoBufResponse)
            {
                SocialReceiveAllFriendGiftProtoBufResponse response = resp as SocialReceiveAllFriendGiftProtoBufResponse;
                syncServerDataFromSocialReceiveAllFriendGiftProtoBufResponse(response);
            }

            if (resp is SocialGetOnlineFriendsProtoBufResponse)
            {
                SocialGetOnlineFriendsProtoBufResponse response = resp as SocialGetOnlineFriendsProtoBufResponse;
                syncServerDataFromSocialGetOnlineFriendsProtoBufResponse(response);
            }

            // The chat-record reply is matched by type alone. A reply with no records is
            // dispatched the same way as one with many.
            if (resp is SocialGetFriendChatRecordProtoBufResponse)
            {
                SocialGetFriendChatRecordProtoBufResponse response = resp as SocialGetFriendChatRecordProtoBufResponse;
                syncServerDataFromSocialGetFriendChatRecordProtoBufResponse(response);
            }

            if (resp is SocialAdd2FilterListProtoBufResponse)
            {
                SocialAdd2FilterListProtoBufResponse response = resp as SocialAdd2FilterListProtoBufResponse;
                syncServerDataFromSocialAdd2FilterListProtoBufResponse(response);
            }

            // Add-to-filter, remove-from-filter and pull-filter replies are separate types, so a
            // pull reply replacing the list reaches a different handler from the add and remove
            // replies.
            if (resp is SocialRemoveFromFilterListProtoBufResponse)
            {
                SocialRemoveFromFilterListProtoBufResponse response = resp as SocialRemoveFromFilterListProtoBufResponse;
                syncServerDataFromSocialRemoveFromFilterListProtoBufResponse(response);
            }

            if (resp is SocialPullFilterListProtoBufResponse)
            {
                SocialPullFilterListProtoBufResponse response = resp as SocialPullFilterListProtoBufResponse;
                syncServerDataFromSocialPullFilterListProtoBufResponse(response);
            }

            // Last Social block; the resend-all gift reply is tested after every other Social
            // type, which affects only the cost of the lookup, not its result.
            if (resp is SocialResendAllFriendGiftProtoBufResponse)
            {
                SocialResendAllFriendGiftProtoBufResponse response = resp as SocialResendAllFriendGiftProtoBufResponse;
                syncServerDataFromSocialResendAllFriendGiftProtoBufResponse(response);
            }

            // Start of the CRUD-prefixed responses. Add, update, get, delete and query replies
            // each have their own block, and the casing after the prefix is reproduced in each
            // handler name.
            if (resp is CRUDaddDbBeanforIdProtoBufResponse)
            {
                CRUDaddDbBeanforIdProtoBufResponse response = resp as CRUDaddDbBeanforIdProtoBufResponse;
                syncServerDataFromCRUDaddDbBeanforIdProtoBufResponse(response);
            }

            if (resp is CRUDupdateDbBeanProtoBufResponse)
            {
                CRUDupdateDbBeanProtoBufResponse response = resp as CRUDupdateDbBeanProtoBufResponse;
                syncServerDataFromCRUDupdateDbBeanProtoBufResponse(response);
            }

            if (resp is CRUDgetDbBeanbyIdProtoBufResponse)
            {
                CRUDgetDbBeanbyIdProtoBufResponse response = resp as CRUDgetDbBeanbyIdProtoBufResponse;
                syncServerDataFromCRUDgetDbBeanbyIdProtoBufResponse(response);
            }

            // Trace for a CRUDdelDbBeanbyIdProtoBufResponse: the add, update and get tests just
            // above fail, this test matches, its handler runs, and the query test below is still
            // evaluated and fails.
            if (resp is CRUDdelDbBeanbyIdProtoBufResponse)
            {
                CRUDdelDbBeanbyIdProtoBufResponse response = resp as CRUDdelDbBeanbyIdProtoBufResponse;
                syncServerDataFromCRUDdelDbBeanbyIdProtoBufResponse(response);
            }

            if (resp is CRUDqueryDbBeanProtoBufResponse)
            {
                CRUDqueryDbBeanProtoBufResponse response = resp as CRUDqueryDbBeanProtoBufResponse;
                syncServerDataFromCRUDqueryDbBeanProtoBufResponse(response);
            }

            // Start of the Trial-prefixed responses. Team info, lineup confirmation and result
            // submission are three separate replies handled in separate calls.
            if (resp is TrialGetTeamInfoProtoBufResponse)
            {
                TrialGetTeamInfoProtoBufResponse response = resp as TrialGetTeamInfoProtoBufResponse;
                syncServerDataFromTrialGetTeamInfoProtoBufResponse(response);
            }

            if (resp is TrialEnsureLineupProtoBufResponse)
            {
                TrialEnsureLineupProtoBufResponse response = resp as TrialEnsureLineupProtoBufResponse;
                syncServerDataFromTrialEnsureLineupProtoBufResponse(response);
            }

            if (resp is TrialSubmitTrialResultProtoBufResponse)
            {
                TrialSubmitTrialResultProtoBufResponse response = resp as TrialSubmitTrialResultProtoBufResponse;
                syncServerDataFromTrialSubmitTrialResultProtoBufResponse(response);
            }

            // Start of the Title-prefixed responses. The first type name is used exactly as
            // declared and repeated in its handler name.
            if (resp is TitleAtiveTitleProtoBufResponse)
            {
                TitleAtiveTitleProtoBufResponse response = resp as TitleAtiveTitleProtoBufResponse;
                syncServerDataFromTitleAtiveTitleProtoBufResponse(response);
            }

            if (resp is TitleMountTitleProtoBufResponse)
            {
                TitleMountTitleProtoBufResponse response = resp as TitleMountTitleProtoBufResponse;
                syncServerDataFromTitleMountTitleProtoBufResponse(response);
            }

            // Mount and unmount title replies are separate classes, and each handler is reached
            // only by its own type.
            if (resp is TitleUnMountTitleProtoBufResponse)
            {
                TitleUnMountTitleProtoBufResponse response = resp as TitleUnMountTitleProtoBufResponse;
                syncServerDataFromTitleUnMountTitleProtoBufResponse(response);
            }

            if (resp is TitleGetPlayerTitleInfoProtoBufResponse)
            {
                TitleGetPlayerTitleInfoProtoBufResponse response = resp as TitleGetPlayerTitleInfoProtoBufResponse;
                syncServerDataFromTitleGetPlayerTitleInfoProtoBufResponse(response);
            }

            // Start of the Login-prefixed responses. Login replies get no priority: every earlier
            // group is tested first, and each login reply type has its own handler.
            if (resp is LoginbyQQProtoBufResponse)
            {
                LoginbyQQProtoBufResponse response = resp as LoginbyQQProtoBufResponse;
                syncServerDataFromLoginbyQQProtoBufResponse(response);
            }

            if (resp is LoginbyWeixinProtoBufResponse)
            {
                LoginbyWeixinProtoBufResponse response = resp as LoginbyWeixinProtoBufResponse;
                syncServerDataFromLoginbyWeixinProtoBufResponse(response);
            }

            if (resp is LoginbyGuestProtoBufResponse)
            {
                LoginbyGuestProtoBufResponse response = resp as LoginbyGuestProtoBufResponse;
                syncServerDataFromLoginbyGuestProtoBufResponse(response);
            }

            // The logout reply is dispatched like any other. This method does not stop processing
            // or clear anything after it; the remaining tests still run.
            if (resp is LoginlogoutProtoBufResponse)
            {
                LoginlogoutProtoBufResponse response = resp as LoginlogoutProtoBufResponse;
                syncServerDataFromLoginlogoutProtoBufResponse(response);
            }

            if (resp is LoginbyPasswordProtoBufResponse)
            {
                LoginbyPasswordProtoBufResponse response = resp as LoginbyPasswordProtoBufResponse;
                syncServerDataFromLoginbyPasswordProtoBufResponse(response);
            }

            if (resp is LoginisRegedPlayerProtoBufResponse)
            {
                LoginisRegedPlayerProtoBufResponse response = resp as LoginisRegedPlayerProtoBufResponse;
                syncServerDataFromLoginisRegedPlayerProtoBufResponse(response);
            }

            // The reconnect reply is a separate type from the initial login replies above, so it
            // reaches only its reconnect handler.
            if (resp is LoginReConnectProtoBufResponse)
            {
                LoginReConnectProtoBufResponse response = resp as LoginReConnectProtoBufResponse;
                syncServerDataFromLoginReConnectProtoBufResponse(response);
            }

            if (resp is LoginregisterProtoBufResponse)
            {
                LoginregisterProtoBufResponse response = resp as LoginregisterProtoBufResponse;
                syncServerDataFromLoginregisterProtoBufResponse(response);
            }

            if (resp is LoginbyElnolinUsdkProtoBufResponse)
            {
                LoginbyElnolinUsdkProtoBufResponse response = resp as LoginbyElnolinUsdkProtoBufResponse;
                syncServerDataFromLoginbyElnolinUsdkProtoBufResponse(response);
            }

            // The server-list reply is matched by type alone. Its position among the login replies
            // has no effect on which handler runs.
            if (resp is LogingetServerListProtoBufResponse)
            {
                LogingetServerListProtoBufResponse response = resp as LogingetServerListProtoBufResponse;
                syncServerDataFromLogingetServerListProtoBufResponse(response);
            }

            // Last Login block. The type names in this group are used as they stand, and each
            // handler name repeats its type name exactly.
            if (resp is LoginbyQuaveLorProtoBufResponse)
            {
                LoginbyQuaveLorProtoBufResponse response = resp as LoginbyQuaveLorProtoBufResponse;
                syncServerDataFromLoginbyQuaveLorProtoBufResponse(response);
            }

            // Start of the StarCraft-prefixed responses. The main-info reply here and the
            // update-main-info reply further down are separate types with separate handlers.
            if (resp is StarCraftGetMainInfoProtoBufResponse)
            {
                StarCraftGetMainInfoProtoBufResponse response = resp as StarCraftGetMainInfoProtoBufResponse;
                syncServerDataFromStarCraftGetMainInfoProtoBufResponse(response);
            }

            if (resp is StarCraftAddMyEnemyProtoBufResponse)
            {
                StarCraftAddMyEnemyProtoBufResponse response = resp as StarCraftAddMyEnemyProtoBufResponse;
                syncServerDataFromStarCraftAddMyEnemyProtoBufResponse(response);
            }

            if (resp is StarCraftRemoveMyEnemyProtoBufResponse)
            {
                StarCraftRemoveMyEnemyProtoBufResponse response = resp as StarCraftRemoveMyEnemyProtoBufResponse;
                syncServerDataFromStarCraftRemoveMyEnemyProtoBufResponse(response);
            }

            // Saving the defence lineup produces its own reply type. Because the cast is a
            // reference conversion, the handler sees exactly the decoded object.
            if (resp is StarCraftSaveDefenceMechaIdsProtoBufResponse)
            {
                StarCraftSaveDefenceMechaIdsProtoBufResponse response = resp as StarCraftSaveDefenceMechaIdsProtoBufResponse;
                syncServerDataFromStarCraftSaveDefenceMechaIdsProtoBufResponse(response);
            }

            if (resp is StarCraftGatherResourceProtoBufResponse)
            {
                StarCraftGatherResourceProtoBufResponse response = resp as StarCraftGatherResourceProtoBufResponse;
                syncServerDataFromStarCraftGatherResourceProtoBufResponse(response);
            }

            if (resp is StarCraftBuyPlunderNumProtoBufResponse)
            {
                StarCraftBuyPlunderNumProtoBufResponse response = resp as StarCraftBuyPlunderNumProtoBufResponse;
                syncServerDataFromStarCraftBuyPlunderNumProtoBufResponse(response);
            }

            // Capture and plunder checks are separate types, and so are their fight reports and
            // start-fight replies below. Each of the six has a dedicated handler.
            if (resp is StarCraftCheckCapturePlayerProtoBufResponse)
            {
                StarCraftCheckCapturePlayerProtoBufResponse response = resp as StarCraftCheckCapturePlayerProtoBufResponse;
                syncServerDataFromStarCraftCheckCapturePlayerProtoBufResponse(response);
            }

            if (resp is StarCraftCheckPlunderPlayerProtoBufResponse)
            {
                StarCraftCheckPlunderPlayerProtoBufResponse response = resp as StarCraftCheckPlunderPlayerProtoBufResponse;
                syncServerDataFromStarCraftCheckPlunderPlayerProtoBufResponse(response);
            }

            if (resp is StarCraftCaptureFightReportProtoBufResponse)
            {
                StarCraftCaptureFightReportProtoBufResponse response = resp as StarCraftCaptureFightReportProtoBufResponse;
                syncServerDataFromStarCraftCaptureFightReportProtoBufResponse(response);
            }

            if (resp is StarCraftPlunderFightReportProtoBufResponse)
            {
                StarCraftPlunderFightReportProtoBufResponse response = resp as StarCraftPlunderFightReportProtoBufResponse;
                syncServerDataFromStarCraftPlunderFightReportProtoBufResponse(response);
            }

            if (resp is StarCraftCaptureStartFightProtoBufResponse)
            {
                StarCraftCaptureStartFightProtoBufResponse response = resp as StarCraftCaptureStartFightProtoBufResponse;
                syncServerDataFromStarCraftCaptureStartFightProtoBufResponse(response);
            }

            if (resp is StarCraftPlunderStartFightProtoBufResponse)
            {
                StarCraftPlunderStartFightProtoBufResponse response = resp as StarCraftPlunderStartFightProtoBufResponse;
                syncServerDataFromStarCraftPlunderStartFightProtoBufResponse(response);
            }

            // The search and view replies for plunder are separate classes. The results of a
            // search are not passed to the view handler by this method.
            if (resp is StarCraftPlunderSearchPlayerProtoBufResponse)
            {
                StarCraftPlunderSearchPlayerProtoBufResponse response = resp as StarCraftPlunderSearchPlayerProtoBufResponse;
                syncServerDataFromStarCraftPlunderSearchPlayerProtoBufResponse(response);
            }

            if (resp is StarCraftResourceUnlockProtoBufResponse)
            {
                StarCraftResourceUnlockProtoBufResponse response = resp as StarCraftResourceUnlockProtoBufResponse;
                syncServerDataFromStarCraftResourceUnlockProtoBufResponse(response);
            }

            if (resp is StarCraftResourceDetailProtoBufResponse)
            {
                StarCraftResourceDetailProtoBufResponse response = resp as StarCraftResourceDetailProtoBufResponse;
                syncServerDataFromStarCraftResourceDetailProtoBufResponse(response);
            }

            // Resource unlock, detail and change-player replies are separate types. A message of
            // one never reaches the others' handlers unless their classes are related by
            // inheritance.
            if (resp is StarCraftResourceChangePlayerProtoBufResponse)
            {
                StarCraftResourceChangePlayerProtoBufResponse response = resp as StarCraftResourceChangePlayerProtoBufResponse;
                syncServerDataFromStarCraftResourceChangePlayerProtoBufResponse(response);
            }

            if (resp is StarCraftPlunderViewPlayerProtoBufResponse)
            {
                StarCraftPlunderViewPlayerProtoBufResponse response = resp as StarCraftPlunderViewPlayerProtoBufResponse;
                syncServerDataFromStarCraftPlunderViewPlayerProtoBufResponse(response);
            }

            if (resp is StarCraftUpdateMainInfoProtoBufResponse)
            {
                StarCraftUpdateMainInfoProtoBufResponse response = resp as StarCraftUpdateMainInfoProtoBufResponse;
                syncServerDataFromStarCraftUpdateMainInfoProtoBufResponse(response);
            }

            // Last StarCraft block. The defence-log read reply is dispatched like any other and is
            // still followed by every remaining test.
            if (resp is StarCraftReadDefenceLogProtoBufResponse)
            {
                StarCraftReadDefenceLogProtoBufResponse response = resp as StarCraftReadDefenceLogProtoBufResponse;
                syncServerDataFromStarCraftReadDefenceLogProtoBufResponse(response);
            }

            // Start of the Arena-prefixed responses. Many of these names have a lower-case letter
            // after the prefix, and each handler name repeats it exactly.
            if (resp is ArenaGetArenaHeroListProtoBufResponse)
            {
                ArenaGetArenaHeroListProtoBufResponse response = resp as ArenaGetArenaHeroListProtoBufResponse;
                syncServerDataFromArenaGetArenaHeroListProtoBufResponse(response);
            }

            if (resp is ArenagetArenaUserInfoProtoBufResponse)
            {
                ArenagetArenaUserInfoProtoBufResponse response = resp as ArenagetArenaUserInfoProtoBufResponse;
                syncServerDataFromArenagetArenaUserInfoProtoBufResponse(response);
            }

            if (resp is ArenagetArenaLineupPairProtoBufResponse)
            {
                ArenagetArenaLineupPairProtoBufResponse response = resp as ArenagetArenaLineupPairProtoBufResponse;
                syncServerDataFromArenagetArenaLineupPairProtoBufResponse(response);
            }

            // Ranking-reward and point-reward list replies are separate types, and so are the
            // matching pick-up replies further down; list and claim replies never share a handler.
            if (resp is ArenagetRankingRewardListProtoBufResponse)
            {
                ArenagetRankingRewardListProtoBufResponse response = resp as ArenagetRankingRewardListProtoBufResponse;
                syncServerDataFromArenagetRankingRewardListProtoBufResponse(response);
            }

            if (resp is ArenagetPointRewardListProtoBufResponse)
            {
                ArenagetPointRewardListProtoBufResponse response = resp as ArenagetPointRewardListProtoBufResponse;
                syncServerDataFromArenagetPointRewardListProtoBufResponse(response);
            }

            if (resp is ArenagetFightRecordListProtoBufResponse)
            {
                ArenagetFightRecordListProtoBufResponse response = resp as ArenagetFightRecordListProtoBufResponse;
                syncServerDataFromArenagetFightRecordListProtoBufResponse(response);
            }

            // Locking a fight, setting the defence and attack lineups, and starting the fight are
            // four separate replies. This method does not enforce any order among them.
            if (resp is ArenalockingArenaFightProtoBufResponse)
            {
                ArenalockingArenaFightProtoBufResponse response = resp as ArenalockingArenaFightProtoBufResponse;
                syncServerDataFromArenalockingArenaFightProtoBufResponse(response);
            }

            if (resp is ArenasetDefenceLightupProtoBufResponse)
            {
                ArenasetDefenceLightupProtoBufResponse response = resp as ArenasetDefenceLightupProtoBufResponse;
                syncServerDataFromArenasetDefenceLightupProtoBufResponse(response);
            }

            if (resp is ArenasetAttackLightupProtoBufResponse)
            {
                ArenasetAttackLightupProtoBufResponse response = resp as ArenasetAttackLightupProtoBufResponse;
                syncServerDataFromArenasetAttackLightupProtoBufResponse(response);
            }

            if (resp is ArenaPickUpPointRewardProtoBufResponse)
            {
                ArenaPickUpPointRewardProtoBufResponse response = resp as ArenaPickUpPointRewardProtoBufResponse;
                syncServerDataFromArenaPickUpPointRewardProtoBufResponse(response);
            }

            if (resp is ArenaPickUpRankingRewardProtoBufResponse)
            {
                ArenaPickUpRankingRewardProtoBufResponse response = resp as ArenaPickUpRankingRewardProtoBufResponse;
                syncServerDataFromArenaPickUpRankingRewardProtoBufResponse(response);
            }

            if (resp is ArenaStartPKProtoBufResponse)
            {
                ArenaStartPKProtoBufResponse response = resp as ArenaStartPKProtoBufResponse;
                syncServerDataFromArenaStartPKProtoBufResponse(response);
            }

            // The result-report reply reaches its own handler. A handler that throws here would
            // skip the remaining tests, though a single message would not match any of them unless
            // its class derived from one of their types.
            if (resp is ArenareportResultArenaProtoBufResponse)
            {
                ArenareportResultArenaProtoBufResponse response = resp as ArenareportResultArenaProtoBufResponse;
                syncServerDataFromArenareportResultArenaProtoBufResponse(response);
            }

            if (resp is ArenaBuyChallengeChanceProtoBufResponse)
            {
                ArenaBuyChallengeChanceProtoBufResponse response = resp as ArenaBuyChallengeChanceProtoBufResponse;
                syncServerDataFromArenaBuyChallengeChanceProtoBufResponse(response);
            }

            // Last Arena block. The lucky-rank reply is handled independently of the other Arena
            // replies.
            if (resp is ArenaGetTodayLuckyRankInfosProtoBufResponse)
            {
                ArenaGetTodayLuckyRankInfosProtoBufResponse response = resp as ArenaGetTodayLuckyRankInfosProtoBufResponse;
                syncServerDataFromArenaGetTodayLuckyRankInfosProtoBufResponse(response);
            }

            // Start of the Common-prefixed responses. Configuration, update checks, heartbeats and
            // log uploads are all dispatched through the same test, cast and call path as gameplay
            // replies.
            if (resp is CommongetCommConfProtoBufResponse)
            {
                CommongetCommConfProtoBufResponse response = resp as CommongetCommConfProtoBufResponse;
                syncServerDataFromCommongetCommConfProtoBufResponse(response);
            }

            if (resp is CommoncheckUpdateProtoBufResponse)
            {
                CommoncheckUpdateProtoBufResponse response = resp as CommoncheckUpdateProtoBufResponse;
                syncServerDataFromCommoncheckUpdateProtoBufResponse(response);
            }

            if (resp is CommonreportClientInfoProtoBufResponse)
            {
                CommonreportClientInfoProtoBufResponse response = resp as CommonreportClientInfoProtoBufResponse;
                syncServerDataFromCommonreportClientInfoProtoBufResponse(response);
            }

            if (resp is CommongetFairRandomProtoBufResponse)
            {
                CommongetFairRandomProtoBufResponse response = resp as CommongetFairRandomProtoBufResponse;
                syncServerDataFromCommongetFairRandomProtoBufResponse(response);
            }

            if (resp is CommoncheckNickNamesProtoBufResponse)
            {
                CommoncheckNickNamesProtoBufResponse response = resp as CommoncheckNickNamesProtoBufResponse;
                syncServerDataFromCommoncheckNickNamesProtoBufResponse(response);
            }

            // A heartbeat reply is tested only after every earlier group has been checked, so this
            // method gives it no priority over other messages.
            if (resp is CommonHeartBeatCheckProtoBufResponse)
            {
                CommonHeartBeatCheckProtoBufResponse response = resp as CommonHeartBeatCheckProtoBufResponse;
                syncServerDataFromCommonHeartBeatCheckProtoBufResponse(response);
            }

            if (resp is CommonGetNotifyProtoBufResponse)
            {
                CommonGetNotifyProtoBufResponse response = resp as CommonGetNotifyProtoBufResponse;
                syncServerDataFromCommonGetNotifyProtoBufResponse(response);
            }

            // The sync-config reply is separate from the get-common-config reply above, and each
            // reaches only its own handler.
            if (resp is CommonsyncConfigProtoBufResponse)
            {
                CommonsyncConfigProtoBufResponse response = resp as CommonsyncConfigProtoBufResponse;
                syncServerDataFromCommonsyncConfigProtoBufResponse(response);
            }

            if (resp is CommonReportClientLogProtoBufResponse)
            {
                CommonReportClientLogProtoBufResponse response = resp as CommonReportClientLogProtoBufResponse;
                syncServerDataFromCommonReportClientLogProtoBufResponse(response);
            }

            // This type has its own block like any other. The method has no general fallback: only
            // messages of exactly this type, or a subclass of it, reach this handler, and unlisted
            // types are still dropped.
            if (resp is CommonUnKnowRequestProtoBufResponse)
            {
                CommonUnKnowRequestProtoBufResponse response = resp as CommonUnKnowRequestProtoBufResponse;
                syncServerDataFromCommonUnKnowRequestProtoBufResponse(response);
            }


            if (resp is CommonUploadFightLogProtoBufResponse)
            {
                CommonUploadFightLogProtoBufResponse response = resp as CommonUploadFightLogProtoBufResponse;
                syncServerDataFromCommonUploadFightLogProtoBufResponse(response);
            }


            // Last Common block. Fight-log and action-log upload replies are separate types with
            // separate handlers.
            if (resp is CommonUploadActionLogProtoBufResponse)
            {
                CommonUploadActionLogProtoBufResponse response = resp as CommonUploadActionLogProtoBufResponse;
                syncServerDataFromCommonUploadActionLogProtoBufResponse(response);
            }




            // Start of the Shop-prefixed responses. Each of these names has a lower-case letter
            // after the prefix, and each handler name copies it exactly.
            if (resp is ShopgetShopInfoProtoBufResponse)
            {
                ShopgetShopInfoProtoBufResponse response = resp as ShopgetShopInfoProtoBufResponse;
                syncServerDataFromShopgetShopInfoProtoBufResponse(response);
            }


            if (resp is ShopbuyItemProtoBufResponse)
            {
                ShopbuyItemProtoBufResponse response = resp as ShopbuyItemProtoBufResponse;
                syncServerDataFromShopbuyItemProtoBufResponse(response);
            }


            // The refresh reply is separate from the shop-info reply, so a refresh does not also
            // run the info handler here.
            if (resp is ShoprefreshShopProtoBufResponse)
            {
                ShoprefreshShopProtoBufResponse response = resp as ShoprefreshShopProtoBufResponse;
                syncServerDataFromShoprefreshShopProtoBufResponse(response);
            }


            if (resp is ShopgetMoneyShopInfoProtoBufResponse)
            {
                ShopgetMoneyShopInfoProtoBufResponse response = resp as ShopgetMoneyShopInfoProtoBufResponse;
                syncServerDataFromShopgetMoneyShopInfoProtoBufResponse(response);
            }

            if (resp is ShopbuyMoneyItemProtoBufResponse)
            {
                ShopbuyMoneyItemProtoBufResponse response = resp as ShopbuyMoneyItemProtoBufResponse;
                syncServerDataFromShopbuyMoneyItemProtoBufResponse(response);
            }

            // Last Shop block. Money-shop info, purchase and reward pick-up are three separate
            // replies, each handled once per call.
            if (resp is ShoppickUpBuyMoneyRewardProtoBufResponse)
            {
                ShoppickUpBuyMoneyRewardProtoBufResponse response = resp as ShoppickUpBuyMoneyRewardProtoBufResponse;
                syncServerDataFromShoppickUpBuyMoneyRewardProtoBufResponse(response);
            }

            // Start of the ArmyBoss-prefixed responses. Rank lists, raid detail, challenge and
            // spoliate replies each have their own type and handler.
            if (resp is ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse)
            {
                ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse response = resp as ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse;
                syncServerDataFromArmyBossGetArmyBossRaidRankInfoListProtoBufResponse(response);
            }

            if (resp is ArmyBossGetArmyBossRaidDetailProtoBufResponse)
            {
                ArmyBossGetArmyBossRaidDetailProtoBufResponse response = resp as ArmyBossGetArmyBossRaidDetailProtoBufResponse;
                syncServerDataFromArmyBossGetArmyBossRaidDetailProtoBufResponse(response);
            }

            if (resp is ArmyBossSpoliateOtherPlayerProtoBufResponse)
            {
                ArmyBossSpoliateOtherPlayerProtoBufResponse response = resp as ArmyBossSpoliateOtherPlayerProtoBufResponse;
                syncServerDataFromArmyBossSpoliateOtherPlayerProtoBufResponse(response);
            }

            if (resp is ArmyBossChallengeArmyBossProtoBufResponse)
            {
                ArmyBossChallengeArmyBossProtoBufResponse response = resp as ArmyBossChallengeArmyBossProtoBufResponse;
                syncServerDataFromArmyBossChallengeArmyBossProtoBufResponse(response);
            }

            // A pushed boss HP update is selected by type alone, exactly like a requested reply.
            // This method cannot tell the two kinds apart.
            if (resp is ArmyBossPushNewestBossHPInfoProtoBufResponse)
            {
                ArmyBossPushNewestBossHPInfoProtoBufResponse response = resp as ArmyBossPushNewestBossHPInfoProtoBufResponse;
                syncServerDataFromArmyBossPushNewestBossHPInfoProtoBufResponse(response);
            }

            if (resp is ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse)
            {
                ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse response = resp as ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse;
                syncServerDataFromArmyBossGetArmyBossRaidLegionRankListProtoBufResponse(response);
            }

            // Legion rank list and legion total rank list replies are separate classes, so each
            // reaches only its own handler.
            if (resp is ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse)
            {
                ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse response = resp as ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse;
                syncServerDataFromArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse(response);
            }

            if (resp is ArmyBossGetAvailableSpoliateListProtoBufResponse)
            {
                ArmyBossGetAvailableSpoliateListProtoBufResponse response = resp as ArmyBossGetAvailableSpoliateListProtoBufResponse;
                syncServerDataFromArmyBossGetAvailableSpoliateListProtoBufResponse(response);
            }


            if (resp is ArmyBossArmyBossChallengeResultUploadProtoBufResponse)
            {
                ArmyBossArmyBossChallengeResultUploadProtoBufResponse response = resp as ArmyBossArmyBossChallengeResultUploadProtoBufResponse;
                syncServerDataFromArmyBossArmyBossChallengeResultUploadProtoBufResponse(response);
            }

            // Last ArmyBoss block. Challenge-result and spoliate-result upload replies are
            // distinct, and both follow the challenge and spoliate start replies only in layout,
            // not in any checked order.
            if (resp is ArmyBossArmyBossSpoliateResultUploadProtoBufResponse)
            {
                ArmyBossArmyBossSpoliateResultUploadProtoBufResponse response = resp as ArmyBossArmyBossSpoliateResultUploadProtoBufResponse;
                syncServerDataFromArmyBossArmyBossSpoliateResultUploadProtoBufResponse(response);
            }

            // Start of the Lottery-prefixed responses. Single draws and ten-draw replies are
            // separate types, so a ten-draw reply runs its handler once rather than the
            // single-draw handler ten times.
            if (resp is LotteryJuniorLotteryProtoBufResponse)
            {
                LotteryJuniorLotteryProtoBufResponse response = resp as LotteryJuniorLotteryProtoBufResponse;
                syncServerDataFromLotteryJuniorLotteryProtoBufResponse(response);
            }

            if (resp is LotterySeniorLotteryProtoBufResponse)
            {
                LotterySeniorLotteryProtoBufResponse response = resp as LotterySeniorLotteryProtoBufResponse;
                syncServerDataFromLotterySeniorLotteryProtoBufResponse(response);
            }

            if (resp is LotteryVIPLotteryProtoBufResponse)
            {
                LotteryVIPLotteryProtoBufResponse response = resp as LotteryVIPLotteryProtoBufResponse;
                syncServerDataFromLotteryVIPLotteryProtoBufResponse(response);
            }

            if (resp is LotteryJuniorLotteryOfTenProtoBufResponse)
            {
                LotteryJuniorLotteryOfTenProtoBufResponse response = resp as LotteryJuniorLotteryOfTenProtoBufResponse;
                syncServerDataFromLotteryJuniorLotteryOfTenProtoBufResponse(response);
            }

            if (resp is LotterySeniorLotteryOfTenProtoBufResponse)
            {
                LotterySeniorLotteryOfTenProtoBufResponse response = resp as LotterySeniorLotteryOfTenProtoBufResponse;
                syncServerDataFromLotterySeniorLotteryOfTenProtoBufResponse(response);
            }

            // The three forge replies are separate classes with separate handlers. Their order
            // here does not affect which one runs.
            if (resp is LotteryCommonForgeProtoBufResponse)
            {
                LotteryCommonForgeProtoBufResponse response = resp as LotteryCommonForgeProtoBufResponse;
                syncServerDataFromLotteryCommonForgeProtoBufResponse(response);
            }

            if (resp is LotteryEliteForgeProtoBufResponse)
            {
                LotteryEliteForgeProtoBufResponse response = resp as LotteryEliteForgeProtoBufResponse;
                syncServerDataFromLotteryEliteForgeProtoBufResponse(response);
            }

            if (resp is LotteryLegendForgeProtoBufResponse)
            {
                LotteryLegendForgeProtoBufResponse response = resp as LotteryLegendForgeProtoBufResponse;
                syncServerDataFromLotteryLegendForgeProtoBufResponse(response);
            }

            // Last Lottery block. The lottery-list reply is handled independently of the draw
            // replies.
            if (resp is LotteryGetLotteryListProtoBufResponse)
            {
                LotteryGetLotteryListProtoBufResponse response = resp as LotteryGetLotteryListProtoBufResponse;
                syncServerDataFromLotteryGetLotteryListProtoBufResponse(response);
            }

            // Start of the RewardSystem-prefixed responses. Each receive, buy and pick-up reply
            // goes to its own handler, and this method stores nothing about claimed rewards.
            if (resp is RewardSystemReceivePhysicalPowerProtoBufResponse)
            {
                RewardSystemReceivePhysicalPowerProtoBufResponse response = resp as RewardSystemReceivePhysicalPowerProtoBufResponse;
                syncServerDataFromRewardSystemReceivePhysicalPowerProtoBufResponse(response);
            }

            if (resp is RewardSystemReceiveEnergyCubeProtoBufResponse)
            {
                RewardSystemReceiveEnergyCubeProtoBufResponse response = resp as RewardSystemReceiveEnergyCubeProtoBufResponse;
                syncServerDataFromRewardSystemReceiveEnergyCubeProtoBufResponse(response);
            }

            if (resp is RewardSystemBuyEnergyCubeProtoBufResponse)
            {
                RewardSystemBuyEnergyCubeProtoBufResponse response = resp as RewardSystemBuyEnergyCubeProtoBufResponse;
                syncServerDataFromRewardSystemBuyEnergyCubeProtoBufResponse(response);
            }

            // The online-reward reply and the reward-system info reply below are separate types
            // and never share a handler.
            if (resp is RewardSystemGetOnlineRewardProtoBufResponse)
            {
                RewardSystemGetOnlineRewardProtoBufResponse response = resp as RewardSystemGetOnlineRewardProtoBufResponse;
                syncServerDataFromRewardSystemGetOnlineRewardProtoBufResponse(response);
            }

            if (resp is RewardSystemGetRewardSystemInfoProtoBufResponse)
            {
                RewardSystemGetRewardSystemInfoProtoBufResponse response = resp as RewardSystemGetRewardSystemInfoProtoBufResponse;
                syncServerDataFromRewardSystemGetRewardSystemInfoProtoBufResponse(response);
            }

            if (resp is RewardSystemReceiveLevelRewardProtoBufResponse)
            {
                RewardSystemReceiveLevelRewardProtoBufResponse response = resp as RewardSystemReceiveLevelRewardProtoBufResponse;
                syncServerDataFromRewardSystemReceiveLevelRewardProtoBufResponse(response);
            }

            // Month-sign info and sign-in replies are separate. A sign-in reply is dispatched even
            // if no info reply came first.
            if (resp is RewardSystemGetMonthSignInfoProtoBufResponse)
            {
                RewardSystemGetMonthSignInfoProtoBufResponse response = resp as RewardSystemGetMonthSignInfoProtoBufResponse;
                syncServerDataFromRewardSystemGetMonthSignInfoProtoBufResponse(response);
            }

            if (resp is RewardSystemSignInProtoBufResponse)
            {
                RewardSystemSignInProtoBufResponse response = resp as RewardSystemSignInProtoBufResponse;
                syncServerDataFromRewardSystemSignInProtoBufResponse(response);
            }

            if (resp is RewardSystemFetchUpProtoBufResponse)
            {
                RewardSystemFetchUpProtoBufResponse response = resp as RewardSystemFetchUpProtoBufResponse;
                syncServerDataFromRewardSystemFetchUpProtoBufResponse(response);
            }

            if (resp is RewardSystemPickUpAccumulatedRewardProtoBufResponse)
            {
                RewardSystemPickUpAccumulatedRewardProtoBufResponse response = resp as RewardSystemPickUpAccumulatedRewardProtoBufResponse;
                syncServerDataFromRewardSystemPickUpAccumulatedRewardProtoBufResponse(response);
            }

            // Fight-value reward info and pick-up replies follow the same info and claim split
            // seen in other groups.
            if (resp is RewardSystemGetFightValueRewardInfoProtoBufResponse)
            {
                RewardSystemGetFightValueRewardInfoProtoBufResponse response = resp as RewardSystemGetFightValueRewardInfoProtoBufResponse;
                syncServerDataFromRewardSystemGetFightValueRewardInfoProtoBufResponse(response);
            }

            if (resp is RewardSystemPickUpFightValueRewardProtoBufResponse)
            {
                RewardSystemPickUpFightValueRewardProtoBufResponse response = resp as RewardSystemPickUpFightValueRewardProtoBufResponse;
                syncServerDataFromRewardSystemPickUpFightValueRewardProtoBufResponse(response);
            }

            if (resp is RewardSystemGetAvailableFindBackRewardsProtoBufResponse)
            {
                RewardSystemGetAvailableFindBackRewardsProtoBufResponse response = resp as RewardSystemGetAvailableFindBackRewardsProtoBufResponse;
                syncServerDataFromRewardSystemGetAvailableFindBackRewardsProtoBufResponse(response);
            }

            // Last RewardSystem block. The find-back rewards list and fetch replies are separate
            // types with separate handlers.
            if (resp is RewardSystemFetchFindBackRewardProtoBufResponse)
            {
                RewardSystemFetchFindBackRewardProtoBufResponse response = resp as RewardSystemFetchFindBackRewardProtoBufResponse;
                syncServerDataFromRewardSystemFetchFindBackRewardProtoBufResponse(response);
            }

            // Start of the ArmyRoast-prefixed responses. Check-in, leave, settlement and speed-up
            // replies are dispatched independently of one another.
            if (resp is ArmyRoastCheckInProtoBufResponse)
            {
                ArmyRoastCheckInProtoBufResponse response = resp as ArmyRoastCheckInProtoBufResponse;
                syncServerDataFromArmyRoastCheckInProtoBufResponse(response);
            }

            if (resp is ArmyRoastGoAwayProtoBufResponse)
            {
                ArmyRoastGoAwayProtoBufResponse response = resp as ArmyRoastGoAwayProtoBufResponse;
                syncServerDataFromArmyRoastGoAwayProtoBufResponse(response);
            }

            if (resp is ArmyRoastSettleUpProtoBufResponse)
            {
                ArmyRoastSettleUpProtoBufResponse response = resp as ArmyRoastSettleUpProtoBufResponse;
                syncServerDataFromArmyRoastSettleUpProtoBufResponse(response);
            }

            if (resp is ArmyRoastAddExpSpeedProtoBufResponse)
            {
                ArmyRoastAddExpSpeedProtoBufResponse response = resp as ArmyRoastAddExpSpeedProtoBufResponse;
                syncServerDataFromArmyRoastAddExpSpeedProtoBufResponse(response);
            }

            if (resp is ArmyRoastGetRoastInfoProtoBufResponse)
            {
                ArmyRoastGetRoastInfoProtoBufResponse response = resp as ArmyRoastGetRoastInfoProtoBufResponse;
                syncServerDataFromArmyRoastGetRoastInfoProtoBufResponse(response);
            }

            // Latest-question, submit-answer and gift-pack replies are three separate types. This
            // method does not check that an answer reply matches the question reply it follows.
            if (resp is ArmyRoastGetLatestQuestionProtoBufResponse)
            {
                ArmyRoastGetLatestQuestionProtoBufResponse response = resp as ArmyRoastGetLatestQuestionProtoBufResponse;
                syncServerDataFromArmyRoastGetLatestQuestionProtoBufResponse(response);
            }

            if (resp is ArmyRoastSubmitAnswerProtoBufResponse)
            {
                ArmyRoastSubmitAnswerProtoBufResponse response = resp as ArmyRoastSubmitAnswerProtoBufResponse;
                syncServerDataFromArmyRoastSubmitAnswerProtoBufResponse(response);
            }

            if (resp is ArmyRoastPickUpAnswerGiftPackProtoBufResponse)
            {
                ArmyRoastPickUpAnswerGiftPackProtoBufResponse response = resp as ArmyRoastPickUpAnswerGiftPackProtoBufResponse;
                syncServerDataFromArmyRoastPickUpAnswerGiftPackProtoBufResponse(response);
            }

            if (resp is ArmyRoastSendQuestionHelpMsgProtoBufResponse)
            {
                ArmyRoastSendQuestionHelpMsgProtoBufResponse response = resp as ArmyRoastSendQuestionHelpMsgProtoBufResponse;
                syncServerDataFromArmyRoastSendQuestionHelpMsgProtoBufResponse(response);
            }


            // Last ArmyRoast block. The activity-times reply is matched by type alone, like the
            // rest of the group.
            if (resp is ArmyRoastGetAnswerActivityTimesProtoBufResponse)
            {
                ArmyRoastGetAnswerActivityTimesProtoBufResponse response = resp as ArmyRoastGetAnswerActivityTimesProtoBufResponse;
                syncServerDataFromArmyRoastGetAnswerActivityTimesProtoBufResponse(response);
            }

            // Start of the CrossServerWar-prefixed responses. Capture and boss fight replies come
            // in start and report pairs, and each member of a pair is its own type with its own
            // handler.
            if (resp is CrossServerWarGetActivityInfoProtoBufResponse)
            {
                CrossServerWarGetActivityInfoProtoBufResponse response = resp as CrossServerWarGetActivityInfoProtoBufResponse;
                syncServerDataFromCrossServerWarGetActivityInfoProtoBufResponse(response);
            }

            if (resp is CrossServerWarStartCaptureFightProtoBufResponse)
            {
                CrossServerWarStartCaptureFightProtoBufResponse response = resp as CrossServerWarStartCaptureFightProtoBufResponse;
                syncServerDataFromCrossServerWarStartCaptureFightProtoBufResponse(response);
            }


            if (resp is CrossServerWarReportCaptureFightProtoBufResponse)
            {
                CrossServerWarReportCaptureFightProtoBufResponse response = resp as CrossServerWarReportCaptureFightProtoBufResponse;
                syncServerDataFromCrossServerWarReportCaptureFightProtoBufResponse(response);
            }

            if (resp is CrossServerWarGetAreaInfoProtoBufResponse)
            {
                CrossServerWarGetAreaInfoProtoBufResponse response = resp as CrossServerWarGetAreaInfoProtoBufResponse;
                syncServerDataFromCrossServerWarGetAreaInfoProtoBufResponse(response);
            }

            if (resp is CrossServerWarPickUpRewardProtoBufResponse)
            {
                CrossServerWarPickUpRewardProtoBufResponse response = resp as CrossServerWarPickUpRewardProtoBufResponse;
                syncServerDataFromCrossServerWarPickUpRewardProtoBufResponse(response);
            }

            if (resp is CrossServerWarEditTeamProtoBufResponse)
            {
                CrossServerWarEditTeamProtoBufResponse response = resp as CrossServerWarEditTeamProtoBufResponse;
                syncServerDataFromCrossServerWarEditTeamProtoBufResponse(response);
            }

            if (resp is CrossServerWarGetRankInfoProtoBufResponse)
            {
                CrossServerWarGetRankInfoProtoBufResponse response = resp as CrossServerWarGetRankInfoProtoBufResponse;
                syncServerDataFromCrossServerWarGetRankInfoProtoBufResponse(response);
            }

            // Give-up and pre-capture-check replies are separate types. This method does not tie
            // them to any capture in progress.
            if (resp is CrossServerWarGiveUpCaptureProtoBufResponse)
            {
                CrossServerWarGiveUpCaptureProtoBufResponse response = resp as CrossServerWarGiveUpCaptureProtoBufResponse;
                syncServerDataFromCrossServerWarGiveUpCaptureProtoBufResponse(response);
            }

            if (resp is CrossServerWarPreCaptureCheckProtoBufResponse)
            {
                CrossServerWarPreCaptureCheckProtoBufResponse response = resp as CrossServerWarPreCaptureCheckProtoBufResponse;
                syncServerDataFromCrossServerWarPreCaptureCheckProtoBufResponse(response);
            }

            // The is-open reply is dispatched like any other. Whether the feature is open has no
            // effect on how the following replies are routed here.
            if (resp is CrossServerWarIsOpenProtoBufResponse)
            {
                CrossServerWarIsOpenProtoBufResponse response = resp as CrossServerWarIsOpenProtoBufResponse;
                syncServerDataFromCrossServerWarIsOpenProtoBufResponse(response);
            }

            if (resp is CrossServerWarStartBossFightProtoBufResponse)
            {
                CrossServerWarStartBossFightProtoBufResponse response = resp as CrossServerWarStartBossFightProtoBufResponse;
                syncServerDataFromCrossServerWarStartBossFightProtoBufResponse(response);
            }

            if (resp is CrossServerWarReportBossFightProtoBufResponse)
            {
                CrossServerWarReportBossFightProtoBufResponse response = resp as CrossServerWarReportBossFightProtoBufResponse;
                syncServerDataFromCrossServerWarReportBossFightProtoBufResponse(response);
            }

            // Last CrossServerWar block. The boss-profit reply reaches only its own handler.
            if (resp is CrossServerWarGetBossProfitProtoBufResponse)
            {
                CrossServerWarGetBossProfitProtoBufResponse response = resp as CrossServerWarGetBossProfitProtoBufResponse;
                syncServerDataFromCrossServerWarGetBossProfitProtoBufResponse(response);
            }

            // Start of the IAP-prefixed responses. Payment replies get no special treatment here:
            // each is routed by type alone, and a repeated reply runs its handler again because
            // this method records nothing.
            if (resp is IAPpreOrderProtoBufResponse)
            {
                IAPpreOrderProtoBufResponse response = resp as IAPpreOrderProtoBufResponse;
                syncServerDataFromIAPpreOrderProtoBufResponse(response);
            }

            if (resp is IAPreportPiaojuProtoBufResponse)
            {
                IAPreportPiaojuProtoBufResponse response = resp as IAPreportPiaojuProtoBufResponse;
                syncServerDataFromIAPreportPiaojuProtoBufResponse(response);
            }

            // The retry-report reply is a separate type from the first report reply above, so it
            // reaches its own handler and not the first one.
            if (resp is IAPretryReportPiaojuProtoBufResponse)
            {
                IAPretryReportPiaojuProtoBufResponse response = resp as IAPretryReportPiaojuProtoBufResponse;
                syncServerDataFromIAPretryReportPiaojuProtoBufResponse(response);
            }

            if (resp is IAPGetFirstChargeInfoProtoBufResponse)
            {
                IAPGetFirstChargeInfoProtoBufResponse response = resp as IAPGetFirstChargeInfoProtoBufResponse;
                syncServerDataFromIAPGetFirstChargeInfoProtoBufResponse(response);
            }

            // The type names in this group are used exactly as declared, and their pre-order and
            // report-order replies each have a dedicated handler.
            if (resp is IAPElnolinUsdkPreOrderAndroidProtoBufResponse)
            {
                IAPElnolinUsdkPreOrderAndroidProtoBufResponse response = resp as IAPElnolinUsdkPreOrderAndroidProtoBufResponse;
                syncServerDataFromIAPElnolinUsdkPreOrderAndroidProtoBufResponse(response);
            }

            if (resp is IAPElnolinUsdkReportOrderAndroidProtoBufResponse)
            {
                IAPElnolinUsdkReportOrderAndroidProtoBufResponse response = resp as IAPElnolinUsdkReportOrderAndroidProtoBufResponse;
                syncServerDataFromIAPElnolinUsdkReportOrderAndroidProtoBufResponse(response);
            }

            if (resp is IAPQuaveLorPreOrderProtoBufResponse)
            {
                IAPQuaveLorPreOrderProtoBufResponse response = resp as IAPQuaveLorPreOrderProtoBufResponse;
                syncServerDataFromIAPQuaveLorPreOrderProtoBufResponse(response);
            }

            // Last IAP block. As with the other payment replies, no check of the message contents
            // happens in this method.
            if (resp is IAPQuaveLorReportOrderProtoBufResponse)
            {
                IAPQuaveLorReportOrderProtoBufResponse response = resp as IAPQuaveLorReportOrderProtoBufResponse;
                syncServerDataFromIAPQuaveLorReportOrderProtoBufResponse(response);
            }

            // Start of the Expedition-prefixed responses. Level list, reset, fight and mecha list
            // replies each reach their own handler.
            if (resp is ExpeditionGetLevelListProtoBufResponse)
            {
                ExpeditionGetLevelListProtoBufResponse response = resp as ExpeditionGetLevelListProtoBufResponse;
                syncServerDataFromExpeditionGetLevelListProtoBufResponse(response);
            }

            if (resp is ExpeditionResetProgressProtoBufResponse)
            {
                ExpeditionResetProgressProtoBufResponse response = resp as ExpeditionResetProgressProtoBufResponse;
                syncServerDataFromExpeditionResetProgressProtoBufResponse(response);
            }

            if (resp is ExpeditionFightReportProtoBufResponse)
            {
                ExpeditionFightReportProtoBufResponse response = resp as ExpeditionFightReportProtoBufResponse;
                syncServerDataFromExpeditionFightReportProtoBufResponse(response);
            }

            if (resp is ExpeditionStartFightProtoBufResponse)
            {
                ExpeditionStartFightProtoBufResponse response = resp as ExpeditionStartFightProtoBufResponse;
                syncServerDataFromExpeditionStartFightProtoBufResponse(response);
            }

            if (resp is ExpeditionMechaListProtoBufResponse)
            {
                ExpeditionMechaListProtoBufResponse response = resp as ExpeditionMechaListProtoBufResponse;
                syncServerDataFromExpeditionMechaListProtoBufResponse(response);
            }

            // The conditional-reset reply is separate from the plain reset reply above. Any
            // condition it reflects is handled in its own method, not here.
            if (resp is ExpeditionResetIfNoInitProtoBufResponse)
            {
                ExpeditionResetIfNoInitProtoBufResponse response = resp as ExpeditionResetIfNoInitProtoBufResponse;
                syncServerDataFromExpeditionResetIfNoInitProtoBufResponse(response);
            }

            // Last Expedition block. The mop-up reply is a separate class from the PVE and
            // GuardBase mop-up replies later, so each reaches only its own handler.
            if (resp is ExpeditionMopUpProtoBufResponse)
            {
                ExpeditionMopUpProtoBufResponse response = resp as ExpeditionMopUpProtoBufResponse;
                syncServerDataFromExpeditionMopUpProtoBufResponse(response);
            }

            // Start of the VIP-prefixed responses. Info, purchase, free gift and purchase-notice
            // replies are four separate types.
            if (resp is VIPgetVipInfoProtoBufResponse)
            {
                VIPgetVipInfoProtoBufResponse response = resp as VIPgetVipInfoProtoBufResponse;
                syncServerDataFromVIPgetVipInfoProtoBufResponse(response);
            }

            if (resp is VIPBuyVipGiftPackProtoBufResponse)
            {
                VIPBuyVipGiftPackProtoBufResponse response = resp as VIPBuyVipGiftPackProtoBufResponse;
                syncServerDataFromVIPBuyVipGiftPackProtoBufResponse(response);
            }

            if (resp is VIPReceiveFreeGiftPackProtoBufResponse)
            {
                VIPReceiveFreeGiftPackProtoBufResponse response = resp as VIPReceiveFreeGiftPackProtoBufResponse;
                syncServerDataFromVIPReceiveFreeGiftPackProtoBufResponse(response);
            }

            // Last VIP block. The success-notice reply is selected by type alone; this method
            // cannot tell whether it answers a request or was pushed.
            if (resp is VIPBuyMoneySuccessNoticeProtoBufResponse)
            {
                VIPBuyMoneySuccessNoticeProtoBufResponse response = resp as VIPBuyMoneySuccessNoticeProtoBufResponse;
                syncServerDataFromVIPBuyMoneySuccessNoticeProtoBufResponse(response);
            }

            // Start of the SevenDayLogin-prefixed responses. These are distinct from the Beginger
            // seven-day replies tested earlier, and each set reaches only its own handlers.
            if (resp is SevenDayLoginPickUpRewardProtoBufResponse)
            {
                SevenDayLoginPickUpRewardProtoBufResponse response = resp as SevenDayLoginPickUpRewardProtoBufResponse;
                syncServerDataFromSevenDayLoginPickUpRewardProtoBufResponse(response);
            }

            if (resp is SevenDayLoginFetchUpRewardProtoBufResponse)
            {
                SevenDayLoginFetchUpRewardProtoBufResponse response = resp as SevenDayLoginFetchUpRewardProtoBufResponse;
                syncServerDataFromSevenDayLoginFetchUpRewardProtoBufResponse(response);
            }

            if (resp is SevenDayLoginGetSevenDayLoginInfoProtoBufResponse)
            {
                SevenDayLoginGetSevenDayLoginInfoProtoBufResponse response = resp as SevenDayLoginGetSevenDayLoginInfoProtoBufResponse;
                syncServerDataFromSevenDayLoginGetSevenDayLoginInfoProtoBufResponse(response);
            }

            // Start of the Main-prefixed responses. Entering the zone server is dispatched through
            // the same path as every other reply, with no priority and no special return.
            if (resp is MainEnterZoneServerProtoBufResponse)
            {
                MainEnterZoneServerProtoBufResponse response = resp as MainEnterZoneServerProtoBufResponse;
                syncServerDataFromMainEnterZoneServerProtoBufResponse(response);
            }

            if (resp is MainGetTaskCountListProtoBufResponse)
            {
                MainGetTaskCountListProtoBufResponse response = resp as MainGetTaskCountListProtoBufResponse;
                syncServerDataFromMainGetTaskCountListProtoBufResponse(response);
            }

            // Last Main block. The main-city report reply reaches only its own handler.
            if (resp is MainEnterMainCityReportProtoBufResponse)
            {
                MainEnterMainCityReportProtoBufResponse response = resp as MainEnterMainCityReportProtoBufResponse;
                syncServerDataFromMainEnterMainCityReportProtoBufResponse(response);
            }

            // Start of the HeroGrow-prefixed responses, a long run of independent tests covering
            // mechas, crystals, chips, skills, training, activity and settings replies.
            if (resp is HeroGrowGetHeroListProtoBufResponse)
            {
                HeroGrowGetHeroListProtoBufResponse response = resp as HeroGrowGetHeroListProtoBufResponse;
                syncServerDataFromHeroGrowGetHeroListProtoBufResponse(response);
            }

            if (resp is HeroGrowBattleArrayLevelUpProtoBufResponse)
            {
                HeroGrowBattleArrayLevelUpProtoBufResponse response = resp as HeroGrowBattleArrayLevelUpProtoBufResponse;
                syncServerDataFromHeroGrowBattleArrayLevelUpProtoBufResponse(response);
            }

            if (resp is HeroGrowMechaResonateProtoBufResponse)
            {
                HeroGrowMechaResonateProtoBufResponse response = resp as HeroGrowMechaResonateProtoBufResponse;
                syncServerDataFromHeroGrowMechaResonateProtoBufResponse(response);
            }

            // Crystal mount, advance and enchant replies are three separate types. Their order
            // here does not matter, because only the message's class decides which block matches.
            if (resp is HeroGrowCrystalMountProtoBufResponse)
            {
                HeroGrowCrystalMountProtoBufResponse response = resp as HeroGrowCrystalMountProtoBufResponse;
                syncServerDataFromHeroGrowCrystalMountProtoBufResponse(response);
            }

            if (resp is HeroGrowCrystalGoAdvanceProtoBufResponse)
            {
                HeroGrowCrystalGoAdvanceProtoBufResponse response = resp as HeroGrowCrystalGoAdvanceProtoBufResponse;
                syncServerDataFromHeroGrowCrystalGoAdvanceProtoBufResponse(response);
            }

            if (resp is HeroGrowCrystalEnchantProtoBufResponse)
            {
                HeroGrowCrystalEnchantProtoBufResponse response = resp as HeroGrowCrystalEnchantProtoBufResponse;
                syncServerDataFromHeroGrowCrystalEnchantProtoBufResponse(response);
            }

            if (resp is HeroGrowMechaExpLevelUpProtoBufResponse)
            {
                HeroGrowMechaExpLevelUpProtoBufResponse response = resp as HeroGrowMechaExpLevelUpProtoBufResponse;
                syncServerDataFromHeroGrowMechaExpLevelUpProtoBufResponse(response);
            }

            if (resp is HeroGrowMechaStarLevelUpProtoBufResponse)
            {
                HeroGrowMechaStarLevelUpProtoBufResponse response = resp as HeroGrowMechaStarLevelUpProtoBufResponse;
                syncServerDataFromHeroGrowMechaStarLevelUpProtoBufResponse(response);
            }

            // Chip mix, chip level-up, mount-chip and unmount-chip replies are distinct classes,
            // so an unmount reply never reaches the mount handler unless one type derives from the
            // other.
            if (resp is HeroGrowChipMixProtoBufResponse)
            {
                HeroGrowChipMixProtoBufResponse response = resp as HeroGrowChipMixProtoBufResponse;
                syncServerDataFromHeroGrowChipMixProtoBufResponse(response);
            }

            if (resp is HeroGrowChipLevelUpProtoBufResponse)
            {
                HeroGrowChipLevelUpProtoBufResponse response = resp as HeroGrowChipLevelUpProtoBufResponse;
                syncServerDataFromHeroGrowChipLevelUpProtoBufResponse(response);
            }

            if (resp is HeroGrowMountChipProtoBufResponse)
            {
                HeroGrowMountChipProtoBufResponse response = resp as HeroGrowMountChipProtoBufResponse;
                syncServerDataFromHeroGrowMountChipProtoBufResponse(response);
            }

            if (resp is HeroGrowUnMountChipProtoBufResponse)
            {
                HeroGrowUnMountChipProtoBufResponse response = resp as HeroGrowUnMountChipProtoBufResponse;
                syncServerDataFromHeroGrowUnMountChipProtoBufResponse(response);
            }

            if (resp is HeroGrowActiveMechaProtoBufResponse)
            {
                HeroGrowActiveMechaProtoBufResponse response = resp as HeroGrowActiveMechaProtoBufResponse;
                syncServerDataFromHeroGrowActiveMechaProtoBufResponse(response);
            }

            if (resp is HeroGrowSkillLevelUpProtoBufResponse)
            {
                HeroGrowSkillLevelUpProtoBufResponse response = resp as HeroGrowSkillLevelUpProtoBufResponse;
                syncServerDataFromHeroGrowSkillLevelUpProtoBufResponse(response);
            }

            // The skill-point info reply is separate from the skill level-up reply above, and each
            // is handled in its own call.
            if (resp is HeroGrowGetSkillPointInfoProtoBufResponse)
            {
                HeroGrowGetSkillPointInfoProtoBufResponse response = resp as HeroGrowGetSkillPointInfoProtoBufResponse;
                syncServerDataFromHeroGrowGetSkillPointInfoProtoBufResponse(response);
            }


            if (resp is HeroGrowGetTrainInfoProtoBufResponse)
            {
                HeroGrowGetTrainInfoProtoBufResponse response = resp as HeroGrowGetTrainInfoProtoBufResponse;
                syncServerDataFromHeroGrowGetTrainInfoProtoBufResponse(response);
            }

            // Normal and advanced training replies are separate, as are save and give-up. This
            // method does not enforce that a save or give-up follows a training reply.
            if (resp is HeroGrowNormalTrainProtoBufResponse)
            {
                HeroGrowNormalTrainProtoBufResponse response = resp as HeroGrowNormalTrainProtoBufResponse;
                syncServerDataFromHeroGrowNormalTrainProtoBufResponse(response);
            }

            if (resp is HeroGrowAdvancedTrainProtoBufResponse)
            {
                HeroGrowAdvancedTrainProtoBufResponse response = resp as HeroGrowAdvancedTrainProtoBufResponse;
                syncServerDataFromHeroGrowAdvancedTrainProtoBufResponse(response);
            }

            if (resp is HeroGrowSaveTrainPropertiesProtoBufResponse)
            {
                HeroGrowSaveTrainPropertiesProtoBufResponse response = resp as HeroGrowSaveTrainPropertiesProtoBufResponse;
                syncServerDataFromHeroGrowSaveTrainPropertiesProtoBufResponse(response);
            }

            if (resp is HeroGrowGiveUpTrainPropertiesProtoBufResponse)
            {
                HeroGrowGiveUpTrainPropertiesProtoBufResponse response = resp as HeroGrowGiveUpTrainPropertiesProtoBufResponse;
                syncServerDataFromHeroGrowGiveUpTrainPropertiesProtoBufResponse(response);
            }

            if (resp is HeroGrowGetPlayerActivityProtoBufResponse)
            {
                HeroGrowGetPlayerActivityProtoBufResponse response = resp as HeroGrowGetPlayerActivityProtoBufResponse;
                syncServerDataFromHeroGrowGetPlayerActivityProtoBufResponse(response);
            }

            if (resp is HeroGrowPickUpActivityGiftProtoBufResponse)
            {
                HeroGrowPickUpActivityGiftProtoBufResponse response = resp as HeroGrowPickUpActivityGiftProtoBufResponse;
                syncServerDataFromHeroGrowPickUpActivityGiftProtoBufResponse(response);
            }

            // Guide-info and game-setting upload replies are dispatched like gameplay replies,
            // with their own handlers and no special treatment here.
            if (resp is HeroGrowUploadGuideInfoProtoBufResponse)
            {
                HeroGrowUploadGuideInfoProtoBufResponse response = resp as HeroGrowUploadGuideInfoProtoBufResponse;
                syncServerDataFromHeroGrowUploadGuideInfoProtoBufResponse(response);
            }

            if (resp is HeroGrowUploadPlayerGameSettingProtoBufResponse)
            {
                HeroGrowUploadPlayerGameSettingProtoBufResponse response = resp as HeroGrowUploadPlayerGameSettingProtoBufResponse;
                syncServerDataFromHeroGrowUploadPlayerGameSettingProtoBufResponse(response);
            }

            if (resp is HeroGrowPickUpActivityItemRewardProtoBufResponse)
            {
                HeroGrowPickUpActivityItemRewardProtoBufResponse response = resp as HeroGrowPickUpActivityItemRewardProtoBufResponse;
                syncServerDataFromHeroGrowPickUpActivityItemRewardProtoBufResponse(response);
            }

            if (resp is HeroGrowReformProtoBufResponse)
            {
                HeroGrowReformProtoBufResponse response = resp as HeroGrowReformProtoBufResponse;
                syncServerDataFromHeroGrowReformProtoBufResponse(response);
            }

            // Reform and reform-reset replies are separate types, so a reset reply reaches only
            // its reset handler.
            if (resp is HeroGrowReformResetProtoBufResponse)
            {
                HeroGrowReformResetProtoBufResponse response = resp as HeroGrowReformResetProtoBufResponse;
                syncServerDataFromHeroGrowReformResetProtoBufResponse(response);
            }

            if (resp is HeroGrowSearchBlackCrystalMineProtoBufResponse)
            {
                HeroGrowSearchBlackCrystalMineProtoBufResponse response = resp as HeroGrowSearchBlackCrystalMineProtoBufResponse;
                syncServerDataFromHeroGrowSearchBlackCrystalMineProtoBufResponse(response);
            }

            if (resp is HeroGrowDigBlackCrystalMineProtoBufResponse)
            {
                HeroGrowDigBlackCrystalMineProtoBufResponse response = resp as HeroGrowDigBlackCrystalMineProtoBufResponse;
                syncServerDataFromHeroGrowDigBlackCrystalMineProtoBufResponse(response);
            }

            if (resp is HeroGrowBuyBlackCrystalProtoBufResponse)
            {
                HeroGrowBuyBlackCrystalProtoBufResponse response = resp as HeroGrowBuyBlackCrystalProtoBufResponse;
                syncServerDataFromHeroGrowBuyBlackCrystalProtoBufResponse(response);
            }

            // Last HeroGrow block. Search, dig, buy and info replies for the black crystal mine
            // each have their own handler.
            if (resp is HeroGrowGetBlackCrystalInfoProtoBufResponse)
            {
                HeroGrowGetBlackCrystalInfoProtoBufResponse response = resp as HeroGrowGetBlackCrystalInfoProtoBufResponse;
                syncServerDataFromHeroGrowGetBlackCrystalInfoProtoBufResponse(response);
            }

            // Start of the Robot-prefixed responses. Their equipment replies are separate classes
            // from the Equip-prefixed ones tested earlier, so each set reaches only its own
            // handlers.
            if (resp is RobotGetRobotTotalInfoProtoBufResponse)
            {
                RobotGetRobotTotalInfoProtoBufResponse response = resp as RobotGetRobotTotalInfoProtoBufResponse;
                syncServerDataFromRobotGetRobotTotalInfoProtoBufResponse(response);
            }

            if (resp is RobotEquipmentLevelUpProtoBufResponse)
            {
                RobotEquipmentLevelUpProtoBufResponse response = resp as RobotEquipmentLevelUpProtoBufResponse;
                syncServerDataFromRobotEquipmentLevelUpProtoBufResponse(response);
            }

            if (resp is RobotPartStarUpProtoBufResponse)
            {
                RobotPartStarUpProtoBufResponse response = resp as RobotPartStarUpProtoBufResponse;
                syncServerDataFromRobotPartStarUpProtoBufResponse(response);
            }

            // This type name is used as it stands, and its handler name repeats it exactly.
            if (resp is RobotRobotRenameProtoBufResponse)
            {
                RobotRobotRenameProtoBufResponse response = resp as RobotRobotRenameProtoBufResponse;
                syncServerDataFromRobotRobotRenameProtoBufResponse(response);
            }

            if (resp is RobotMountEquipmentProtoBufResponse)
            {
                RobotMountEquipmentProtoBufResponse response = resp as RobotMountEquipmentProtoBufResponse;
                syncServerDataFromRobotMountEquipmentProtoBufResponse(response);
            }

            if (resp is RobotUnMountEquipmentProtoBufResponse)
            {
                RobotUnMountEquipmentProtoBufResponse response = resp as RobotUnMountEquipmentProtoBufResponse;
                syncServerDataFromRobotUnMountEquipmentProtoBufResponse(response);
            }

            if (resp is RobotSaleEquipmentProtoBufResponse)
            {
                RobotSaleEquipmentProtoBufResponse response = resp as RobotSaleEquipmentProtoBufResponse;
                syncServerDataFromRobotSaleEquipmentProtoBufResponse(response);
            }

            // Start, report and cancel qualifying-match replies are separate types. This method
            // does not check that they arrive in that order.
            if (resp is RobotStartQualifyingMatchProtoBufResponse)
            {
                RobotStartQualifyingMatchProtoBufResponse response = resp as RobotStartQualifyingMatchProtoBufResponse;
                syncServerDataFromRobotStartQualifyingMatchProtoBufResponse(response);
            }

            if (resp is RobotReportQualifyingMatchProtoBufResponse)
            {
                RobotReportQualifyingMatchProtoBufResponse response = resp as RobotReportQualifyingMatchProtoBufResponse;
                syncServerDataFromRobotReportQualifyingMatchProtoBufResponse(response);
            }

            if (resp is RobotSelectRankingRobotProtoBufResponse)
            {
                RobotSelectRankingRobotProtoBufResponse response = resp as RobotSelectRankingRobotProtoBufResponse;
                syncServerDataFromRobotSelectRankingRobotProtoBufResponse(response);
            }

            if (resp is RobotSelectCommonRobotProtoBufResponse)
            {
                RobotSelectCommonRobotProtoBufResponse response = resp as RobotSelectCommonRobotProtoBufResponse;
                syncServerDataFromRobotSelectCommonRobotProtoBufResponse(response);
            }

            if (resp is RobotCancelQualifyingMatchProtoBufResponse)
            {
                RobotCancelQualifyingMatchProtoBufResponse response = resp as RobotCancelQualifyingMatchProtoBufResponse;
                syncServerDataFromRobotCancelQualifyingMatchProtoBufResponse(response);
            }

            // Last Robot block. The rank-list reply is unrelated to the Ranking and RankingSeason
            // lists tested earlier and reaches only its own handler.
            if (resp is RobotGetRankListProtoBufResponse)
            {
                RobotGetRankListProtoBufResponse response = resp as RobotGetRankListProtoBufResponse;
                syncServerDataFromRobotGetRankListProtoBufResponse(response);
            }

            // Start of the PVE-prefixed responses. Begin-fight, chapter list and result-report
            // replies each reach a separate handler.
            if (resp is PVEBeginPkForMaplevelProtoBufResponse)
            {
                PVEBeginPkForMaplevelProtoBufResponse response = resp as PVEBeginPkForMaplevelProtoBufResponse;
                syncServerDataFromPVEBeginPkForMaplevelProtoBufResponse(response);
            }

            if (resp is PVEGetPVEChapterListProtoBufResponse)
            {
                PVEGetPVEChapterListProtoBufResponse response = resp as PVEGetPVEChapterListProtoBufResponse;
                syncServerDataFromPVEGetPVEChapterListProtoBufResponse(response);
            }

            // This type name is used exactly as declared, and its handler name repeats it exactly.
            if (resp is PVEPickStarArardProtoBufResponse)
            {
                PVEPickStarArardProtoBufResponse response = resp as PVEPickStarArardProtoBufResponse;
                syncServerDataFromPVEPickStarArardProtoBufResponse(response);
            }

            if (resp is PVEreportResultPKProtoBufResponse)
            {
                PVEreportResultPKProtoBufResponse response = resp as PVEreportResultPKProtoBufResponse;
                syncServerDataFromPVEreportResultPKProtoBufResponse(response);
            }

            // Single mop-up and one-key mop-up replies are separate classes, so a one-key reply
            // runs only its own handler.
            if (resp is PVEMopUpProtoBufResponse)
            {
                PVEMopUpProtoBufResponse response = resp as PVEMopUpProtoBufResponse;
                syncServerDataFromPVEMopUpProtoBufResponse(response);
            }

            // Set, get, pick-up, cancel and continue station replies are separate types. No
            // station state is kept by this method; each reply is just handed to its handler.
            if (resp is PVESetStationProtoBufResponse)
            {
                PVESetStationProtoBufResponse response = resp as PVESetStationProtoBufResponse;
                syncServerDataFromPVESetStationProtoBufResponse(response);
            }

            if (resp is PVEGetStationInfoProtoBufResponse)
            {
                PVEGetStationInfoProtoBufResponse response = resp as PVEGetStationInfoProtoBufResponse;
                syncServerDataFromPVEGetStationInfoProtoBufResponse(response);
            }

            if (resp is PVEPickUpStationGiftProtoBufResponse)
            {
                PVEPickUpStationGiftProtoBufResponse response = resp as PVEPickUpStationGiftProtoBufResponse;
                syncServerDataFromPVEPickUpStationGiftProtoBufResponse(response);
            }

            if (resp is PVECancelStationProtoBufResponse)
            {
                PVECancelStationProtoBufResponse response = resp as PVECancelStationProtoBufResponse;
                syncServerDataFromPVECancelStationProtoBufResponse(response);
            }

            if (resp is PVEResetPveTimesProtoBufResponse)
            {
                PVEResetPveTimesProtoBufResponse response = resp as PVEResetPveTimesProtoBufResponse;
                syncServerDataFromPVEResetPveTimesProtoBufResponse(response);
            }

            if (resp is PVEOneKeyMopUpProtoBufResponse)
            {
                PVEOneKeyMopUpProtoBufResponse response = resp as PVEOneKeyMopUpProtoBufResponse;
                syncServerDataFromPVEOneKeyMopUpProtoBufResponse(response);
            }

            // Last PVE block. After it the message is still tested against every GuardBase type.
            if (resp is PVEContinueStationProtoBufResponse)
            {
                PVEContinueStationProtoBufResponse response = resp as PVEContinueStationProtoBufResponse;
                syncServerDataFromPVEContinueStationProtoBufResponse(response);
            }

            // Start of the GuardBase-prefixed responses. The bastion list, fight start, result
            // report and mop-up replies follow the same independent test, cast and call path.
            if (resp is GuardBaseGetBastionListProtoBufResponse)
            {
                GuardBaseGetBastionListProtoBufResponse response = resp as GuardBaseGetBastionListProtoBufResponse;
                syncServerDataFromGuardBaseGetBastionListProtoBufResponse(response);
            }

            if (resp is GuardBaseBeginPkForBastionProtoBufResponse)
            {
                GuardBaseBeginPkForBastionProtoBufResponse response = resp as GuardBaseBeginPkForBastionProtoBufResponse;
                syncServerDataFromGuardBaseBeginPkForBastionProtoBufResponse(response);
            }

            if (resp is GuardBaseReportResultPKProtoBufResponse)
            {
                GuardBaseReportResultPKProtoBufResponse response = resp as GuardBaseReportResultPKProtoBufResponse;
                syncServerDataFromGuardBaseReportResultPKProtoBufResponse(response);
            }

            if (resp is GuardBaseMopUpProtoBufResponse)
            {
                GuardBaseMopUpProtoBufResponse response = resp as GuardBaseMopUpProtoBufResponse;
                syncServerDataFromGuardBaseMopUpProtoBufResponse(response);
            }

            // The reset reply is separate from the fight replies above, and this method does not
            // require any of them to come first.
            if (resp is GuardBaseResetPKBastionProtoBufResponse)
            {
                GuardBaseResetPKBastionProtoBufResponse response = resp as GuardBaseResetPKBastionProtoBufResponse;
                syncServerDataFromGuardBaseResetPKBastionProtoBufResponse(response);
            }

            if (resp is GuardBaseGetOwnRankProtoBufResponse)
            {
                GuardBaseGetOwnRankProtoBufResponse response = resp as GuardBaseGetOwnRankProtoBufResponse;
                syncServerDataFromGuardBaseGetOwnRankProtoBufResponse(response);
            }

            // Buying a finished mop-up and the plain mop-up reply are distinct types with distinct
            // handlers.
            if (resp is GuardBaseBuyFinishMopUpProtoBufResponse)
            {
                GuardBaseBuyFinishMopUpProtoBufResponse response = resp as GuardBaseBuyFinishMopUpProtoBufResponse;
                syncServerDataFromGuardBaseBuyFinishMopUpProtoBufResponse(response);
            }

            if (resp is GuardBasePickUpRewardProtoBufResponse)
            {
                GuardBasePickUpRewardProtoBufResponse response = resp as GuardBasePickUpRewardProtoBufResponse;
                syncServerDataFromGuardBasePickUpRewardProtoBufResponse(response);
            }

            // Last test in the method. After it the method returns; there is no default branch, so
            // a message that matched none of the tests leaves without any handler having been
            // called.
            if (resp is GuardBaseMopUpPreViewProtoBufResponse)
            {
                GuardBaseMopUpPreViewProtoBufResponse response = resp as GuardBaseMopUpPreViewProtoBufResponse;
                syncServerDataFromGuardBaseMopUpPreViewProtoBufResponse(response);
            }

        }

    }
}
