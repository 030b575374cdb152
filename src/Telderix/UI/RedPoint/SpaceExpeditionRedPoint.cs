/*
 * Space expedition red point, read straight from RedPointUtility.
 */
namespace Telderix.UI.RedPoint
{
    public class SpaceExpeditionRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.CheckIfSpaceExpeditionRedPoint();
        }
    }
}
