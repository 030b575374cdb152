/*
 * Turns player activity actions into protobuf request messages and queues each one with
 * ProtoBufRPCUtil.addReqTask. The actions cover first-charge rewards, grow funds, month cards,
 * general activity lists and rewards, gift-pack and invite codes, and download rewards. Each of
 * the eighteen actions has two forms. In the plain Request form, a private Handle method casts the
 * reply to its expected response type and forwards it to the ActivityManager from
 * GecaoMonoBehaviourSingleton4UnityGolbal. In the 4CallBack form, the caller's delegate goes
 * straight to addReqTask with extra true and false arguments, so the reply bypasses
 * ActivityManager. The class holds no state, and nothing here requires the requests to be sent in
 * a set order.
 */
using System;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.activity;
using ProtoBuf;
using UnityEngine;

namespace Telderix.Net
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments, ProtoBufRPCUtil and the
    /// ActivityManager singleton, and any number of instances behave alike.
    /// </summary>
    public class ActivityNet
    {

        /// <summary>
        /// Empty constructor: nothing has to be prepared before the Request methods are called.
        /// </summary>
        public ActivityNet()
        {
        }

        #region recharge

        /// <summary>
        /// targetReward goes into the request unchanged, with no range check here, so zero or
        /// negative values are sent as given. The reply reaches
        /// HandleActivityFirstChargeProtoBufResponse, not the caller.
        /// </summary>
        public void RequestActivityFirstCharge(int targetReward)
        {
            var req = new ActivityFirstChargeProtoBufRequest
            {
                targetReward = targetReward
            };

            // Passing the private handler as the delegate is what links this request to
            // ActivityManager.HandleActivityFirstCharge. This uses the two-argument addReqTask
            // call, whereas every 4CallBack method also passes true and false.
            ProtoBufRPCUtil.addReqTask(req, HandleActivityFirstChargeProtoBufResponse);
        }

        /// <summary>
        /// Every private Handle method here follows this shape: the reply arrives typed as
        /// IExtensible, is cast to the matching response class and is handed on.
        /// </summary>
        private void HandleActivityFirstChargeProtoBufResponse(IExtensible obj)
        {
            // The as cast yields null when obj is null or is another message type, and that null
            // is passed on unchanged; ActivityManager receives it as is.
            var response = obj as ActivityFirstChargeProtoBufResponse;
            // The singleton Instance is read when the reply is handled, not when the request was
            // queued, so whichever manager exists at that moment receives the response.
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityFirstCharge(response);
        }

        /// <summary>
        /// The request has no fields; which data is wanted is given by the message type alone.
        /// </summary>
        public void RequestActivityGetFirstChargeList()
        {
            var req = new ActivityGetFirstChargeListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityGetFirstChargeListProtoBufResponse);
        }

        /// <summary>
        /// Same cast-then-forward step as the first-charge handler, targeting
        /// HandleActivityGetFirstChargeList.
        /// </summary>
        private void HandleActivityGetFirstChargeListProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityGetFirstChargeListProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityGetFirstChargeList(
                response);
        }

        #endregion

        #region grow

        /// <summary>
        /// Field-less request; the reply flows to ActivityManager.HandleActivityGetGrowFundInfo
        /// through the private handler below.
        /// </summary>
        public void RequestActivityGetGrowFundInfo()
        {
            var req = new ActivityGetGrowFundInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityGetGrowFundInfoProtoBufResponse);
        }

        /// <summary>
        /// Cast to ActivityGetGrowFundInfoProtoBufResponse; a mismatched reply type reaches the
        /// manager as null.
        /// </summary>
        private void HandleActivityGetGrowFundInfoProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityGetGrowFundInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityGetGrowFundInfo(response);
        }

        /// <summary>
        /// rewardLevel is copied into the request without any check here; which levels are valid is
        /// not decided in this class.
        /// </summary>
        public void RequestActivityPickUpGrowFundReward(int rewardLevel)
        {
            var req = new ActivityPickUpGrowFundRewardProtoBufRequest
            {
                rewardLevel = rewardLevel
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityPickUpGrowFundRewardProtoBufResponse);
        }

        /// <summary>
        /// Forwards the pickup result to HandleActivityPickUpGrowFundReward, whatever level was
        /// requested.
        /// </summary>
        private void HandleActivityPickUpGrowFundRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityPickUpGrowFundRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .HandleActivityPickUpGrowFundReward(response);
        }

        /// <summary>
        /// Buying the fund takes no arguments from the caller.
        /// </summary>
        public void RequestActivityBuyGrowFund()
        {
            var req = new ActivityBuyGrowFundProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityBuyGrowFundProtoBufResponse);
        }

        private void HandleActivityBuyGrowFundProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityBuyGrowFundProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityBuyGrowFund(response);
        }

        #endregion

        #region monthCard

        /// <summary>
        /// Field-less request; the reply is routed to HandleActivityGetMonthCardInfo.
        /// </summary>
        public void RequestActivityGetMonthCardInfo()
        {
            var req = new ActivityGetMonthCardInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityGetMonthCardInfoProtoBufResponse);
        }
        
        private void HandleActivityGetMonthCardInfoProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityGetMonthCardInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityGetMonthCardInfo(response);
        }

        /// <summary>
        /// pickUpTpye keeps the request message's own field name and is sent as given, with no
        /// validation here.
        /// </summary>
        public void RequestActivityPickUpMonthCardInfoReward(int pickUpTpye)
        {
            var req = new ActivityPickUpMonthCardInfoRewardProtoBufRequest
            {
                pickUpTpye = pickUpTpye,
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityPickUpMonthCardInfoRewardProtoBufResponse);
        }

        /// <summary>
        /// Same forwarding pattern, ending in
        /// ActivityManager.HandleActivityPickUpMonthCardInfoReward.
        /// </summary>
        private void HandleActivityPickUpMonthCardInfoRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityPickUpMonthCardInfoRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .HandleActivityPickUpMonthCardInfoReward(response);
        }

        #endregion

        #region Activity

        /// <summary>
        /// The message, handler and ActivityManager method names here use a lowercase get, and a
        /// counterpart added later must match them exactly.
        /// </summary>
        public void RequestActivitygetAvailableActivityList()
        {
            var req = new ActivitygetAvailableActivityListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivitygetAvailableActivityListProtoBufResponse);
        }

        private void HandleActivitygetAvailableActivityListProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivitygetAvailableActivityListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .HandleActivitygetAvailableActivityList(response);
        }

        /// <summary>
        /// fetchContent is assigned to the request as given, null included; this method does not
        /// inspect or build its contents.
        /// </summary>
        public void RequestActivityfetchAvailableActivityReward(ActivitiesFetchRewardContentInfo fetchContent)
        {
            var req = new ActivityfetchAvailableActivityRewardProtoBufRequest
            {
                fetchContent = fetchContent
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityfetchAvailableActivityRewardProtoBufResponse);
        }

        private void HandleActivityfetchAvailableActivityRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityfetchAvailableActivityRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityfetchAvailableActivityReward(response);
        }

        /// <summary>
        /// typeId and actionSeq travel together in one request. Replies for every pair go to the
        /// same handler, so if several are in flight the manager must tell them apart from the
        /// response content.
        /// </summary>
        public void RequestActivitygetSpecificActivityInfo(int typeId, int actionSeq)
        {
            var req = new ActivitygetSpecificActivityInfoProtoBufRequest
            {
                typeId = typeId,
                actionSeq = actionSeq
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivitygetSpecificActivityInfoProtoBufResponse);
        }

        /// <summary>
        /// Casts and forwards to HandleActivitygetSpecificActivityInfo without looking at which
        /// activity the reply describes.
        /// </summary>
        private void HandleActivitygetSpecificActivityInfoProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivitygetSpecificActivityInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivitygetSpecificActivityInfo(response);
        }
        #endregion

        #region 好友服务

        /// <summary>
        /// The gift-pack code string is sent exactly as passed: there is no trimming, empty check
        /// or null check here.
        /// </summary>
        public void RequestActivityFetchGiftPackWithCode(string giftPackCode)
        {
            var req = new ActivityFetchGiftPackWithCodeProtoBufRequest()
            {
                giftPackCode = giftPackCode
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityFetchGiftPackWithCodeProtoBufResponse);
        }

        private void HandleActivityFetchGiftPackWithCodeProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityFetchGiftPackWithCodeProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .HandleActivityFetchGiftPackWithCode(response);
        }

        /// <summary>
        /// No argument: the follow reward is identified only by the request message type.
        /// </summary>
        public void RequestActivityPickUpFaceBookFollowReward()
        {
            var req = new ActivityPickUpFaceBookFollowRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityPickUpFaceBookFollowRewardProtoBufResponse);
        }
        
        private void HandleActivityPickUpFaceBookFollowRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityPickUpFaceBookFollowRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityPickUpFaceBookFollowReward(response);
        }

        /// <summary>
        /// Same no-argument shape as the follow reward; the reply goes to
        /// HandleActivityPickUpFaceBookCommentReward.
        /// </summary>
        public void RequestActivityPickUpFaceBookCommentReward()
        {
            var req = new ActivityPickUpFaceBookCommentRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityPickUpFaceBookCommentRewardProtoBufResponse);
        }
        
        private void HandleActivityPickUpFaceBookCommentRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityPickUpFaceBookCommentRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityPickUpFaceBookCommentReward(response);
        }

        /// <summary>
        /// Another field-less reward pickup, routed to HandleActivityPickUpTestReward.
        /// </summary>
        public void RequestActivityPickUpTestReward()
        {
            var req = new ActivityPickUpTestRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityPickUpTestRewardProtoBufResponse);
        }
        
        private void HandleActivityPickUpTestRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityPickUpTestRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityPickUpTestReward(response);
        }

        /// <summary>
        /// friendInviteCode is sent verbatim, and the outcome of entering it comes back through
        /// HandleActivityInputInviteCode.
        /// </summary>
        public void RequestActivityInputInviteCode(string friendInviteCode)
        {
            var req = new ActivityInputInviteCodeProtoBufRequest()
            {
                friendInviteCode = friendInviteCode
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityInputInviteCodeProtoBufResponse);
        }
        
        private void HandleActivityInputInviteCodeProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityInputInviteCodeProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityInputInviteCode(response);
        }

        /// <summary>
        /// Picking an invite reward is a separate request from entering a code above; this method
        /// does not call or wait on that one.
        /// </summary>
        public void RequestActivityPickInviteCodeReward(int inviteRewardId)
        {
            var req = new ActivityPickInviteCodeRewardProtoBufRequest()
            {
                inviteRewardId = inviteRewardId
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityPickInviteCodeRewardProtoBufResponse);
        }
        
        private void HandleActivityPickInviteCodeRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityPickInviteCodeRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityPickInviteCodeReward(response);
        }
        #endregion

        #region callback

        /// <summary>
        /// Builds the same request as RequestActivityFirstCharge but gives the reply only to
        /// callBack. ActivityManager.HandleActivityFirstCharge is not called, so whatever it would
        /// update stays unchanged unless the callback does that work.
        /// </summary>
        public void RequestActivityFirstCharge4CallBack(int targetReward, Action<IExtensible> callBack)
        {
            var req = new ActivityFirstChargeProtoBufRequest
            {
                targetReward = targetReward
            };
            // Every 4CallBack method passes this same true, false pair, and what the pair does is
            // decided inside ProtoBufRPCUtil.addReqTask.
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// callBack receives a bare IExtensible and has to cast it to
        /// ActivityGetFirstChargeListProtoBufResponse itself, as the private handlers do.
        /// </summary>
        public void RequestActivityGetFirstChargeList4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityGetFirstChargeListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// Mirrors RequestActivityGetGrowFundInfo, but the caller's delegate receives the reply
        /// instead of ActivityManager.
        /// </summary>
        public void RequestActivityGetGrowFundInfo4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityGetGrowFundInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// rewardLevel is set the same way as in the handler-based version, so both paths send
        /// identical requests for the same level.
        /// </summary>
        public void RequestActivityPickUpGrowFundReward4CallBack(int rewardLevel, Action<IExtensible> callBack)
        {
            var req = new ActivityPickUpGrowFundRewardProtoBufRequest()
            {
                rewardLevel = rewardLevel
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// Field-less purchase request; any follow-up after the purchase is left to callBack.
        /// </summary>
        public void RequestActivityBuyGrowFund4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityBuyGrowFundProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// Field-less request with the reply going to callBack only.
        /// </summary>
        public void RequestActivityGetMonthCardInfo4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityGetMonthCardInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// Builds the same request as RequestActivityPickUpMonthCardInfoReward; if the message
        /// gains fields, both builders need the same change.
        /// </summary>
        public void RequestActivityPickUpMonthCardInfoReward4CallBack(int pickUpTpye, Action<IExtensible> callBack)
        {
            var req = new ActivityPickUpMonthCardInfoRewardProtoBufRequest()
            {
                pickUpTpye = pickUpTpye
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// Uses the lowercase-get message type, like its handler-based twin.
        /// </summary>
        public void RequestActivitygetAvailableActivityList4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivitygetAvailableActivityListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// fetchContent is passed through untouched, as in the handler-based version.
        /// </summary>
        public void RequestActivityfetchAvailableActivityReward4CallBack(ActivitiesFetchRewardContentInfo fetchContent, Action<IExtensible> callBack)
        {
            var req = new ActivityfetchAvailableActivityRewardProtoBufRequest()
            {
                fetchContent = fetchContent
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// Both identifiers are set exactly as in RequestActivitygetSpecificActivityInfo, and only
        /// the reply routing differs.
        /// </summary>
        public void RequestActivitygetSpecificActivityInfo4CallBack(int typeId, int actionSeq, Action<IExtensible> callBack)
        {
            var req = new ActivitygetSpecificActivityInfoProtoBufRequest()
            {
                typeId = typeId,
                actionSeq = actionSeq
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// The code string is not checked here, so empty or null values reach the request
        /// unchanged.
        /// </summary>
        public void RequestActivityFetchGiftPackWithCode4CallBack(string giftPackCode, Action<IExtensible> callBack)
        {
            var req = new ActivityFetchGiftPackWithCodeProtoBufRequest()
            {
                giftPackCode = giftPackCode
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// No argument beyond the delegate; the reward is keyed by message type alone.
        /// </summary>
        public void RequestActivityPickUpFaceBookFollowReward4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityPickUpFaceBookFollowRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// Field-less request whose reply goes straight to callBack.
        /// </summary>
        public void RequestActivityPickUpFaceBookCommentReward4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityPickUpFaceBookCommentRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// Same shape as the other field-less 4CallBack pickups.
        /// </summary>
        public void RequestActivityPickUpTestReward4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityPickUpTestRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// The invite code is sent verbatim, and callBack alone sees whether it was accepted.
        /// </summary>
        public void RequestActivityInputInviteCode4CallBack(string friendInviteCode, Action<IExtensible> callBack)
        {
            var req = new ActivityInputInviteCodeProtoBufRequest()
            {
                friendInviteCode = friendInviteCode
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        /// <summary>
        /// inviteRewardId is set as given; this method does not check it against earlier
        /// invite-code requests.
        /// </summary>
        public void RequestActivityPickInviteCodeReward4CallBack(int inviteRewardId, Action<IExtensible> callBack)
        {
            var req = new ActivityPickInviteCodeRewardProtoBufRequest()
            {
                inviteRewardId = inviteRewardId
            };
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        #endregion

        #region download
        
        /// <summary>
        /// Field-less request; the reply reaches HandleActivityGetDownloadRewardInfo through the
        /// handler below.
        /// </summary>
        public void RequestActivityGetDownloadRewardInfo()
        {
            var req = new ActivityGetDownloadRewardInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleActivityGetDownloadRewardInfoProtoBufResponse);
        }

        /// <summary>
        /// Cast-and-forward like every other handler here; a wrong reply type arrives at the
        /// manager as null.
        /// </summary>
        private void HandleActivityGetDownloadRewardInfoProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityGetDownloadRewardInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityGetDownloadRewardInfo(response);
        }

        /// <summary>
        /// giftPackId and appId go into one request, and the appId string is not checked here.
        /// </summary>
        public void RequestActivityFetchDownloadReward(int giftPackId, string appId)
        {
            var req = new ActivityFetchDownloadRewardProtoBufRequest()
            {
                giftPackId  = giftPackId,
                appId = appId
            };
            ProtoBufRPCUtil.addReqTask(req, HandleActivityFetchDownloadRewardProtoBufResponse);
        }

        /// <summary>
        /// Forwards the result to HandleActivityFetchDownloadReward regardless of which gift pack
        /// was asked for.
        /// </summary>
        private void HandleActivityFetchDownloadRewardProtoBufResponse(IExtensible obj)
        {
            var response = obj as ActivityFetchDownloadRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.HandleActivityFetchDownloadReward(response);
        }
        
        /// <summary>
        /// Callback twin of RequestActivityGetDownloadRewardInfo: same request, reply delivered
        /// only to callBack.
        /// </summary>
        public void RequestActivityGetDownloadRewardInfo4CallBack(Action<IExtensible> callBack)
        {
            var req = new ActivityGetDownloadRewardInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }
        
        /// <summary>
        /// Mirrors RequestActivityFetchDownloadReward field for field; a field added to the request
        /// must be set in both builders.
        /// </summary>
        public void RequestActivityFetchDownloadReward4CallBack(int giftPackId, string appId, Action<IExtensible> callBack)
        {
            var req = new ActivityFetchDownloadRewardProtoBufRequest()
            {
                giftPackId  = giftPackId,
                appId = appId
            };
            // Uses the same true, false pair as every other 4CallBack method in this class.
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false);
        }

        #endregion
    }
}
