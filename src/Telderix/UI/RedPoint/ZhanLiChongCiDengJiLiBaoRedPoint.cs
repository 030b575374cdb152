/*
 * Reports the DengJiLiBao red point straight from ActivityManager.
 */
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class ZhanLiChongCiDengJiLiBaoRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return ActivityManager.Instance.GetDengJiLiBaoRedPoint();
        }
    }
}
