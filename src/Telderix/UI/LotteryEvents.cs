/*
 * Event name constants and payload classes for lottery results. Recruit results carry a lottery
 * type, a RecruitTime and rewards, while forge results carry a type and rewards. Recruit and forge
 * each have their own fail event.
 */
using System.Collections.Generic;

namespace Telderix.UI
{
    public class LotteryEvents
    {

        public const string OnGetLotteryInitResult = "OnGetLotteryInitResult";
        public class OnGetRecruitLotteryResultData
        {
            public RecruitLotteryType type;
            public RecruitTime time;
            public List<RewardEntity> rewards;
        }
        public class OnGetForgeLotteryResultData
        {
            public ForgeLotteryType type;
            public List<RewardEntity> rewards;
        }
        public const string OnGetLotteryRecruitFail = "OnGetLotteryRecruitFail";
        public const string OnGetLotteryForgeFail = "OnGetLotteryForgeFail";
        public const string OnGetRecruitLotteryResult = "OnGetRecruitLotteryResult";

        public const string OnGetForgeLotteryResult = "OnGetForgeLotteryResult";
    }
}
