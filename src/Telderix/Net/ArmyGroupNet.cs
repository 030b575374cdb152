/*
 * Sends army-group protobuf requests through ProtoBufRPCUtil.addReqTask and routes each reply to
 * the matching method of the ArmyGroupManager singleton. Each plain Request method builds one
 * request message from its arguments and passes it to addReqTask together with a private Handle
 * method as the callback. That Handle method casts the IExtensible it is given to the paired
 * response type and forwards it to the manager method of the same name. The methods ending in
 * 4CallBack build the same kinds of message but pass the caller's Action<IExtensible> instead, so
 * this class never reaches ArmyGroupManager for them and the caller must cast the reply itself.
 * The class keeps no fields, so any instance can issue any request in any order.
 */
using ProtoBuf;
using System;

namespace Telderix.Net
{
    /// <summary>
    /// Holds no state: the constructor is empty and every method works only on its arguments, the
    /// RPC utility and the manager singleton, so creating several instances does not change where
    /// replies go.
    /// </summary>
    public class ArmyGroupNet
    {
        // コンストラクター
        public ArmyGroupNet()
        {
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetArmyGroupList(int playerId)
        {

            // playerId is set in the object initializer before the message is handed over, and
            // HandleArmyGroupGetArmyGroupListProtoBufResponse is named as the callback that will
            // receive the reply object.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListProtoBufRequest()
                            {
                                playerId= playerId,
                            },
                             HandleArmyGroupGetArmyGroupListProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetArmyGroupListヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetArmyGroupListProtoBufResponse(IExtensible obj)
        {
            // The as cast yields null instead of throwing when obj is null or is some other
            // message type, and that null is forwarded unchanged on the next line.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListProtoBufResponse;

            // Instance is read when this handler runs, not when the request was built, so
            // whichever ArmyGroupManager the singleton holds at that moment receives the list
            // response.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetArmyGroupList(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupCreateArmyGroup(string armyGroupName)
        {

            // armyGroupName is copied into the request exactly as passed, with no trimming, length
            // check or null check in this method.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCreateArmyGroupProtoBufRequest()
                            {
                                armyGroupName= armyGroupName,
                            },
                             HandleArmyGroupCreateArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupCreateArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupCreateArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Casts to the create-response type; a reply of any other type becomes null here
            // rather than an exception.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCreateArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCreateArmyGroupProtoBufResponse;

            // The create result goes only to ArmyGroupManager.HandleArmyGroupCreateArmyGroup;
            // nothing else in this class sees it.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupCreateArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupQueryArmyGroup(string inputText)
        {

            // inputText is passed through untouched, so an empty string is sent as empty rather
            // than being rejected locally.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupQueryArmyGroupProtoBufRequest()
                            {
                                inputText= inputText,
                            },
                             HandleArmyGroupQueryArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupQueryArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupQueryArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Same cast-and-forward pattern as the other handlers: a mismatched or null obj turns
            // into a null response.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupQueryArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupQueryArmyGroupProtoBufResponse;

            // The query reply goes to HandleArmyGroupQueryArmyGroup; the 4CallBack overload sends
            // the same message but skips this forwarding.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupQueryArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupApplyForArmyGroup(int groupId)
        {

            // groupId is the only field set; the request names no player, so the message itself
            // carries just the target group.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyForArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupApplyForArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupApplyForArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupApplyForArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Cast to the apply-for-group response; if the callback receives anything else,
            // response is null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyForArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyForArmyGroupProtoBufResponse;

            // Forwards the apply result to the manager method with the matching name, keeping
            // request and handler paired one to one.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupApplyForArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupWithdrawApplicationArmyGroup(int groupId)
        {

            // Uses the same single groupId field as the apply request above; only the message type
            // distinguishes a withdraw-application request from an application.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawApplicationArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupWithdrawApplicationArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupWithdrawApplicationArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupWithdrawApplicationArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Cast to the withdraw-application response type; a null or foreign obj leaves
            // response null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse;

            // Hands the result to HandleArmyGroupWithdrawApplicationArmyGroup on the manager
            // singleton.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupWithdrawApplicationArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetArmyGroupDetailInfo(int groupId)
        {

            // The method returns void, so the group's detail data reaches the program only through
            // the handler below, never as a return value.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupDetailInfoProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupGetArmyGroupDetailInfoProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetArmyGroupDetailInfoヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetArmyGroupDetailInfoProtoBufResponse(IExtensible obj)
        {
            // Cast to the detail-info response; a null obj or one of another type gives null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupDetailInfoProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupDetailInfoProtoBufResponse;

            // The manager's HandleArmyGroupGetArmyGroupDetailInfo is the sole consumer of the
            // detail reply from this path.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetArmyGroupDetailInfo(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetArmyGroupMemberList(int groupId)
        {

            // Requests the member list of the group named by groupId; the reply type is fixed by
            // the handler chosen here.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupMemberListProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupGetArmyGroupMemberListProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetArmyGroupMemberListヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetArmyGroupMemberListProtoBufResponse(IExtensible obj)
        {
            // Cast to the member-list response; nothing here checks it before forwarding.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupMemberListProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupMemberListProtoBufResponse;

            // Forwards the member-list response, null or not, to the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetArmyGroupMemberList(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupExitArmyGroup(int groupId)
        {

            // Sends the exit request for groupId; this method keeps no record that an exit is
            // pending.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupExitArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupExitArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupExitArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupExitArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Cast to the exit response; mismatched input becomes null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupExitArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupExitArmyGroupProtoBufResponse;

            // Exit results are handled entirely by ArmyGroupManager.HandleArmyGroupExitArmyGroup.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupExitArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetApplyArmyGroupList(int groupId)
        {

            // Takes the same groupId parameter as the other group requests but builds a
            // GetApplyArmyGroupList message, whose reply goes to the manager's apply-list handler.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetApplyArmyGroupListProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupGetApplyArmyGroupListProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetApplyArmyGroupListヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetApplyArmyGroupListProtoBufResponse(IExtensible obj)
        {
            // Cast to the apply-list response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetApplyArmyGroupListProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetApplyArmyGroupListProtoBufResponse;

            // Passes the apply-list response to the manager singleton looked up at handling time.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetApplyArmyGroupList(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupEditArmyGroupNotice(int groupId, string noticeContent)
        {

            // Sets two fields in one message: groupId selects the group and noticeContent carries
            // the notice text, copied without any local length or null check.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupEditArmyGroupNoticeProtoBufRequest()
                            {
                                groupId= groupId,
                                noticeContent= noticeContent,
                            },
                             HandleArmyGroupEditArmyGroupNoticeProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupEditArmyGroupNoticeヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupEditArmyGroupNoticeProtoBufResponse(IExtensible obj)
        {
            // Cast to the edit-notice response; null if the object is of another type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupEditArmyGroupNoticeProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupEditArmyGroupNoticeProtoBufResponse;

            // The notice-edit result is forwarded to HandleArmyGroupEditArmyGroupNotice.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupEditArmyGroupNotice(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupDisbandArmyGroup(int groupId)
        {

            // Sends the disband request for groupId; no confirmation step exists in this method.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDisbandArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupDisbandArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupDisbandArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupDisbandArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Cast to the disband response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDisbandArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDisbandArmyGroupProtoBufResponse;

            // Forwards the disband result to the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupDisbandArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupWithdrawDisbandArmyGroup(int groupId)
        {

            // Builds the withdraw-disband message with the same groupId field as the disband
            // request above; only the message type tells them apart.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawDisbandArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupWithdrawDisbandArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupWithdrawDisbandArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupWithdrawDisbandArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Cast to the withdraw-disband response; a null or foreign obj yields null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse;

            // Hands the withdraw-disband result to the manager method of the same name.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupWithdrawDisbandArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupKickOutArmyGroupMember(int groupId, int kickOutPlayerId)
        {

            // groupId and kickOutPlayerId are both int, so swapping the arguments compiles
            // silently; a call (12, 3456) sends groupId 12 and kickOutPlayerId 3456.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupKickOutArmyGroupMemberProtoBufRequest()
                            {
                                groupId= groupId,
                                kickOutPlayerId= kickOutPlayerId,
                            },
                             HandleArmyGroupKickOutArmyGroupMemberProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupKickOutArmyGroupMemberヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupKickOutArmyGroupMemberProtoBufResponse(IExtensible obj)
        {
            // Cast to the kick-out response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupKickOutArmyGroupMemberProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupKickOutArmyGroupMemberProtoBufResponse;

            // The kick-out result is forwarded to HandleArmyGroupKickOutArmyGroupMember.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupKickOutArmyGroupMember(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupPromotionArmyGroupMember(int groupId, int playerId, int duty)
        {

            // The three ints map by position onto groupId, playerId and duty; for example (12,
            // 3456, 2) sends groupId 12, playerId 3456 and duty 2, with no range check on duty
            // here.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupPromotionArmyGroupMemberProtoBufRequest()
                            {
                                groupId= groupId,
                                playerId= playerId,
                                duty= duty,
                            },
                             HandleArmyGroupPromotionArmyGroupMemberProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupPromotionArmyGroupMemberヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupPromotionArmyGroupMemberProtoBufResponse(IExtensible obj)
        {
            // Cast to the promotion response; anything else becomes null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupPromotionArmyGroupMemberProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupPromotionArmyGroupMemberProtoBufResponse;

            // Forwards the promotion result to the manager singleton.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupPromotionArmyGroupMember(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupAcceptArmyGroupApplication(int groupId, int acceptPlayerId)
        {

            // acceptPlayerId names the applicant being accepted into groupId; both are ints, so
            // argument order matters and is not checked.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptArmyGroupApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                                acceptPlayerId= acceptPlayerId,
                            },
                             HandleArmyGroupAcceptArmyGroupApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupAcceptArmyGroupApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupAcceptArmyGroupApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the accept-application response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptArmyGroupApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptArmyGroupApplicationProtoBufResponse;

            // The accept result goes to HandleArmyGroupAcceptArmyGroupApplication.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupAcceptArmyGroupApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupDiscardArmyGroupApplication(int groupId, int discardPlayerId)
        {

            // Mirrors the accept request but fills discardPlayerId instead of acceptPlayerId and
            // uses the discard message type.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardArmyGroupApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                                discardPlayerId= discardPlayerId,
                            },
                             HandleArmyGroupDiscardArmyGroupApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupDiscardArmyGroupApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupDiscardArmyGroupApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the discard-application response; null on a mismatched object.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardArmyGroupApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardArmyGroupApplicationProtoBufResponse;

            // Forwards the discard result to the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupDiscardArmyGroupApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupSettingArmyGroupCondition(int groupId, int conditionCheck, int activityLimit, int fightLimit)
        {

            // All four ints are copied as given; a call (12, 1, 50, 1000) sends groupId 12,
            // conditionCheck 1, activityLimit 50 and fightLimit 1000, with no local range or
            // consistency checks between them.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupSettingArmyGroupConditionProtoBufRequest()
                            {
                                groupId= groupId,
                                conditionCheck= conditionCheck,
                                activityLimit= activityLimit,
                                fightLimit= fightLimit,
                            },
                             HandleArmyGroupSettingArmyGroupConditionProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupSettingArmyGroupConditionヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupSettingArmyGroupConditionProtoBufResponse(IExtensible obj)
        {
            // Cast to the condition-setting response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupSettingArmyGroupConditionProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupSettingArmyGroupConditionProtoBufResponse;

            // Passes the condition-setting result to the manager method with the matching name.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupSettingArmyGroupCondition(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupDiscardAllApplication(int groupId)
        {

            // Unlike the accept-all request further down, this discard-all message carries
            // groupId.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupDiscardAllApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupDiscardAllApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupDiscardAllApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the discard-all response; null if obj is of another type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllApplicationProtoBufResponse;

            // Forwards the discard-all result to the manager singleton.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupDiscardAllApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupAcceptAllGroupApplication()
        {

            // The accept-all message is built with no fields set, so this method sends neither a
            // group id nor a player id.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptAllGroupApplicationProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptAllGroupApplicationProtoBufRequest();
            // Passes the field-less request with the accept-all handler; this request has no
            // 4CallBack overload in the class, so replies to it always go through the manager.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleArmyGroupAcceptAllGroupApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupAcceptAllGroupApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupAcceptAllGroupApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the accept-all response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptAllGroupApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptAllGroupApplicationProtoBufResponse;

            // The accept-all result is handled by HandleArmyGroupAcceptAllGroupApplication.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupAcceptAllGroupApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupRelieveDuty(int groupId, int playerId)
        {

            // Carries groupId and playerId like the promotion request, but without a duty field
            // and under the relieve-duty message type.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupRelieveDutyProtoBufRequest()
                            {
                                groupId= groupId,
                                playerId= playerId,
                            },
                             HandleArmyGroupRelieveDutyProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupRelieveDutyヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupRelieveDutyProtoBufResponse(IExtensible obj)
        {
            // Cast to the relieve-duty response; a null or foreign object yields null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupRelieveDutyProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupRelieveDutyProtoBufResponse;

            // Forwards the relieve-duty result to the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupRelieveDuty(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetContributionInfo()
        {

            // The contribution-info request is created with default field values; no argument is
            // needed or set.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufRequest();
            // Sends that empty request with the contribution-info handler as callback.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleArmyGroupGetContributionInfoProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetContributionInfoヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetContributionInfoProtoBufResponse(IExtensible obj)
        {
            // Cast to the contribution-info response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufResponse;

            // The contribution data goes to HandleArmyGroupGetContributionInfo on the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetContributionInfo(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupDoContribution()
        {

            // No amount or other field is set on the contribution request; the call itself is the
            // whole content this method supplies.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufRequest();
            // Pairs the contribution request with its own handler rather than the info handler
            // above, so the two replies are routed separately.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleArmyGroupDoContributionProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupDoContributionヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupDoContributionProtoBufResponse(IExtensible obj)
        {
            // Cast to the do-contribution response; null on mismatch.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufResponse;

            // Forwards the do-contribution result to the manager singleton.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupDoContribution(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetArmyGroupListForMerge(string inputText)
        {

            // Same single inputText field as the query request, but the merge-list message type,
            // so its reply is routed to a different manager method.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListForMergeProtoBufRequest()
                            {
                                inputText= inputText,
                            },
                             HandleArmyGroupGetArmyGroupListForMergeProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetArmyGroupListForMergeヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetArmyGroupListForMergeProtoBufResponse(IExtensible obj)
        {
            // Cast to the merge-list response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListForMergeProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListForMergeProtoBufResponse;

            // Passes the merge-list response to HandleArmyGroupGetArmyGroupListForMerge.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetArmyGroupListForMerge(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupApplyMerge(int groupId)
        {

            // groupId here names the group the merge is requested with; it is the only field set.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyMergeProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupApplyMergeProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupApplyMergeヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupApplyMergeProtoBufResponse(IExtensible obj)
        {
            // Cast to the apply-merge response; anything else gives null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyMergeProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyMergeProtoBufResponse;

            // Forwards the apply-merge result to the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupApplyMerge(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupWithdrawMergeApplication(int groupId)
        {

            // Withdraws a merge application by groupId; the shape matches ApplyMerge, only the
            // message type differs.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawMergeApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupWithdrawMergeApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupWithdrawMergeApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupWithdrawMergeApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the withdraw-merge response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawMergeApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawMergeApplicationProtoBufResponse;

            // The withdraw-merge result goes to the manager method of the same name.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupWithdrawMergeApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupGetMergeApplicationList()
        {

            // The merge-application-list request has no fields, so the reply cannot be narrowed by
            // anything passed from here.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufRequest();
            // Sends the empty request with its list handler as callback.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleArmyGroupGetMergeApplicationListProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupGetMergeApplicationListヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupGetMergeApplicationListProtoBufResponse(IExtensible obj)
        {
            // Cast to the merge-application-list response; null if obj does not match.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufResponse;

            // Forwards the merge-application list to the manager singleton.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupGetMergeApplicationList(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupAcceptMergeApplication(int groupId)
        {

            // Only groupId is set, unlike the member-application accept, which also names a
            // player.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptMergeApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupAcceptMergeApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupAcceptMergeApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupAcceptMergeApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the accept-merge response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptMergeApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptMergeApplicationProtoBufResponse;

            // The accept-merge result is handled by HandleArmyGroupAcceptMergeApplication.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupAcceptMergeApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupDiscardMergeApplication(int groupId)
        {

            // Rejects one merge application identified by groupId alone.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardMergeApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupDiscardMergeApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupDiscardMergeApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupDiscardMergeApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the discard-merge response; a mismatched object becomes null.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardMergeApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardMergeApplicationProtoBufResponse;

            // Forwards the discard-merge result to the manager.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupDiscardMergeApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupDiscardAllMergeApplication()
        {

            // Unlike DiscardAllApplication, this discard-all-merge message takes no groupId and is
            // sent with no fields set.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufRequest();
            // Pairs the empty request with the discard-all-merge handler.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleArmyGroupDiscardAllMergeApplicationProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupDiscardAllMergeApplicationヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupDiscardAllMergeApplicationProtoBufResponse(IExtensible obj)
        {
            // Cast to the discard-all-merge response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufResponse;

            // Passes the discard-all-merge result to the manager singleton.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupDiscardAllMergeApplication(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupCheckMerge(int groupId)
        {

            // Sends a merge check for groupId; the outcome reaches the program only through the
            // handler below.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCheckMergeProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             HandleArmyGroupCheckMergeProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupCheckMergeヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupCheckMergeProtoBufResponse(IExtensible obj)
        {
            // Cast to the check-merge response; null on a null or foreign obj.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCheckMergeProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCheckMergeProtoBufResponse;

            // Forwards the check-merge result to HandleArmyGroupCheckMerge.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupCheckMerge(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod

        public void RequestArmyGroupInviteJoinArmyGroup(int invitePlayerId)
        {

            // The invite names only invitePlayerId; no group id is placed in the message by this
            // method.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupInviteJoinArmyGroupProtoBufRequest()
                            {
                                invitePlayerId= invitePlayerId,
                            },
                             HandleArmyGroupInviteJoinArmyGroupProtoBufResponse);
        }

        // ■mgameproto通信: ArmyGroupInviteJoinArmyGroupヘンドラー/■mgameprotoヘンドラー/■同期submitRequest

        private void HandleArmyGroupInviteJoinArmyGroupProtoBufResponse(IExtensible obj)
        {
            // Cast to the invite response type.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupInviteJoinArmyGroupProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupInviteJoinArmyGroupProtoBufResponse;

            // The invite result goes to the manager method with the matching name.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArmyGroupManager>.Instance.HandleArmyGroupInviteJoinArmyGroup(response);
        }

        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetArmyGroupList4CallBack(int playerId,Action<IExtensible> callBack)
        {

            // Builds the same list request as RequestArmyGroupGetArmyGroupList but passes callBack
            // straight through, so callBack gets the raw IExtensible and this class does not
            // notify ArmyGroupManager.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListProtoBufRequest()
                            {
                                playerId= playerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupCreateArmyGroup4CallBack(string armyGroupName,Action<IExtensible> callBack)
        {

            // Same create message as the plain overload; the reply goes only to callBack, uncast.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCreateArmyGroupProtoBufRequest()
                            {
                                armyGroupName= armyGroupName,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupQueryArmyGroup4CallBack(string inputText,Action<IExtensible> callBack)
        {

            // Query by inputText with the caller's callback; the caller must cast to the query
            // response type itself.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupQueryArmyGroupProtoBufRequest()
                            {
                                inputText= inputText,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupApplyForArmyGroup4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Apply-for-group message identical to the plain overload apart from who receives the
            // reply.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyForArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupWithdrawApplicationArmyGroup4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Withdraw-application message sent with callBack; no manager handler runs for this
            // reply from here.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawApplicationArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetArmyGroupHallInfo4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // The hall-info request exists only as this callback overload: the class has no named
            // handler for it, so callBack is the sole receiver of the reply.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupHallInfoProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetArmyGroupDetailInfo4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Detail-info request whose reply goes to callBack instead of
            // HandleArmyGroupGetArmyGroupDetailInfoProtoBufResponse.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupDetailInfoProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetArmyGroupMemberList4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Member-list request routed to the caller's callback rather than the manager.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupMemberListProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupExitArmyGroup4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Exit request with callBack; casting the reply to the exit response is left to the
            // caller.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupExitArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetApplyArmyGroupList4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Apply-list request for groupId, replied to through callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetApplyArmyGroupListProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupEditArmyGroupNotice4CallBack(int groupId, string noticeContent,Action<IExtensible> callBack)
        {

            // Fills groupId and noticeContent exactly as the plain edit-notice method does, then
            // hands the reply path to callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupEditArmyGroupNoticeProtoBufRequest()
                            {
                                groupId= groupId,
                                noticeContent= noticeContent,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupDisbandArmyGroup4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Disband request with the caller's callback in place of the disband handler.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDisbandArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupWithdrawDisbandArmyGroup4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Withdraw-disband request whose reply is delivered only to callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawDisbandArmyGroupProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupKickOutArmyGroupMember4CallBack(int groupId, int kickOutPlayerId,Action<IExtensible> callBack)
        {

            // groupId and kickOutPlayerId are set as in the plain kick-out overload; argument
            // order is not checked here either.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupKickOutArmyGroupMemberProtoBufRequest()
                            {
                                groupId= groupId,
                                kickOutPlayerId= kickOutPlayerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupPromotionArmyGroupMember4CallBack(int groupId, int playerId, int duty,Action<IExtensible> callBack)
        {

            // Promotion message with groupId, playerId and duty copied positionally, reply routed
            // to callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupPromotionArmyGroupMemberProtoBufRequest()
                            {
                                groupId= groupId,
                                playerId= playerId,
                                duty= duty,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupAcceptArmyGroupApplication4CallBack(int groupId, int acceptPlayerId,Action<IExtensible> callBack)
        {

            // Accept-application message; callBack receives the uncast reply.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptArmyGroupApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                                acceptPlayerId= acceptPlayerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupDiscardArmyGroupApplication4CallBack(int groupId, int discardPlayerId,Action<IExtensible> callBack)
        {

            // Discard-application message with discardPlayerId, replied to through callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardArmyGroupApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                                discardPlayerId= discardPlayerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupSettingArmyGroupCondition4CallBack(int groupId, int conditionCheck, int activityLimit, int fightLimit,Action<IExtensible> callBack)
        {

            // Copies the four condition ints unchanged, as the plain overload does, and gives the
            // reply to callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupSettingArmyGroupConditionProtoBufRequest()
                            {
                                groupId= groupId,
                                conditionCheck= conditionCheck,
                                activityLimit= activityLimit,
                                fightLimit= fightLimit,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupDiscardAllApplication4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Discard-all-applications request for groupId, with the caller's callback.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupRelieveDuty4CallBack(int groupId, int playerId,Action<IExtensible> callBack)
        {

            // Relieve-duty request with groupId and playerId; the manager is not called from this
            // path.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupRelieveDutyProtoBufRequest()
                            {
                                groupId= groupId,
                                playerId= playerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetArmyGroupListForMerge4CallBack(string inputText,Action<IExtensible> callBack)
        {

            // Merge-list search by inputText, reply delivered to callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetArmyGroupListForMergeProtoBufRequest()
                            {
                                inputText= inputText,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupApplyMerge4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Apply-merge request for groupId using the caller's callback.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupApplyMergeProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupWithdrawMergeApplication4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Withdraw-merge request; the caller must cast the reply to the withdraw-merge
            // response.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupWithdrawMergeApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetMergeApplicationList4CallBack(Action<IExtensible> callBack)
        {

            // Field-less merge-application-list request, built the same way as in the plain
            // overload.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetMergeApplicationListProtoBufRequest();
            // The reply goes to callBack only, bypassing
            // HandleArmyGroupGetMergeApplicationListProtoBufResponse.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, callBack);
        }// ■リクエスト送信メソッド/■sendProtocolMethod
        /// <summary>
        /// Callback form of the merge-accept request; the groupId field is set exactly as in
        /// RequestArmyGroupAcceptMergeApplication.
        /// </summary>
        public void RequestArmyGroupAcceptMergeApplication4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // callBack, not the manager, receives this accept-merge reply.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupAcceptMergeApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupDiscardMergeApplication4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // Discard-merge request for groupId routed to the caller's callback.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardMergeApplicationProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupDiscardAllMergeApplication4CallBack(Action<IExtensible> callBack)
        {

            // Field-less discard-all-merge request, matching the plain overload.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDiscardAllMergeApplicationProtoBufRequest();
            // Hands the request and callBack to addReqTask; no manager handler is involved.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, callBack);
        }// ■リクエスト送信メソッド/■sendProtocolMethod
        /// <summary>
        /// Callback form of the merge check; the single groupId field matches
        /// RequestArmyGroupCheckMerge.
        /// </summary>
        public void RequestArmyGroupCheckMerge4CallBack(int groupId,Action<IExtensible> callBack)
        {

            // The check-merge reply is given to callBack as a raw IExtensible.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupCheckMergeProtoBufRequest()
                            {
                                groupId= groupId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupInviteJoinArmyGroup4CallBack(int invitePlayerId,Action<IExtensible> callBack)
        {

            // Invite request naming only invitePlayerId, replied to through callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupInviteJoinArmyGroupProtoBufRequest()
                            {
                                invitePlayerId= invitePlayerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetWorshipList4CallBack(Action<IExtensible> callBack)
        {

            // The worship-list request exists only in callback form and is sent with no fields
            // set.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetWorshipListProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetWorshipListProtoBufRequest();
            // callBack is the only receiver of the worship-list reply; this class has no handler
            // that casts it.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, callBack);
        }// ■リクエスト送信メソッド/■sendProtocolMethod
        /// <summary>
        /// Callback-only request with one field, worshipPlayerId, naming the player the request
        /// concerns.
        /// </summary>
        public void RequestArmyGroupDoWorship4CallBack(int worshipPlayerId,Action<IExtensible> callBack)
        {

            // Passes worshipPlayerId as given; the reply reaches only callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoWorshipProtoBufRequest()
                            {
                                worshipPlayerId= worshipPlayerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetWorshipRecordList4CallBack(int targetPlayerId,Action<IExtensible> callBack)
        {

            // targetPlayerId selects whose worship records are requested; there is no
            // named-handler counterpart, so callBack must cast the reply itself.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                            new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetWorshipRecordListProtoBufRequest()
                            {
                                targetPlayerId= targetPlayerId,
                            },
                             callBack);
        }
        // ■リクエスト送信メソッド/■sendProtocolMethod
        public void RequestArmyGroupGetContributionInfo4CallBack(Action<IExtensible> callBack)
        {

            // Field-less contribution-info request, as in the plain overload.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupGetContributionInfoProtoBufRequest();
            // Sends it with callBack so the caller, not ArmyGroupManager, receives the
            // contribution data.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, callBack);
        }// ■リクエスト送信メソッド/■sendProtocolMethod
        /// <summary>
        /// Callback form of the contribution request; like the plain overload it takes no data
        /// arguments.
        /// </summary>
        public void RequestArmyGroupDoContribution4CallBack(Action<IExtensible> callBack)
        {

            // The request is built with default values only.
            net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.armygroup.ArmyGroupDoContributionProtoBufRequest();
            // callBack receives the do-contribution reply uncast; the manager's contribution
            // handler is not called from this path.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, callBack);
        }
    }
}
