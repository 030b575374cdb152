/*
 * Declares a required-item cell whose SetContent does nothing, together with a Data type holding
 * an item's id, icon, quality, owned count and expected count.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 消耗道具条目(需要的道具)
    /// </summary>
    public class RequiredItemCell : UICell
    {
        /// <summary>
        /// 需要的数量
        /// </summary>
        public int requiredCount;

        public override void SetContent(params object[] args) { }

        public class Data
        {
            public int itemId;
            public int curNum;
            public string iconName;
            public PropQuality quality;

            /// <summary>
            /// 期望数量
            /// </summary>
            public int expectNum;

            /// <summary>
            /// True when the owned count reaches the expected count: 5 owned of 5 expected counts
            /// as owned, 4 of 5 does not.
            /// </summary>
            public bool IsOwn()
            {
                return curNum >= expectNum;
            }
        }
    }
}
