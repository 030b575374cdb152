/*
 * Boss trial red point, taken straight from RedPointUtility.
 */
namespace Telderix.UI.RedPoint
{
    public class BossTrialRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.CheckIfBossTrialRedPoint();
        }
    }
}
