/*
 * Reports the ZhanLiLiBao red point straight from ActivityManager, with no state or listeners.
 */
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class ZhanLiChongCiZhanLiLiBaoRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return ActivityManager.Instance.GetZhanLiLiBaoRedPoint();
        }
    }
}
