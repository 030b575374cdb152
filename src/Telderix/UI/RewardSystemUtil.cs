/*
 * Looks up sign-in and find-back reward data for reward UI screens, using the reward system's CSV
 * tables and the package manager's reward lookup. The find-back helpers read only the client info
 * object they are given. The sign-in helpers read table rows, and GetSignRewards also reads the
 * current server time. Both sign-in helpers log an error and return null when the input matches no
 * configured day or month column.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.utils;

namespace Telderix.UI
{
    public static class RewardSystemUtil
    {
        public static bool HasFetchAllReward(FindBackRewardSystemInfo4Client me)
        {
            var hasFetchAll = true;
            // The loop ends at the first entry with fetches left, so an empty config list counts
            // as all fetched. For left counts [0, 2, 0], the loop stops at index 1 and returns
            // false.
            for (var i = 0; i < me.multipleRewardConfig.Count && hasFetchAll; i++)
            {
                hasFetchAll = me.multipleRewardConfig[i].leftFetchtingTime == 0;
            }
            return hasFetchAll;
        }

        public static int GetRewardType(FindBackRewardSystemInfo4Client me)
        {
            // Only the first config entry decides the type; an empty list throws here.
            return me.multipleRewardConfig[0].rewardType;
        }

        /// <summary>
        /// 获取签到宝箱的奖励
        /// </summary>
        public static List<RewardEntity> GetSignChestRewardId(int days)
        {
            // Every threshold comes from the single row with id 1, so the chest rewards are the
            // same for all players.
            var signInDayReward = TrewardsystemSignindayreward4ProtoArrayCsvHelper.GetById(1);
            // The days are compared for exact equality, in order from signInDay1 to signInDay5.
            // Days that fall between two thresholds match nothing. If the table repeats a value,
            // the earlier column wins.
            if (days == signInDayReward.signInDay1)
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(signInDayReward.itemReward1);
            }
            else if (days == signInDayReward.signInDay2)
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(signInDayReward.itemReward2);
            }
            else if (days == signInDayReward.signInDay3)
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(signInDayReward.itemReward3);
            }
            else if (days == signInDayReward.signInDay4)
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(signInDayReward.itemReward4);
            }
            else if (days == signInDayReward.signInDay5)
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(signInDayReward.itemReward5);
            }
            if (BLDebug.isLogErrorEnabled)
            {
                // This is reached only when no threshold matches; the caller then gets null and
                // must handle it.
                BLDebug.LogErrorFormat("days = {0} be not found and from csv table", days);

            }
            return null;
        }

        public static SignMonthRewardData[] GetSignRewards(int month)
        {
            // Row i of this list gives the rewards for day i + 1 of the month.
            var rewardNode = TrewardsystemSignin4ProtoArrayCsvHelper.GetList();
            // Server time is read as milliseconds since the Unix epoch. Only its year and month
            // are used, to size the result.
            DateTime time = TimeUtil.Jan1st1970.AddMilliseconds(TimeUtil.serverTime);
            // The array length follows the current server month, not the month argument. A 30-day
            // month yields 30 entries that read rows 0 to 29, so the table needs at least that
            // many rows.
            int totalDay = DateTime.DaysInMonth(time.Year, time.Month);
            SignMonthRewardData[] signMonthRewards = new SignMonthRewardData[totalDay];
            for (var i = 0; i < totalDay; i++)
            {
                int rewardId, num, vipLevel;
                var csvRewardNode = rewardNode[i];
                // The month argument, 1 to 12, picks which column triple of each row to read. Each
                // day reads the same triple.
                switch (month)
                {
                    case 1:
                        rewardId = csvRewardNode.rewardId1;
                        num = csvRewardNode.num1;
                        vipLevel = csvRewardNode.vipLevel1;
                        break;
                    case 2:
                        rewardId = csvRewardNode.rewardId2;
                        num = csvRewardNode.num2;
                        vipLevel = csvRewardNode.vipLevel2;
                        break;
                    case 3:
                        rewardId = csvRewardNode.rewardId3;
                        num = csvRewardNode.num3;
                        vipLevel = csvRewardNode.vipLevel3;
                        break;
                    case 4:
                        rewardId = csvRewardNode.rewardId4;
                        num = csvRewardNode.num4;
                        vipLevel = csvRewardNode.vipLevel4;
                        break;
                    case 5:
                        rewardId = csvRewardNode.rewardId5;
                        num = csvRewardNode.num5;
                        vipLevel = csvRewardNode.vipLevel5;
                        break;
                    case 6:
                        rewardId = csvRewardNode.rewardId6;
                        num = csvRewardNode.num6;
                        vipLevel = csvRewardNode.vipLevel6;
                        break;
                    case 7:
                        rewardId = csvRewardNode.rewardId7;
                        num = csvRewardNode.num7;
                        vipLevel = csvRewardNode.vipLevel7;
                        break;
                    case 8:
                        rewardId = csvRewardNode.rewardId8;
                        num = csvRewardNode.num8;
                        vipLevel = csvRewardNode.vipLevel8;
                        break;
                    case 9:
                        rewardId = csvRewardNode.rewardId9;
                        num = csvRewardNode.num9;
                        vipLevel = csvRewardNode.vipLevel9;
                        break;
                    case 10:
                        rewardId = csvRewardNode.rewardId10;
                        num = csvRewardNode.num10;
                        vipLevel = csvRewardNode.vipLevel10;
                        break;
                    case 11:
                        rewardId = csvRewardNode.rewardId11;
                        num = csvRewardNode.num11;
                        vipLevel = csvRewardNode.vipLevel11;
                        break;
                    case 12:
                        rewardId = csvRewardNode.rewardId12;
                        num = csvRewardNode.num12;
                        vipLevel = csvRewardNode.vipLevel12;
                        break;
                    default:
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogErrorFormat("The month ={0} is error month", month);

                        }
                        // Any other month leaves the loop on its first day with null, so no
                        // partial array is returned.
                        return null;
                }
                // The id and count become one reward entity; the VIP level is stored next to it as
                // the minimum level needed for that day.
                var rewardEntity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(rewardId, num);
                signMonthRewards[i] = new SignMonthRewardData
                {
                    rewardEntity = rewardEntity,
                    requireVipLv = vipLevel
                };
            }
            return signMonthRewards;
        }
    }
}
