/*
 * Shows the main-window treasure red point, using the same prop-type check as GotPropTypeRedPoint
 * with PropType.Treasure fixed.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// 主界面宝箱玩法红点
    /// </summary>
    public class MainWinEntranceRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RedPointUtility.IsContainsPropType(PropType.Treasure);
        }
    }
}
