/*
 * Red point for one StarCraft entry, selected by pointType and checked by RedPointUtility.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI.RedPoint
{
    public class StarCraftItemRedPoint : UIRedPoint
    {
        public StarCraftRedPointEnum pointType;

        protected override bool Verify()
        {
            return RedPointUtility.CheckIfStarCraftItemRedPoint(pointType);
        }
    }
}
