/*
 * Shows the red point when RedPointUtility's CheckIfResourceRaidRedPoint returns true.
 */
namespace Telderix.UI.RedPoint
{
    public class TeamResourceRaidRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.CheckIfResourceRaidRedPoint();
        }
    }
}
