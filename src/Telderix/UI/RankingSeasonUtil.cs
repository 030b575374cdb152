/*
 * Static helpers for the ranked mode read its config tables and the server clock to answer
 * questions about timing and dan tiers for the UI. Row 1 of the ranking game table supplies the
 * daily open and close times, the match wait time and the gap between seasons. Season dates are
 * passed as yyyymmdd integers and compared as plain numbers. Most score questions go through
 * GetDanRewardProtoByScore, which finds the dan row for a score; the other methods build names,
 * rewards and display groups from that row or from the dan table.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.UI
{
    public static class RankingSeasonUtil
    {
        //获取天梯排行榜可用时间
        public static void GetAvailableTime(out string startTime, out string endTime)
        {
            // Only the row with id 1 is read; the open and close times stay as strings and are
            // parsed by IsAvailable and IsRankingSeasonEnd.
            var config = TrankinggameRankinggame4ProtoArrayCsvHelper.GetById(1);
            startTime = config.everydayOpenTime;
            endTime = config.everydayCloseTime;
        }
        //获取匹配等待时间
        public static int GetMatchWaitTime()
        {
            var config = TrankinggameRankinggame4ProtoArrayCsvHelper.GetById(1);
            return config.matchTime;
        }
        /// <summary>
        /// 计算下一赛季开始时间
        /// </summary>
        /// <returns>下次赛季开始的日期，年份+月份+日期拼接(例如2018年12月20日，得到的值为20181220)</returns>
        public static int GetNextSeasonStartDate(int endDate)
        {
            var config = TrankinggameRankinggame4ProtoArrayCsvHelper.GetById(1);
            // Splits the yyyymmdd integer, e.g. 20181220 gives year 2018, month 12, day 20.
            int yearTmp = endDate / 10000;
            int monthTmp = (endDate % 10000) / 100;
            int dayTmp = (endDate % 100);
            System.DateTime tmp = new System.DateTime(yearTmp, monthTmp, dayTmp);
            // With an interval of 3 days, 2018-12-20 plus 4 days gives 2018-12-24, returned as
            // 20181224.
            tmp = tmp.AddDays(config.gameSeasonIntervalTime + 1);  //加上间隔天数时应+1
            return tmp.Year * 10000 + tmp.Month * 100 + tmp.Day;
        }
        //判断当前时间是否是可用时间
        public static bool IsAvailable()
        {
            string startTime, endTime;
            GetAvailableTime(out startTime, out endTime);
            // Only the time of day of the parsed strings is used; any date part is ignored.
            System.DateTime tmp = System.Convert.ToDateTime(startTime);
            double startSecond = (float)tmp.TimeOfDay.TotalSeconds;

            tmp = System.Convert.ToDateTime(endTime);
            double endSecond = (float)tmp.TimeOfDay.TotalSeconds;

            // serverTime is taken as milliseconds since 1970-01-01 and shifted to local time
            // before its time of day is read.
            System.DateTime now = TimeUtil.Jan1st1970.AddMilliseconds(TimeUtil.serverTime).ToLocalTime();
            double curSecond = (float)now.TimeOfDay.TotalSeconds;

            // Both bounds are strict, so the exact opening or closing second counts as
            // unavailable.
            if (curSecond > startSecond && curSecond < endSecond)
                return true;
            else
                return false;
        }
        //判断赛季是否开始
        public static bool IsRankingSeasonStart(int startDate)
        {
            System.DateTime tmp = TimeUtil.ConvertJavaMillisecondsToDateTime(TimeUtil.serverTime);
            // year*10000 + month*100 + day rises with the calendar date, so integer comparison
            // orders dates correctly; the start day itself counts as started.
            int tmp_date = tmp.Year * 10000 + tmp.Month * 100 + tmp.Day;
            if (tmp_date >= startDate)
                return true;
            else
                return false;
        }
        //判断赛季是否完结
        public static bool IsRankingSeasonEnd(int endDate)
        {
            System.DateTime tmp = TimeUtil.ConvertJavaMillisecondsToDateTime(TimeUtil.serverTime);
            int tmp_date = tmp.Year * 10000 + tmp.Month * 100 + tmp.Day;
            // Days after endDate are over and days before are not; on endDate itself the season
            // ends once the daily closing time is reached.
            if (tmp_date > endDate)
                return true;
            else if (tmp_date < endDate)
                return false;
            else
            {
                double curSecond = tmp.TimeOfDay.TotalSeconds;
                string startTime, vendTime;
                GetAvailableTime(out startTime, out vendTime);
                System.DateTime tmp2 = System.Convert.ToDateTime(vendTime);
                double endSecond = (float)tmp2.TimeOfDay.TotalSeconds;
                if (curSecond >= endSecond)
                    return true;
            }
            return false;
        }
        //参数 oldRank 之前的段位 newRank 改变后的段位 returns 1.升级 0.没有变化 -1.降级
        public static int CheckIfRankDanChange(int oldRank, int newRank)
        {
            // Both arguments are treated as scores and mapped to dan rows; if neither score has a
            // row, the ids compare equal and 0 is returned.
            var oldDanConfig = GetDanRewardProtoByScore(oldRank);
            var newDanConfig = GetDanRewardProtoByScore(newRank);
            if (oldDanConfig?.id != newDanConfig?.id)
            {
                // The direction comes from the raw scores, e.g. 100 to 250 across a dan boundary
                // returns 1.
                return oldRank < newRank ? 1 : -1;
            }
            return 0;
        }
        /// <summary>
        /// Returns the whole active reward table; GetDailyActiveRewardList returns the same table.
        /// </summary>
        public static List<TrankinggameActivereward4Proto> GetActiveRewardConfigs()
        {
            return TrankinggameActivereward4ProtoArrayCsvHelper.GetList();
        }
        /// <summary>
        /// Returns the whole daily rank reward table; GetDailyRewardList returns the same table.
        /// </summary>
        public static List<TrankinggameEverydayrankreward4Proto> GetEveryDayRankConfigs()
        {
            return TrankinggameEverydayrankreward4ProtoArrayCsvHelper.GetList();
        }
        /// <summary>
        /// Gives an empty string when the score matches no dan row.
        /// </summary>
        public static string GetDanNameByScore(int score)
        {
            var dan = GetDanRewardProtoByScore(score);
            if (dan != null)
                return dan.danName;
            else
                return string.Empty;
        }
        /// <summary>
        /// Collects each dan row's upper score bound, in table order.
        /// </summary>
        public static List<int> GetAllDanScoreUp()
        {
            List<int> scoreUp = new List<int>();
            List<TrankinggameDanreward4Proto> all = TrankinggameDanreward4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < all.Count; i++)
            {
                TrankinggameDanreward4Proto tmp = all[i];
                scoreUp.Add(tmp.danIntrgralUp);
            }
            return scoreUp;
        }
        /// <summary>
        /// Returns the first row whose inclusive range danIntrgralDown..danIntrgralUp contains the
        /// score.
        /// </summary>
        public static TrankinggameDanreward4Proto GetDanRewardProtoByScore(int score)
        {
            List<TrankinggameDanreward4Proto> all = TrankinggameDanreward4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < all.Count; i++)
            {
                TrankinggameDanreward4Proto tmp = all[i];
                if (tmp.danIntrgralUp >= score && tmp.danIntrgralDown <= score)
                {
                    return tmp;
                }
            }
            // If no range matched, a score at or above the last row's upper bound still maps to
            // that last row, e.g. upper 3000 and score 5000; any other unmatched score gives null.
            if (all.Count > 0)
            {
                TrankinggameDanreward4Proto tmp = all[all.Count - 1];
                if (score >= tmp.danIntrgralUp)
                    return tmp;
            }
            return null;
        }
        public static List<TrankinggameDanreward4Proto> GetDanRewardList()
        {
            return TrankinggameDanreward4ProtoArrayCsvHelper.GetList();
        }
        /// <summary>
        /// 获取显示列表(将相同的段位组合在一起统一用后一段位的积分显示)
        /// </summary>
        public static List<RankingSeasonRankPanel.RankGroup> GetDanGroupList()
        {
            List<RankingSeasonRankPanel.RankGroup> result = new List<RankingSeasonRankPanel.RankGroup>();
            List<TrankinggameDanreward4Proto> list_dan_config = GetDanRewardList();
            List<TrankinggameDanreward4Proto> list_working = new List<TrankinggameDanreward4Proto>();
            List<TrankinggameDanreward4Proto> list_finished = new List<TrankinggameDanreward4Proto>();
            // list_working holds the rows not yet placed in a group, so each danGroup produces at
            // most one entry.
            list_working.AddRange(list_dan_config);

            for (int i = 0; i < list_dan_config.Count; i++)
            {
                TrankinggameDanreward4Proto dan = list_dan_config[i];
                // Rows of type 2 never start a group, but FindAll below still takes them into the
                // group of a row with the same danGroup.
                if (dan.danType == 2)
                    continue;
                if (list_working.Contains(dan))
                {
                    int danGroup = dan.danGroup;
                    int danDown = dan.danIntrgralDown;
                    int danUp = dan.danIntrgralUp;
                    // All rows still waiting that share this danGroup are merged, e.g. rows 0..99
                    // and 100..199 in group 1 give one entry spanning 0..199.
                    list_finished = list_working.FindAll(tmp => tmp.danGroup == dan.danGroup);
                    for (int j = 0; j < list_finished.Count;j++)
                    {
                        TrankinggameDanreward4Proto info = list_finished[j];
                        list_working.Remove(info);
                        if (info.danIntrgralUp > danUp)
                            danUp = info.danIntrgralUp;
                        if (info.danIntrgralDown < danDown)
                            danDown = info.danIntrgralDown;
                    }
                    RankingSeasonRankPanel.RankGroup group = new RankingSeasonRankPanel.RankGroup();
                    group.groupId = danGroup;
                    group.danIntrgralDown = danDown;
                    group.danIntrgralUp = danUp;
                    // The group name comes from the row that started the group.
                    group.groupName = dan.groupName;
                    result.Add(group);
                }
            }
            return result;
        }
        public static List<RewardEntity> GetDanRewardByScore(int score)
        {
            TrankinggameDanreward4Proto dan = GetDanRewardProtoByScore(score);
            if (dan != null)
            {
                // Converts the row's itemReward1 into reward entities; a score with no dan gives
                // an empty list.
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(dan.itemReward1);
            }
            return new List<RewardEntity>();
        }
        public static List<RewardEntity> GetFinalDanRewardByScore(int score)
        {
            TrankinggameDanreward4Proto dan = GetDanRewardProtoByScore(score);
            if (dan != null)
            {
                // Uses itemReward2, but unlike GetDanRewardByScore this returns null when no dan
                // matches, so callers must check for null.
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(dan.itemReward2);
            }
            return null;
        }
        public static List<TrankinggameEverydayrankreward4Proto> GetDailyRewardList()
        {
            return TrankinggameEverydayrankreward4ProtoArrayCsvHelper.GetList();
        }
        public static List<TrankinggameActivereward4Proto> GetDailyActiveRewardList()
        {
            return TrankinggameActivereward4ProtoArrayCsvHelper.GetList();
        }
        public static List<TrankinggamePlayerattribute4Proto> GetAvailableMechas()
        {
            List<TrankinggamePlayerattribute4Proto> all = TrankinggamePlayerattribute4ProtoArrayCsvHelper.GetList();
            List<TrankinggamePlayerattribute4Proto> result = new List<TrankinggamePlayerattribute4Proto>();
            for (int i = 0; i < all.Count; i++)
            {
                TrankinggamePlayerattribute4Proto info = all[i];
                // Only rows whose isSelectable is exactly 1 are kept; table order is preserved.
                if (info.isSelectable == 1)
                    result.Add(info);
            }
            return result;
        }
    }
}
