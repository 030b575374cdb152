/*
 * Shows one combined repository red point when any of three conditions holds. A dark-mine pick-up
 * notice is due, a mysterious mine can be picked up, or the dark mine has reached its upper limit.
 * Evaluation stops at the first true condition.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class UnlimitedMineRepositoryRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.CanDarkMinePickUpNotify()
                        || GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.CanMysteriousMinePickUp()
                        || GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsDarkMineReachUpperLimit();
        }
    }
}
