/*
 * Shows the red point whenever UnlimitedMineManager's CanInviteFriend returns true, on each
 * UIRedPoint refresh.
 */
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class UnlimitedMineFriendInvitationRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.CanInviteFriend();
        }
    }
}
