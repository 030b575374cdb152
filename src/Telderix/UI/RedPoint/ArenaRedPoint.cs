/*
 * Aggregate arena red point: true when RedPointUtility finds any arena red point.
 */
using Telderix.Common;

namespace Telderix.UI.RedPoint
{
    public class ArenaRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.HasAnyArenicRedPoint();
        }
    }
}
