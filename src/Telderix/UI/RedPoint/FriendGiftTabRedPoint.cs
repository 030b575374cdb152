/*
 * Shows the red point while FriendManager's HasNewGift is true. It re-checks on each
 * OnFriendHasNewNotify event. Listening runs only between the enable and disable hooks, so hidden
 * instances ignore the event.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class FriendGiftTabRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewGift;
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
