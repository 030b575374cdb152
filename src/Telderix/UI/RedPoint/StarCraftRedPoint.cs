/*
 * True when RedPointUtility finds any StarCraft red point.
 */
namespace Telderix.UI.RedPoint
{
    public class StarCraftRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {

            return RedPointUtility.HasAnyStarCraftRedPointRedPoint();
        }
    }
}
