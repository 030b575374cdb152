using btdf;
using UnityEngine;
using GecaoUtil;
using Telderix.GameData;
using Telderix.UI;
using Telderix.Module;

namespace Telderix.UI
{
    /// <summary>
    /// <para>
    /// Class: RuleRankEvents
    /// </para>
    /// <para>
    /// Description:规则排名消息
    /// </para>
    /// </summary>
    public class RuleRankEvents : MonoBehaviour
    {
        /// <summary>
        /// 规则排行榜领取成功事件
        /// </summary>
        public static string OnRuleRankValueRetrieved = "OnRuleRankValueRetrieved";

        /// <summary>
        /// 规则排行榜领取成功事件的事件数据
        /// </summary>
        public class OnRuleRankValueRetrievedData
        {
            /// <summary>
            /// The rank when the reward was retrieved.
            /// </summary>
            public int currentRank;
            /// <summary>
            /// The best rank recorded so far, reported alongside currentRank.
            /// </summary>
            public int historicalRank;
            /// <summary>
            /// The gift entry that was just claimed.
            /// </summary>
            public RuleRankGiftEntity retrievedEntity;
        }
    }
}
