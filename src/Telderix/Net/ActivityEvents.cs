/*
 * Holds the string names of activity events as compile-time constants, covering first recharge,
 * the growth fund, seven-day sign-in, the month card, activity state and lists, time-limited
 * lotteries, discounts and buffers, and popular promotions. Every value equals its field name
 * except OnTestPayRewardNotify. Because these are const, their values are copied into any assembly
 * that uses them at compile time, so changing a value means rebuilding those assemblies.
 */
using UnityEngine;
using Telderix.Common;


namespace Telderix.Net
{
    /// <summary>
    /// The class is sealed and has only constants, so it needs no instance; members are read as
    /// ActivityEvents.Name.
    /// </summary>
    public sealed class ActivityEvents
    {
        /// <summary>
        /// C# compares strings case-sensitively, and a mistyped copy of one of these literals still
        /// compiles, so matching code should refer to these constants.
        /// </summary>
        public const string OnGetFirstRechargeInfo = "OnGetFirstRechargeInfo";
        public const string OnGetFirstRechargeReward = "OnGetFirstRechargeReward";
        public const string OnUpdateGrowthFundCallback = "OnUpdateGrowthFundCallback";
        public const string OnSevenDayDataPush = "OnSevenDayDataPush";
        public const string OnReceiveMonthCardPush = "OnReceiveMonthCardPush";
        public const string OnActivityStateChangedNotify = "OnActivityStateChangedNotify";
        public const string OnActivityListChangeNotify = "OnActivityListChangeNotify";
        public const string OnSpecificActivityChangeNotify = "OnSpecificActivityChangeNotify";
        public const string OnReceiveActivityRewardNotify = "OnReceiveActivityRewardNotify";
        public const string OnActivityWindowResult = "OnActivityWindowResult";
        public const string OnBeginnerSevenDaySignNotify = "OnBeginnerSevenDaySignNotify";
        public const string OnBeginnerSevenDaySignGetReward = "OnBeginnerSevenDaySignGetReward";
        public const string OnTimeLimitLotteryResult = "OnTimeLimitLotteryResult";
        public const string OnTimeLimitLotteryNotify = "OnTimeLimitLotteryNotify";
        public const string OnTimeLimitDiscountNotify = "OnTimeLimitDiscountNotify";
        /// <summary>
        /// The field name and its value differ: the string is OnGetTestPayRewardNotify, so any code
        /// that matches by text must use that value.
        /// </summary>
        public const string OnTestPayRewardNotify = "OnGetTestPayRewardNotify";
        public const string OnInviteCodeInfoNotify = "OnInviteCodeInfoNotify";
        public const string OnPopularPromotionDailyInfoChanged = "OnPopularPromotionDailyInfoChanged";
        public const string OnPopularPromotionWeeklyInfoChanged = "OnPopularPromotionWeeklyInfoChanged";
        public const string OnTimeLimitBufferChanged = "OnTimeLimitBufferChanged";
        public const string OnNewTimeLimitBufferNotify = "OnNewTimeLimitBufferNotify";
        public const string OnBaoKuanMenuCellClicked = "OnBaoKuanMenuCellClicked";
        public const string OnZhaoCaiJinBaoResult = "OnZhaoCaiJinBaoResult";
        public const string OnXiaoFeiYouLiCellClicked = "OnXiaoFeiYouLiCellClicked";
        public const string OnChongZhiYouLiCellClicked = "OnChongZhiYouLiCellClicked";
        /// <summary>
        /// This is the last constant; new names go after it and should keep the value equal to the
        /// field name.
        /// </summary>
        public const string OnPopularPromotionLifeLongLimitInfoChanged = "OnPopularPromotionLifeLongLimitInfoChanged";
    }
}
