/*
 * Shows a red point when RedPointUtility reports a newly obtained prop of the configured type.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// 得到新道具的红点逻辑
    /// </summary>
    public class GotPropTypeRedPoint : UIRedPoint
    {
        /// <summary>
        /// Set per instance, so one class serves every prop type.
        /// </summary>
        public PropType propType;
        protected override bool Verify()
        {
            return RedPointUtility.IsContainsPropType(propType);
        }
    }
}
