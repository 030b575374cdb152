/*
 * Combines friend and mail states, each behind its own feature gate, into one red point. The
 * friend checks count only when gate 53 is ShowFree: pending requests, unread chat, a new gift and
 * invite-code status. The mail check counts only when gate 54 is ShowFree. The first true check
 * returns at once. Mail push, friend notify and invite-code notify events all trigger a re-check.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using Telderix.FeatureGate;


namespace Telderix.UI.RedPoint
{
    public class SocialMainWinRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            // Any state other than ShowFree skips the whole friend block. For example, a pending
            // request while gate 53 is closed leaves the result to the mail check alone.
            FeatureGateState state_lianjie = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(53);
            if (state_lianjie == FeatureGateState.ShowFree)
            {
                bool hasAddingFreqeust = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.ApplyingFriends.Count > 0;
                if (hasAddingFreqeust) return true;

                bool hasNewChatMsg = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewChatMsg;
                if (hasNewChatMsg) return true;

                bool hasNewGift = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewGift;
                if (hasNewGift) return true;

                // 邀请码有红点
                bool hasInviteCodeHasNewShow =
                                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.
                                            Instance.InviteCodeRedPointStatus;
                if (hasInviteCodeHasNewShow) return true;
            }

            // Reached when gate 53 is not ShowFree or none of the friend checks was true. If gate
            // 54 is not ShowFree either, the result is false.
            FeatureGateState state_youjian = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(54);
            if (state_youjian == FeatureGateState.ShowFree)
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HasMailBeOponedYet();
            }
            return false;
        }

        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnReceiveMailsPusing", OnReceiveMailsPusing);
            // All three events share one handler, which only re-runs Verify through SetContent.
            CaltariaUnityEventManager.AddListener("OnFriendHasNewNotify", OnReceiveMailsPusing);
            CaltariaUnityEventManager.AddListener("OnInviteCodeInfoNotify", OnReceiveMailsPusing);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnReceiveMailsPusing", OnReceiveMailsPusing);
            CaltariaUnityEventManager.RemoveListener("OnFriendHasNewNotify", OnReceiveMailsPusing);
            CaltariaUnityEventManager.RemoveListener("OnInviteCodeInfoNotify", OnReceiveMailsPusing);
        }

        private void OnReceiveMailsPusing()
        {
            SetContent(null);
        }
    }
}
