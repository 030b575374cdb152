/*
 * Static shortcuts that open specific windows through CaltariaWinManager.Show, each passing the
 * data the window displays.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.ranking;

namespace Telderix.UI
{
    public class CommonWindowUtil
    {
        /// <summary>
        /// 显示一个即将获得某指定奖励的窗口
        /// </summary>
        /// <param name="rewardId"></param>
        public static void OpenWillGetRewardWindow(int rewardId)
        {
            CaltariaWinManager.Show<WillGetRewardWindow>(rewardId);
        }

        /// <summary>
        /// 显示当前玩家的排行榜详细信息
        /// </summary>
        public static void OpenPlayerRankDetailWindow()
        {
            // The current player's rank info is fetched from the leaderboard singleton when the
            // window opens and handed to the window.
            PlayerRankInfo p = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankPlayerInfo();

            CaltariaWinManager.Show<PlayerRankDetailWindow>(p);
        }

        /// <summary>
        /// 显示奖励领取的窗口
        /// </summary>
        /// <param name="rewardId"></param>
        public static void OpenRewardWindow(int rewardId)
        {
            // Resolves the id to reward info through PackageManager, so both overloads open the
            // same RewardWindow; the list overload skips that lookup.
            CaltariaWinManager.Show<RewardWindow>(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(rewardId));
        }

        /// <summary>
        /// 显示领取奖励窗口
        /// </summary>
        /// <param name="rewards"></param>
        public static void OpenRewardWindow(List<RewardEntity> rewards)
        {
            CaltariaWinManager.Show<RewardWindow>(rewards);
        }
    }
}
