/*
 * Shows the StarCraft plunder red point while daily plunders remain. With 5 allowed and 3 used the
 * count is 2 and it shows; with 5 used the count is 0 and it hides.
 */
using net.telderix.common;

namespace Telderix.UI.RedPoint
{
    public class StarCraftRobRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            if (null != StarCraftManager.InstanceWithNotCreate && StarCraftManager.Instance.HasStarCraftMyDailyInfo())
            {
                var count = StarCraftManager.Instance.GetDailyTotalPlunderNum() -
                            StarCraftManager.Instance.GetDailyUsePlunderNum();
                return count > 0;
            }
            return false;
        }
    }
}
