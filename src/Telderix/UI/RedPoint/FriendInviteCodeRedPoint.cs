/*
 * Shows the red point while ActivityManager's InviteCodeRedPointStatus is true, and re-checks on
 * each OnInviteCodeInfoNotify event. The listener is added in the enable hook and removed in the
 * disable hook, each after calling the base version, which is empty in UIRedPoint.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class FriendInviteCodeRedPoint : UIRedPoint
    {
        protected override void OnSunEnable()
        {
            base.OnSunEnable();
            CaltariaUnityEventManager.AddListener("OnInviteCodeInfoNotify", OnInviteCodeInfoChanged);
        }

        protected override void OnSubDisable()
        {
            base.OnSubDisable();
            CaltariaUnityEventManager.RemoveListener("OnInviteCodeInfoNotify", OnInviteCodeInfoChanged);
        }

        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.InviteCodeRedPointStatus;
        }

        private void OnInviteCodeInfoChanged()
        {
            SetContent(null);
        }
    }
}
