/*
 * Equipment wash feature red point, read straight from RedPointUtility.
 */
using net.telderix.utils;

namespace Telderix.UI.RedPoint
{
    public class EquipementWashFeatureRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.CheckIfEquipmentWashFeatureGetRedPoint();
        }
    }
}
