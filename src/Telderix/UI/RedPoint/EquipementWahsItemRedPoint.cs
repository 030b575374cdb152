/*
 * Red point for one wash material item, chosen by washMaterialItemIndex and checked by
 * RedPointUtility.
 */
using net.telderix.utils;

namespace Telderix.UI.RedPoint
{
    public class EquipementWahsItemRedPoint : UIRedPoint
    {
        public int washMaterialItemIndex;

        protected override bool Verify()
        {
            return RedPointUtility.CheckIfEquipementWhicWashItemGetRedPoint(washMaterialItemIndex);
        }
    }
}
