/*
 * Sends army roast requests to the server and routes each reply. Every public Request method
 * builds one protobuf request message from its arguments and queues it with
 * ProtoBufRPCUtil.addReqTask using the same fixed flags and the default timeout. The first set of
 * methods registers a private handler. That handler casts the reply to its expected response type
 * and passes it to the matching method on the ArmyRoastManager singleton. The 4CallBack set sends
 * the same messages but gives the untyped reply straight to the caller's delegate, so the manager
 * is not invoked for those replies. The class keeps no fields and enforces no order between calls.
 */
using ProtoBuf;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using Telderix.UI;
using System;

namespace Telderix.Net
{
    /// <summary>
    /// Holds no state of its own, so every request and handler pair stands alone. The only shared
    /// target is the ArmyRoastManager instance reached through
    /// GecaoMonoBehaviourSingleton4UnityGolbal.
    /// </summary>
    public class ArmyRoastNet
    {
        /// <summary>
        /// checkIn
        /// </summary>
        public void RequestArmyRoastCheckIn(int armyGroupId)
        {
            // The check-in message carries only the army group id, copied from the argument. No
            // range or zero check happens here, so an id of 0 or a negative id is placed in the
            // request unchanged.
            ArmyRoastCheckInProtoBufRequest request = new ArmyRoastCheckInProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            // The handler is passed as a method-group delegate bound to this instance, so the
            // reply comes back through HandleArmyRoastCheckInProtoBufResponse. The remaining
            // arguments match every other call in the class.
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastCheckInProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Registered only by RequestArmyRoastCheckIn, which is why it is private and takes the
        /// untyped IExtensible that addReqTask delivers.
        /// </summary>
        private void HandleArmyRoastCheckInProtoBufResponse(IExtensible obj)
        {
            // The as cast yields null instead of throwing when obj is null or is a different
            // message type, and that null is still passed on to the manager.
            var response = obj as ArmyRoastCheckInProtoBufResponse;
            // Instance is read when the reply is handled, not when the request was sent, so the
            // reply goes to whichever manager instance exists at that moment.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastCheckIn(response);
        }


        /// <summary>
        /// goAway
        /// </summary>
        public void RequestArmyRoastGoAway(int armyGroupId)
        {
            // Go-away uses the same single armyGroupId field as check-in. The id is not validated
            // before sending.
            ArmyRoastGoAwayProtoBufRequest request = new ArmyRoastGoAwayProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastGoAwayProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastGoAwayProtoBufResponse(IExtensible obj)
        {
            // A missing reply or one of another type becomes null before HandleArmyRoastGoAway is
            // called.
            var response = obj as ArmyRoastGoAwayProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastGoAway(response);
        }


        /// <summary>
        /// settleUp
        /// </summary>
        public void RequestArmyRoastSettleUp(int armyGroupId)
        {
            // Settle-up is keyed by armyGroupId alone. Nothing in this method prevents sending it
            // several times for the same group.
            ArmyRoastSettleUpProtoBufRequest request = new ArmyRoastSettleUpProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastSettleUpProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Private target of RequestArmyRoastSettleUp only. The 4CallBack variant does not pass
        /// through here.
        /// </summary>
        private void HandleArmyRoastSettleUpProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastSettleUpProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastSettleUp(response);
        }


        /// <summary>
        /// addExpSpeed
        /// </summary>
        public void RequestArmyRoastAddExpSpeed(int armyGroupId)
        {
            // Add-exp-speed carries only the group id. The method takes no amount or item, so
            // nothing beyond the id is sent.
            ArmyRoastAddExpSpeedProtoBufRequest request = new ArmyRoastAddExpSpeedProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastAddExpSpeedProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastAddExpSpeedProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastAddExpSpeedProtoBufResponse;
            // Forwards the possibly null cast result to HandleArmyRoastAddExpSpeed without
            // inspecting it.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastAddExpSpeed(response);
        }


        /// <summary>
        /// getRoastInfo
        /// </summary>
        public void RequestArmyRoastGetRoastInfo(int armyGroupId)
        {
            // Roast info is requested per army group; the id is copied from the argument as is.
            ArmyRoastGetRoastInfoProtoBufRequest request = new ArmyRoastGetRoastInfoProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastGetRoastInfoProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastGetRoastInfoProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastGetRoastInfoProtoBufResponse;
            // The manager receives the typed roast info reply, or null if the cast failed.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastGetRoastInfo(response);
        }


        /// <summary>
        /// getLatestQuestion
        /// </summary>
        public void RequestArmyRoastGetLatestQuestion(int armyGroupId)
        {
            // The latest-question request is keyed by armyGroupId, while the answer request below
            // is keyed by questionSeq instead.
            ArmyRoastGetLatestQuestionProtoBufRequest request = new ArmyRoastGetLatestQuestionProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastGetLatestQuestionProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastGetLatestQuestionProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastGetLatestQuestionProtoBufResponse;
            // Delivers the question reply to HandleArmyRoastGetLatestQuestion, or null if the cast
            // failed.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastGetLatestQuestion(response);
        }


        /// <summary>
        /// submitAnswer
        /// </summary>
        public void RequestArmyRoastSubmitAnswer(int questionSeq, string answerOption)
        {
            // Submitting an answer sends questionSeq and answerOption but no army group id.
            // answerOption is not checked, so a null or empty string is placed into the request as
            // given.
            ArmyRoastSubmitAnswerProtoBufRequest request = new ArmyRoastSubmitAnswerProtoBufRequest
            {
                questionSeq = questionSeq,
                answerOption = answerOption,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastSubmitAnswerProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastSubmitAnswerProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastSubmitAnswerProtoBufResponse;
            // Null reaches HandleArmyRoastSubmitAnswer if the reply is absent or of another type.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastSubmitAnswer(response);
        }


        /// <summary>
        /// pickUpAnswerGiftPack
        /// </summary>
        public void RequestArmyRoastPickUpAnswerGiftPack(int giftpackId)
        {
            // Gift pack pickup identifies the pack only by giftpackId, with no group id or
            // question sequence attached.
            ArmyRoastPickUpAnswerGiftPackProtoBufRequest request = new ArmyRoastPickUpAnswerGiftPackProtoBufRequest
            {
                giftpackId = giftpackId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastPickUpAnswerGiftPackProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastPickUpAnswerGiftPackProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastPickUpAnswerGiftPackProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastPickUpAnswerGiftPack(response);
        }


        /// <summary>
        /// sendQuestionHelpMsg
        /// </summary>
        public void RequestArmyRoastSendQuestionHelpMsg(string helpMsg)
        {
            // The help message text is copied into the request unchanged, without length or
            // content checks in this method.
            ArmyRoastSendQuestionHelpMsgProtoBufRequest request = new ArmyRoastSendQuestionHelpMsgProtoBufRequest
            {
                helpMsg = helpMsg,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastSendQuestionHelpMsgProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastSendQuestionHelpMsgProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastSendQuestionHelpMsgProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastSendQuestionHelpMsg(response);
        }


        /// <summary>
        /// getLoopNotice
        /// </summary>
        public void RequestArmyRoastGetLoopNotice()
        {
            // This request has no fields to set, so the empty initializer produces a message that
            // carries only its type.
            ArmyRoastGetLoopNoticeProtoBufRequest request = new ArmyRoastGetLoopNoticeProtoBufRequest
            {
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastGetLoopNoticeProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastGetLoopNoticeProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastGetLoopNoticeProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastGetLoopNotice(response);
        }


        /// <summary>
        /// getPeopleChangeMsg
        /// </summary>
        public void RequestArmyRoastGetPeopleChangeMsg()
        {
            // Like the loop-notice request, this message has no fields and needs no arguments.
            ArmyRoastGetPeopleChangeMsgProtoBufRequest request = new ArmyRoastGetPeopleChangeMsgProtoBufRequest
            {
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastGetPeopleChangeMsgProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastGetPeopleChangeMsgProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastGetPeopleChangeMsgProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastGetPeopleChangeMsg(response);
        }


        /// <summary>
        /// getAnswerActivityTimes
        /// </summary>
        public void RequestArmyRoastGetAnswerActivityTimes()
        {
            // The activity-times request also has no fields. All of its information comes back in
            // the reply handled below.
            ArmyRoastGetAnswerActivityTimesProtoBufRequest request = new ArmyRoastGetAnswerActivityTimesProtoBufRequest
            {
            };
            ProtoBufRPCUtil.addReqTask(request, HandleArmyRoastGetAnswerActivityTimesProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleArmyRoastGetAnswerActivityTimesProtoBufResponse(IExtensible obj)
        {
            var response = obj as ArmyRoastGetAnswerActivityTimesProtoBufResponse;
            // Forwards the cast reply, or null, to HandleArmyRoastGetAnswerActivityTimes.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HandleArmyRoastGetAnswerActivityTimes(response);
        }


        /// <summary>
        /// checkIn
        /// </summary>
        public void RequestArmyRoastCheckIn4CallBack(int armyGroupId, Action<IExtensible> callBack)
        {
            // From here on, each method builds the same request message as its counterpart above
            // but skips the private handler. The caller's delegate gets the raw IExtensible and
            // must cast it to ArmyRoastCheckInProtoBufResponse itself.
            // ArmyRoastManager.HandleArmyRoastCheckIn is not called for this reply.
            ArmyRoastCheckInProtoBufRequest request = new ArmyRoastCheckInProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            // callBack is forwarded as given. This method makes no null check, so whatever happens
            // with a null delegate happens inside addReqTask.
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// goAway
        /// </summary>
        public void RequestArmyRoastGoAway4CallBack(int armyGroupId, Action<IExtensible> callBack)
        {
            ArmyRoastGoAwayProtoBufRequest request = new ArmyRoastGoAwayProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// settleUp
        /// </summary>
        public void RequestArmyRoastSettleUp4CallBack(int armyGroupId, Action<IExtensible> callBack)
        {
            // Same settle-up message as RequestArmyRoastSettleUp; only the destination of the
            // reply differs.
            ArmyRoastSettleUpProtoBufRequest request = new ArmyRoastSettleUpProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// addExpSpeed
        /// </summary>
        public void RequestArmyRoastAddExpSpeed4CallBack(int armyGroupId, Action<IExtensible> callBack)
        {
            ArmyRoastAddExpSpeedProtoBufRequest request = new ArmyRoastAddExpSpeedProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// getRoastInfo
        /// </summary>
        public void RequestArmyRoastGetRoastInfo4CallBack(int armyGroupId, Action<IExtensible> callBack)
        {
            ArmyRoastGetRoastInfoProtoBufRequest request = new ArmyRoastGetRoastInfoProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// getLatestQuestion
        /// </summary>
        public void RequestArmyRoastGetLatestQuestion4CallBack(int armyGroupId, Action<IExtensible> callBack)
        {
            ArmyRoastGetLatestQuestionProtoBufRequest request = new ArmyRoastGetLatestQuestionProtoBufRequest
            {
                armyGroupId = armyGroupId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// submitAnswer
        /// </summary>
        public void RequestArmyRoastSubmitAnswer4CallBack(int questionSeq, string answerOption, Action<IExtensible> callBack)
        {
            // questionSeq and answerOption are set exactly as in RequestArmyRoastSubmitAnswer. A
            // caller that picks this variant must handle the submit-answer result itself.
            ArmyRoastSubmitAnswerProtoBufRequest request = new ArmyRoastSubmitAnswerProtoBufRequest
            {
                questionSeq = questionSeq,
                answerOption = answerOption,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// pickUpAnswerGiftPack
        /// </summary>
        public void RequestArmyRoastPickUpAnswerGiftPack4CallBack(int giftpackId, Action<IExtensible> callBack)
        {
            ArmyRoastPickUpAnswerGiftPackProtoBufRequest request = new ArmyRoastPickUpAnswerGiftPackProtoBufRequest
            {
                giftpackId = giftpackId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// sendQuestionHelpMsg
        /// </summary>
        public void RequestArmyRoastSendQuestionHelpMsg4CallBack(string helpMsg, Action<IExtensible> callBack)
        {
            ArmyRoastSendQuestionHelpMsgProtoBufRequest request = new ArmyRoastSendQuestionHelpMsgProtoBufRequest
            {
                helpMsg = helpMsg,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// getLoopNotice
        /// </summary>
        public void RequestArmyRoastGetLoopNotice4CallBack(Action<IExtensible> callBack)
        {
            // No fields to fill, so the only input that changes anything is the callBack receiving
            // the reply.
            ArmyRoastGetLoopNoticeProtoBufRequest request = new ArmyRoastGetLoopNoticeProtoBufRequest
            {
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// getPeopleChangeMsg
        /// </summary>
        public void RequestArmyRoastGetPeopleChangeMsg4CallBack(Action<IExtensible> callBack)
        {
            ArmyRoastGetPeopleChangeMsgProtoBufRequest request = new ArmyRoastGetPeopleChangeMsgProtoBufRequest
            {
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// getAnswerActivityTimes
        /// </summary>
        public void RequestArmyRoastGetAnswerActivityTimes4CallBack(Action<IExtensible> callBack)
        {
            ArmyRoastGetAnswerActivityTimesProtoBufRequest request = new ArmyRoastGetAnswerActivityTimesProtoBufRequest
            {
            };
            // Like every 4CallBack method, this one does not reach ArmyRoastManager.
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
    }
}
