/*
 * Shows the red point while FriendManager holds at least one applying friend. It re-checks
 * whenever OnFriendHasNewNotify fires. The listener is added in OnSunEnable and removed in
 * OnSubDisable, so a disabled point gets no updates.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class FriendAddingRequestRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.ApplyingFriends.Count > 0;
        }

        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnFriendHasNewNotify", OnFriendHasNewNotify);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnFriendHasNewNotify", OnFriendHasNewNotify);
        }

        private void OnFriendHasNewNotify()
        {
            SetContent(null);
        }
    }
}
