/*
 * Red point for the commander's constellation sub-entrance, read directly from RedPointUtility
 * with no stored state or listeners.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;

namespace Telderix.UI.RedPoint
{
    public class ConstellationSubEntranceRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.CheckIfConstellationOfCommanderGetRedPoint();
        }
    }
}
