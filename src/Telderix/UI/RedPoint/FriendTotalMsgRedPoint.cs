/*
 * Combines friend-related states into one red point. It is on when there are pending friend
 * requests, unread chat, a new gift, or an invite-code status. It refreshes on either the friend
 * notify event or the invite-code notify event.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class FriendTotalMsgRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            // All four values are read before combining, so every manager is queried even when an
            // earlier value is already true.
            bool hasAddingFreqeust = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.ApplyingFriends.Count > 0;
            bool hasNewChatMsg = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewChatMsg;
            bool hasNewGift = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewGift;
            // 邀请码有红点
            bool hasInviteCodeHasNewShow =
                            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.
                                        Instance.InviteCodeRedPointStatus;

            return hasAddingFreqeust || hasNewChatMsg ||
                    hasNewGift || hasInviteCodeHasNewShow;
        }

        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnFriendHasNewNotify", OnFriendHasNewNotify);
            // Both events share one handler, because each only needs Verify to run again through
            // SetContent.
            CaltariaUnityEventManager.AddListener("OnInviteCodeInfoNotify", OnFriendHasNewNotify);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnFriendHasNewNotify", OnFriendHasNewNotify);
            CaltariaUnityEventManager.RemoveListener("OnInviteCodeInfoNotify", OnFriendHasNewNotify);
        }

        private void OnFriendHasNewNotify()
        {
            SetContent(null);
        }
    }
}
