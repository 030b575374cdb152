/*
 * Shows the red point for one arena entry, chosen by the arenaItem value set on the component and
 * passed to RedPointUtility.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.battle;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI.RedPoint
{
    public class ArenaItemRedPoint : UIRedPoint
    {
        public ArenaRedPointEnum arenaItem;

        protected override bool Verify()
        {
            return RedPointUtility.CheckIfArenicItemRedPoint(arenaItem);
        }
    }
}
