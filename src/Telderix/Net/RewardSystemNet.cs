/*
 * Sends each reward-center request to the server and passes its reply on to RewardSystemManager.
 * Every feature uses the same pair of methods. A public Request method builds a protobuf request
 * object, copies any arguments into it, and hands it to ProtoBufRPCUtil.addReqTask together with a
 * private handler. That handler casts the incoming IExtensible to the matching response type and
 * forwards it to the manager's Handle method of the same name. The class has no fields and keeps
 * no state between calls; the manager is looked up through the singleton Instance each time a
 * reply is handled.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using ProtoBuf;
using System.Collections.Generic;

namespace Telderix.Net
{
    /// <summary>
    /// RewardSystemManager creates and owns one instance of this class in its Init, and each public
    /// Request method here has a matching wrapper in that manager.
    /// </summary>
    public class RewardSystemNet
    {
        #region FRewardSystemReceivePhysicalPowerNet

        /// <summary>
        /// The physical-power request has no fields set, so the message type alone tells the server
        /// what is being asked.
        /// </summary>
        public void RequestRewardSystemReceivePhysicalPower()
        {
            RewardSystemReceivePhysicalPowerProtoBufRequest rw = new RewardSystemReceivePhysicalPowerProtoBufRequest();

            // The handler is passed as a method group and receives the reply as a plain
            // IExtensible, which is why it must cast it before use.
            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemReceivePhysicalPowerProtoBufResponse);
        }

        private void HandleRewardSystemReceivePhysicalPowerProtoBufResponse(IExtensible obj)
        {
            // The `as` cast gives null if obj is null or has another type; nothing checks for
            // that, so the manager's handler would receive null.
            RewardSystemReceivePhysicalPowerProtoBufResponse response = obj as RewardSystemReceivePhysicalPowerProtoBufResponse;

            // The singleton is resolved at reply time rather than stored in a field, so the reply
            // goes to whatever Instance exists when it arrives.
            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemReceivePhysicalPower(response);
        }

        #endregion

        #region FRewardSystemReceiveEnergyCubeNet

        public void RequestRewardSystemReceiveEnergyCube()
        {
            // As with the physical-power request, no fields are set; the request type alone
            // identifies the action.
            RewardSystemReceiveEnergyCubeProtoBufRequest rw = new RewardSystemReceiveEnergyCubeProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemReceiveEnergyCubeProtoBufResponse);
        }

        private void HandleRewardSystemReceiveEnergyCubeProtoBufResponse(IExtensible obj)
        {
            RewardSystemReceiveEnergyCubeProtoBufResponse response = obj as RewardSystemReceiveEnergyCubeProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemReceiveEnergyCube(response);
        }

        #endregion

        #region FRewardSystemBuyEnergyCubeNet

        public void RequestRewardSystemBuyEnergyCube()
        {
            // Buying a cube carries no count or price; the request is sent empty and any limits
            // are left to the server and to the manager's VIP lookup.
            RewardSystemBuyEnergyCubeProtoBufRequest rw = new RewardSystemBuyEnergyCubeProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemBuyEnergyCubeProtoBufResponse);
        }

        private void HandleRewardSystemBuyEnergyCubeProtoBufResponse(IExtensible obj)
        {
            RewardSystemBuyEnergyCubeProtoBufResponse response = obj as RewardSystemBuyEnergyCubeProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemBuyEnergyCube(response);
        }

        #endregion

        #region ProtoBufRewardSystemGetOnlineReward

        /// <summary>
        /// onlineGiftId is copied unchanged into the request; no range or existence check is made
        /// here, so callers must pass an id taken from the server's online reward list.
        /// </summary>
        public void RequestRewardSystemGetOnlineReward(int onlineGiftId)
        {
            RewardSystemGetOnlineRewardProtoBufRequest rw = new RewardSystemGetOnlineRewardProtoBufRequest
            {
                onlineGiftId = onlineGiftId
            };

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemGetOnlineRewardProtoBufResponse);
        }

        private void HandleRewardSystemGetOnlineRewardProtoBufResponse(IExtensible obj)
        {
            RewardSystemGetOnlineRewardProtoBufResponse response =
                obj as RewardSystemGetOnlineRewardProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemGetOnlineReward(response);
        }

        #endregion

        #region ProtoBufRewardSystemGetRewardSystemInfo

        public void RequestRewardSystemGetRewardSystemInfo()
        {
            // Fetching the reward-center info takes no arguments; the reply is forwarded to
            // HandleRewardSystemGetRewardSystemInfo like every other response.
            RewardSystemGetRewardSystemInfoProtoBufRequest rw = new RewardSystemGetRewardSystemInfoProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemGetRewardSystemInfoProtoBufResponse);
        }

        private void HandleRewardSystemGetRewardSystemInfoProtoBufResponse(IExtensible obj)
        {
            RewardSystemGetRewardSystemInfoProtoBufResponse response =
                obj as RewardSystemGetRewardSystemInfoProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemGetRewardSystemInfo(response);
        }

        #endregion

        #region ProtoBufRewardSystemReceiveLevelReward

        /// <summary>
        /// levelGiftId goes straight into the request without any check against the level reward
        /// list.
        /// </summary>
        public void RequestRewardSystemReceiveLevelReward(int levelGiftId)
        {
            RewardSystemReceiveLevelRewardProtoBufRequest rw = new RewardSystemReceiveLevelRewardProtoBufRequest
            {
                levelGiftId = levelGiftId
            };

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemReceiveLevelRewardProtoBufResponse);
        }

        private void HandleRewardSystemReceiveLevelRewardProtoBufResponse(IExtensible obj)
        {
            RewardSystemReceiveLevelRewardProtoBufResponse response =
                obj as RewardSystemReceiveLevelRewardProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemReceiveLevelReward(response);
        }

        #endregion

        #region FRewardSystemGetMonthSignInfP

        public void RequestRewardSystemGetMonthSignInfo()
        {
            // The month sign-in info request has no fields; the reply is passed to
            // HandleRewardSystemGetMonthSignInfo in the manager.
            RewardSystemGetMonthSignInfoProtoBufRequest rw = new RewardSystemGetMonthSignInfoProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemGetMonthSignInfoProtoBufResponse);
        }

        private void HandleRewardSystemGetMonthSignInfoProtoBufResponse(IExtensible obj)
        {
            RewardSystemGetMonthSignInfoProtoBufResponse response = obj as RewardSystemGetMonthSignInfoProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemGetMonthSignInfo(response);
        }

        #endregion

        #region ProtoBufRewardSystemSignIn

        public void RequestRewardSystemSignIn()
        {
            // Signing in sends an empty request, so which day is signed is decided by the server,
            // not by the client.
            RewardSystemSignInProtoBufRequest rw = new RewardSystemSignInProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemSignInProtoBufResponse);
        }

        private void HandleRewardSystemSignInProtoBufResponse(IExtensible obj)
        {
            RewardSystemSignInProtoBufResponse response = obj as RewardSystemSignInProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemSignIn(response);
        }

        #endregion

        #region ProtoBufRewardSystemFetchUp

        public void RequestRewardSystemFetchUp()
        {
            // The fetch-up request is also empty; the client does not say which day to make up.
            RewardSystemFetchUpProtoBufRequest rw = new RewardSystemFetchUpProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemFetchUpProtoBufResponse);
        }

        private void HandleRewardSystemFetchUpProtoBufResponse(IExtensible obj)
        {
            RewardSystemFetchUpProtoBufResponse response = obj as RewardSystemFetchUpProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemFetchUp(response);
        }

        #endregion

        #region ProtoBufRewardSystemPickUpAccumulatedReward

        /// <summary>
        /// rewardDay names which accumulated-day reward to claim; it is sent exactly as given.
        /// </summary>
        public void RequestRewardSystemPickUpAccumulatedReward(int rewardDay)
        {
            RewardSystemPickUpAccumulatedRewardProtoBufRequest rw =
                new RewardSystemPickUpAccumulatedRewardProtoBufRequest
                {
                    rewardDay = rewardDay
                };

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemPickUpAccumulatedRewardProtoBufResponse);
        }

        private void HandleRewardSystemPickUpAccumulatedRewardProtoBufResponse(IExtensible obj)
        {
            RewardSystemPickUpAccumulatedRewardProtoBufResponse response =
                obj as RewardSystemPickUpAccumulatedRewardProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemPickUpAccumulatedReward(response);
        }

        #endregion

        #region ProtoBufRewardSystemGetFightValueRewardInfo

        public void RequestRewardSystemGetFightValueRewardInfo()
        {
            // Fetching fight value reward info takes no arguments; the manager's GetFightValueData
            // later reads the stored result, which can be null.
            RewardSystemGetFightValueRewardInfoProtoBufRequest rw =
                new RewardSystemGetFightValueRewardInfoProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemGetFightValueRewardInfoProtoBufResponse);
        }

        private void HandleRewardSystemGetFightValueRewardInfoProtoBufResponse(IExtensible obj)
        {
            RewardSystemGetFightValueRewardInfoProtoBufResponse response =
                obj as RewardSystemGetFightValueRewardInfoProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemGetFightValueRewardInfo(response);
        }

        #endregion

        #region ProtoBufRewardSystemPickUpFightValueReward

        /// <summary>
        /// rewardFightValue identifies the fight value reward tier to claim. The manager's
        /// GetFightPowerRewards looks up the same kind of value by exact match in the CSV table.
        /// </summary>
        public void RequestRewardSystemPickUpFightValueReward(int rewardFightValue)
        {
            RewardSystemPickUpFightValueRewardProtoBufRequest rw =
                new RewardSystemPickUpFightValueRewardProtoBufRequest
                {
                    rewardFightValue = rewardFightValue
                };

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemPickUpFightValueRewardProtoBufResponse);
        }

        private void HandleRewardSystemPickUpFightValueRewardProtoBufResponse(IExtensible obj)
        {
            RewardSystemPickUpFightValueRewardProtoBufResponse response =
                obj as RewardSystemPickUpFightValueRewardProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemPickUpFightValueReward(response);
        }

        #endregion

        #region RewardSystemGetAvailableFindBackRewards

        public void RequestRewardSystemGetAvailableFindBackRewards()
        {
            // Asks the server which find-back rewards are available; no filter is sent.
            RewardSystemGetAvailableFindBackRewardsProtoBufRequest rw =
                new RewardSystemGetAvailableFindBackRewardsProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemGetAvailableFindBackRewardsProtoBufResponse);
        }

        private void HandleRewardSystemGetAvailableFindBackRewardsProtoBufResponse(IExtensible obj)
        {
            RewardSystemGetAvailableFindBackRewardsProtoBufResponse response =
                obj as RewardSystemGetAvailableFindBackRewardsProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemGetAvailableFindBackRewards(response);
        }

        #endregion

        #region RewardSystemFetchFindBackReward

        /// <summary>
        /// isUpper is an int, not a bool. The manager's list-only overload fills it with 1 when
        /// IsPefectRetrievedRewardMode is set and 0 otherwise.
        /// </summary>
        public void RequestRewardSystemFetchFindBackReward(int isUpper, List<FindBackRewardSystemInfo> multipleAvailableReward)
        {
            RewardSystemFetchFindBackRewardProtoBufRequest rw =
                new RewardSystemFetchFindBackRewardProtoBufRequest();
            rw.isUpper = isUpper;
            // Every entry from the caller's list is appended to the request's list. An empty list
            // sends a request with no rewards in it.
            rw.multipleAvailableReward.AddRange(multipleAvailableReward);

            ProtoBufRPCUtil.addReqTask(rw, HandleRewardSystemFetchFindBackRewardProtoBufResponse);
        }

        private void HandleRewardSystemFetchFindBackRewardProtoBufResponse(IExtensible obj)
        {
            // As in the other handlers, a reply of an unexpected type becomes null before it is
            // forwarded.
            RewardSystemFetchFindBackRewardProtoBufResponse response = obj as RewardSystemFetchFindBackRewardProtoBufResponse;

            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.HandleRewardSystemFetchFindBackReward(response);
        }

        #endregion
    }
}
