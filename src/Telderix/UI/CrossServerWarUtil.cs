/*
 * Reads cross-server war settings from CSV-backed config tables and turns them into values, lists
 * and sprites for the UI. The tables are the global row with id 1, resource output rows,
 * attenuation rules, score and rank rewards, special resources and group earnings. Most lookups
 * that find no row log an error when error logging is enabled, then return 0, string.Empty, an
 * empty collection or null instead of throwing. Two start/end time tables are built on their first
 * call and cached in static fields for the rest of the process. GetSpecialGroupOutput combines the
 * group earning coefficients with the summed resource currency.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.UI;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.hero;

namespace Telderix.UI
{
    public static class CrossServerWarUtil
    {
        /// <summary>
        /// A capture counts as a resource point only when its resourceId is positive, so zero or
        /// negative ids mean no resource point.
        /// </summary>
        public static bool IsTeamCaptureResourcePoint(TeamCaptureInfo info)
        {
            return info.resourceId > 0;
        }

        /// <summary>
        /// Reads enemyCoefficient from the global config row with id 1. If that row is missing, it
        /// logs the table size and returns 0, so callers get a zero coefficient rather than an
        /// exception.
        /// </summary>
        public static int GetEnemyCoeffient()
        {
            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);
             
            if (config != null)
            {
                return config.enemyCoefficient;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetEnemyCoeffient|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            return 0;
        }

        /// <summary>
        /// Same lookup as GetEnemyCoeffient, but for enemyLimitUp; a missing row yields 0.
        /// </summary>
        public static int GetEnemyLimitUp()
        {
            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);
           
            if (config != null)
            {
                return config.enemyLimitUp;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetEnemyLimitUp|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            return 0;
        }

        /// <summary>
        /// Area type value that IsRestAreaResource, and through it GetLittleCircleImage, use to
        /// tell rest-area resources from the others.
        /// </summary>
        public const int RestAreaType = 6;

        /// <summary>
        /// Returns the areaType of the resource output row with this id. An unknown id logs and
        /// returns 0, which never equals RestAreaType, so unknown resources are not treated as rest
        /// areas.
        /// </summary>
        public static int GetAreaType(int id)
        {
            TcrossserverwarResourceoutput4Proto config = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetById(id);
            if (config != null)
            {
                return config.areaType;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetAreaType|找不到配置|id=" + id);
            }

            return 0;
        }

        public static bool IsRestAreaResource(int resourceId)
        {
            int areaType = GetAreaType(resourceId);
            return areaType == RestAreaType;
        }

        /// <summary>
        /// Builds one entry per distinct areaType, in the order each type first appears in the
        /// resource output table. Each entry is paired with the areaName of that first row, and
        /// later rows with the same areaType are skipped even if their names differ. For example,
        /// rows (1,A),(2,B),(1,C) give [(1,A),(2,B)], and an empty table gives an empty list.
        /// </summary>
        public static List<KeyValuePair<int,string>> GetAreaTypeNameKeyValueList()
        {
            var result = new List<KeyValuePair<int,string>>();

            var resourceList = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < resourceList.Count; i++)
            {
                var resourceConfig = resourceList[i];
                bool isExist = false;
                // A linear search of the entries collected so far decides whether this areaType is
                // already present.
                for (int j = 0; j < result.Count; j++)
                {
                    if (result[j].Key == resourceConfig.areaType)
                    {
                        isExist = true;
                        break;
                    }
                }

                if (false == isExist)
                {
                    var kv = new KeyValuePair<int, string>(resourceConfig.areaType, resourceConfig.areaName);
                    result.Add(kv);
                }
                
            }

            
          
            return result;
        }

        /// <summary>
        /// Scans the resource output table by id and returns the first matching row's areaName; no
        /// match logs and returns string.Empty.
        /// </summary>
        public static string GetAreaNameByReousceId(int id)
        {
            var resourceList = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < resourceList.Count; i++)
            {
                var resourceConfig = resourceList[i];
                if (resourceConfig.id == id)
                {
                    return resourceConfig.areaName;
                }
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetAreaType|找不到配置|id=" + id);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the areaName of the first row whose areaType matches, so when several rows share
        /// a type, their table order decides the name.
        /// </summary>
        public static string GetAreaNameByAreaType(int areaType)
        {
            var resourceList = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < resourceList.Count; i++)
            {
                var resourceConfig = resourceList[i];
                if (resourceConfig.areaType == areaType)
                {
                    return resourceConfig.areaName;
                }
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetAreaType|找不到配置|areaType=" + areaType);
            }

            return string.Empty;
        }

        /// <summary>
        /// Matches on areaType only, in the same way as GetAreaNameByAreaType; id appears only in
        /// the error log.
        /// </summary>
        public static string GetAreaName(int id,int areaType)
        {
            var resourceList = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < resourceList.Count; i++)
            {
                var resourceConfig = resourceList[i];
                if (resourceConfig.areaType == areaType)
                {
                    return resourceConfig.areaName;
                }
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetAreaName|找不到配置|id=" + id + "|areaType=" + areaType);
            }

            return string.Empty;
        }


        /// <summary>
        /// Cache for GetCrossAcitvityStartEndTimes. It is null until the first call, then held for
        /// the life of the process, including the empty 0x0 array stored when the config row is
        /// missing.
        /// </summary>
        private static string[,] crossActivityDurations = null;

        /// <summary>
        /// Splits startTime and endTime of config row 1 with StringUtil.ToStringArray and pairs
        /// them by index into an N x 2 array, with the start in column 0 and the end in column 1.
        /// For example, three start and three end entries give a 3x2 table. Every later call
        /// returns the same array instance, so callers share it.
        /// </summary>
        public static string[,] GetCrossAcitvityStartEndTimes()
        {
            if (crossActivityDurations != null)
            {
                return crossActivityDurations;
            }

            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);

            if (config != null)
            {
                var startTimesArray = StringUtil.ToStringArray(config.startTime, string.Empty);
                var endTimesArray = StringUtil.ToStringArray(config.endTime, string.Empty);

                // The row count comes from the start list, and the loop reads endTimesArray at the
                // same indices, so both lists need at least that many entries.
                crossActivityDurations = new string[startTimesArray.Length, 2];
                for (int i = 0; i < startTimesArray.Length; i++)
                {
                    crossActivityDurations[i, 0] = startTimesArray[i];
                    crossActivityDurations[i, 1] = endTimesArray[i];
                }

                return crossActivityDurations;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCrossAcitvityStartEndTimes|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            // Caching the empty array as well means the missing-config error is logged only on the
            // first call.
            crossActivityDurations = new string[0, 0];
            return crossActivityDurations;
        }


        /// <summary>
        /// Cache for the copy activity times, filled and kept the same way as
        /// crossActivityDurations.
        /// </summary>
        private static string[,] crossCopyDurations = null;

        /// <summary>
        /// Same construction and caching as GetCrossAcitvityStartEndTimes, but from copyStartTime
        /// and copyEndTime.
        /// </summary>
        public static string[,] GetCrossCopyAcitvityStartEndTimes()
        {
            if (crossCopyDurations != null)
            {
                return crossCopyDurations;
            }

            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);

            if (config != null)
            {
                var startTimesArray = StringUtil.ToStringArray(config.copyStartTime, string.Empty);
                var endTimesArray = StringUtil.ToStringArray(config.copyEndTime, string.Empty);

                crossCopyDurations = new string[startTimesArray.Length, 2];
                for (int i = 0; i < startTimesArray.Length; i++)
                {
                    crossCopyDurations[i, 0] = startTimesArray[i];
                    crossCopyDurations[i, 1] = endTimesArray[i];
                }

                return crossCopyDurations;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCrossCopyAcitvityStartEndTimes|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            crossCopyDurations = new string[0, 0];
            return crossCopyDurations;
        }

        public static long GetCrossActivityIntervalTime()
        {
            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);

            if (config != null)
            {
               // Converts days to milliseconds, e.g. 2 days gives 2*60*60*24*1000 = 172800000. The
               // multiplication is done in long arithmetic.
               return (long)config.activityIntervalTime *60 *60 *24 * 1000;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCrossCopyAcitvityStartEndTimes|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            // 86400000 equals 1*60*60*24*1000, the result a configured value of 1 would give, so a
            // missing row behaves like a one-day interval.
            return 86400000;
        }

        /// <summary>
        /// Same conversion as GetCrossActivityIntervalTime, applied to activityContinueTime. The
        /// cast to long comes before the multiplications, so a value of 30 gives 2592000000 without
        /// overflowing int.
        /// </summary>
        public static long GetCrossActivityContinueTime()
        {
            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);

            if (config != null)
            {
                return (long)config.activityContinueTime * 60 * 60 * 24 * 1000;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCrossCopyAcitvityStartEndTimes|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            return 86400000;
        }

        /// <summary>
        /// Parses rarityItemReward of config row 1 into 64-bit numbers and reads them two at a
        /// time. Even positions become int keys and the following odd positions become long values.
        /// For example, the parsed sequence 101, 5, 102, 10 yields [(101,5),(102,10)]. A missing
        /// row logs and returns a new empty list.
        /// </summary>
        public static List<KeyValue<int,long>> GetLawmanFinalReward()
        {
            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);

            if (config != null)
            {
                var rarityItemReward = StringUtil.ToInt64Array(config.rarityItemReward);
                List<KeyValue<int, long>> result = new List<KeyValue<int, long>>();

                for (int i = 0; i < rarityItemReward.Length; i+=2)
                {
                    var k = (int)rarityItemReward[i];
                    var v = rarityItemReward[i+1];

                    var kv = new KeyValue<int, long>(k, v);
                    result.Add(kv);
                }

                return result;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetLawmanFinalReward|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            return new List<KeyValue<int, long>>();
        }

        /// <summary>
        /// Reads currencyTypeUpperLimit of config row 1 as alternating strings and converts each
        /// pair with StringUtil.ToInteger into a key and a limit. For example, parsed items 1, 500,
        /// 2, 800 give [(1,500),(2,800)]. A missing row gives a new empty list.
        /// </summary>
        public static List<KeyValue<int, int>> GetCurrencyTypeUpperLimit()
        {
            TcrossserverwarCrossserverwar4Proto config = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetById(1);

            if (config != null)
            {
                List<KeyValue<int, int>> resultList = new List<KeyValue<int, int>>();
                var strArray = StringUtil.ToStringArray(config.currencyTypeUpperLimit, string.Empty);
                for (int i = 0; i < strArray.Length; i+=2)
                {
                    var k = StringUtil.ToInteger(strArray[i]);
                    var v = StringUtil.ToInteger(strArray[i + 1]);

                    KeyValue<int, int> kv = new KeyValue<int, int>(k, v);
                    resultList.Add(kv);
                }

                return resultList;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCurrencyTypeUpperLimit|找不到配置|length=" + TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList().Count);
            }

            return new List<KeyValue<int, int>>();
        }

        public static TcrossserverwarResourceoutput4Proto GetResourceConfig(int resourceId)
        {
            return TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetById(resourceId);
        }

        /// <summary>
        /// Returns currencyNum of the resource output row; an unknown id logs and returns 0.
        /// </summary>
        public static int GetResourceOutputCurrencyNum(int resourceId)
        {
            TcrossserverwarResourceoutput4Proto config = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetById(resourceId);
            if (config != null)
            {
                return config.currencyNum;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCurrencyNum|找不到配置|id=" + resourceId);
            }

            return 0;
        }

        /// <summary>
        /// Sums GetResourceOutputCurrencyNum over the ids, so a repeated id is counted once per
        /// occurrence, unknown ids add 0, and an empty list gives 0.
        /// </summary>
        public static int GetAllResourceOutputCurrencyNum(List<int> resourceIds)
        {
            int result = 0;
            for (int i = 0; i < resourceIds.Count; i++)
            {
                int num = CrossServerWarUtil.GetResourceOutputCurrencyNum(resourceIds[i]);
                result += num;
            }

            return result;
        }

        /// <summary>
        /// Item1 is a group earning id and Item2 lists the resource ids of that group. Both results
        /// scale the summed currency by a coefficient in units of 1/10000 and truncate toward zero.
        /// With 1200 currency, outputCoefficient 500 and finalRewardCoefficient 3000, the output is
        /// 1200*0.05 = 60 and the reward is 1200*0.3 = 360. An unknown group id makes both
        /// coefficients 0, giving (0, 0).
        /// </summary>
        public static ValueTuple<int, int> GetSpecialGroupOutput(ValueTuple<int, List<int>> specialGroupInfo)
        {
            //特殊分组奖励系数和最终奖励系数
            var groupConfig = GetGroupEarningOutputCoefficient(specialGroupInfo.Item1);
            //相对时间产出百分比 = 配置最终奖励系数 / 10000
            int groupFinalRewordCoffecient = CrossServerWarUtil.GetGroupEarningFinalRewardCoefficient(specialGroupInfo.Item1);

            //特殊资源总和
            int resourceNum = CrossServerWarUtil.GetAllResourceOutputCurrencyNum(specialGroupInfo.Item2);
            //总产出 = 特殊资源总货币数 * 特殊分组单次产出系数 / 10000
            int allTeamOutputNum = (int)(resourceNum * (groupConfig / 10000.0f));
            //最终奖励 = 特殊资源总货币数 * 奖励百分比
            int allTeamRewordNum = (int)(resourceNum * (groupFinalRewordCoffecient / 10000.0f));
            // The tuple holds the total output first and the final reward second.
            return new ValueTuple<int, int>(allTeamOutputNum, allTeamRewordNum);
        }


        /// <summary>
        /// Returns outputTime of the resource output row, or 0 with an error log if the id is
        /// unknown.
        /// </summary>
        public static int GetResourceOutputTime(int resourceId)
        {
            TcrossserverwarResourceoutput4Proto config = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetById(resourceId);
            if (config != null)
            {
                return config.outputTime;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetOutputTime|找不到配置|id=" + resourceId);
            }

            return 0;
        }
        

        /// <summary>
        /// Finds the band of rule id that contains timeAttenuation and returns the description at
        /// the same index. Bands come from the parallel lists attenuationTimeLowerLimit and
        /// attenuationTimeUpperLimit, with both ends inclusive, and the first matching band wins if
        /// bands overlap. A value above the last upper limit takes the last description; a value
        /// below every band or in a gap logs and returns string.Empty. With bands [0,10] and
        /// [11,30], 45 returns the second description and -1 returns empty.
        /// </summary>
        public static string GetAttenuationCorrespondingDescribe(int id, int timeAttenuation)
        {
            TcrossserverwarAttenuationrule4Proto config = TcrossserverwarAttenuationrule4ProtoArrayCsvHelper.GetById(id);
            if (config != null)
            {
                var limitLowers = config.attenuationTimeLowerLimit;
                var limitUps = config.attenuationTimeUpperLimit;
                var descs = StringUtil.ToStringArray(config.attenuationCorrespondingDescribe, string.Empty);
                
                for (int i = 0; i < limitLowers.Count; i++)
                {
                    var down = limitLowers[i];
                    var up = limitUps[i];
                    if (down <= timeAttenuation && timeAttenuation <= up)
                    {
                        return descs[i];
                    }
                }
                
                // Only the last band by list position is checked, so this clamp relies on the
                // upper limits being listed in ascending order.
                int last = limitUps.Count - 1;
                if (timeAttenuation > limitUps[last])
                {
                    return descs[last];
                }

                

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetAttenuationCorrespondingDescribe|没有匹配的区间|id=" + id + "|timeAttenuation=" + timeAttenuation);
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetAttenuationCorrespondingDescribe|找不到配置|id=" + id + "|timeAttenuation=" + timeAttenuation);
                }
            }
           
            
            return string.Empty;
        }

        /// <summary>
        /// Same band search as GetAttenuationCorrespondingDescribe, including the clamp above the
        /// last band, but it returns the colour string at the matching index.
        /// </summary>
        public static string GetAttenuationCorrespondingColour(int id, int timeAttenuation)
        {
            TcrossserverwarAttenuationrule4Proto config = TcrossserverwarAttenuationrule4ProtoArrayCsvHelper.GetById(id);
            if (config != null)
            {
                var limitLowers = config.attenuationTimeLowerLimit;
                var limitUps = config.attenuationTimeUpperLimit;
                var colors = StringUtil.ToStringArray(config.attenuationCorrespondingColour, string.Empty);

                for (int i = 0; i < limitLowers.Count; i++)
                {
                    var down = limitLowers[i];
                    var up = limitUps[i];
                    if (down <= timeAttenuation && timeAttenuation <= up)
                    {
                        return colors[i];
                    }
                }

                int last = limitUps.Count - 1;
                if (timeAttenuation > limitUps[last])
                {
                    return colors[last];
                }

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetAttenuationCorrespondingDescribe|没有匹配的区间|id=" + id + "|timeAttenuation=" + timeAttenuation);
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetAttenuationCorrespondingColour|找不到配置|id=" + id + "|timeAttenuation=" + timeAttenuation);
                }
            }


            return string.Empty;
        }

        public static List<TcrossserverwarExpreward4Proto> GetAllScoreRewardConfigs()
        {
            return TcrossserverwarExpreward4ProtoArrayCsvHelper.GetList();
        }

        /// <summary>
        /// Reusable buffer for GetTargetScoreRewardConfig, cleared and refilled on every call so no
        /// earlier contents carry over.
        /// </summary>
        private static List<TcrossserverwarExpreward4Proto> sortedScoreRewardConfigs = new List<TcrossserverwarExpreward4Proto>();

        /// <summary>
        /// Copies all score reward rows into the buffer, sorts them by integral in descending
        /// order, and returns the first row whose integral is at or below score, which is the
        /// highest threshold reached. With thresholds 100, 300 and 600, a score of 450 returns the
        /// 300 row, while 50 returns null.
        /// </summary>
        public static TcrossserverwarExpreward4Proto GetTargetScoreRewardConfig(int score)
        {
            var allConfigs = TcrossserverwarExpreward4ProtoArrayCsvHelper.GetList();
            sortedScoreRewardConfigs.Clear();
            sortedScoreRewardConfigs.AddRange(allConfigs);
            // Negating CompareTo turns the ascending comparison into descending order, so the scan
            // below meets larger thresholds first.
            sortedScoreRewardConfigs.Sort((TcrossserverwarExpreward4Proto lhs, TcrossserverwarExpreward4Proto rhs) => {
                return -lhs.integral.CompareTo(rhs.integral);
            });
            
            

            for (int i = 0; i < sortedScoreRewardConfigs.Count; i++)
            {
                var configItem = sortedScoreRewardConfigs[i];
                if (score >= configItem.integral)
                {
                    return configItem;
                }
            }

            return null;

            
        }

        public static List<TcrossserverwarRankreward4Proto> GetAllRankingRewardConfigs()
        {
            return TcrossserverwarRankreward4ProtoArrayCsvHelper.GetList();
        }

        /// <summary>
        /// Returns the first rank reward row with rankUp &lt;= rank &lt;= rankDown; for example, a
        /// row with rankUp 4 and rankDown 10 covers ranks 4 through 10. If no row matches, it
        /// returns null without logging.
        /// </summary>
        public static TcrossserverwarRankreward4Proto GetTargetRankingRewardConfig(int rank)
        {
            var allConfigs = TcrossserverwarRankreward4ProtoArrayCsvHelper.GetList();

            for (int i = 0; i < allConfigs.Count; i++)
            {
                var config = allConfigs[i];

                if (rank <= config.rankDown && rank >= config.rankUp)
                {
                    return config;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the actResource sprite of the special resource row from the Common sprite module;
        /// an unknown id logs and returns null.
        /// </summary>
        public static Sprite GetSpecialResourceImage(int id)
        {
            var specConfig = TcrossserverwarSpecialresource4ProtoArrayCsvHelper.GetById(id);

            if (specConfig != null)
            {
                return SpriteManager.GetSprite(specConfig.actResource, SpriteModule.Common);
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetSpecialResourceImage|找不到配置|id=" + id);
            }
            
            return null;
        }

        public static List<TcrossserverwarGroupearnings4Proto> GetSpecialGroupConfigs()
        {
            return TcrossserverwarGroupearnings4ProtoArrayCsvHelper.GetList();
        }

        /// <summary>
        /// Returns outputCoefficient of the group earning row, which GetSpecialGroupOutput reads as
        /// parts per 10000; an unknown id logs and returns 0.
        /// </summary>
        public static int GetGroupEarningOutputCoefficient(int id)
        {
            var groupEarningConfig = TcrossserverwarGroupearnings4ProtoArrayCsvHelper.GetById(id);

            if (groupEarningConfig != null)
            {
                return groupEarningConfig.outputCoefficient;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetGroupEarningOutputCoefficient|找不到配置|id=" + id);
            }

            return 0;
        }

        public static int GetGroupEarningOutputTime(int id)
        {
            var groupEarningConfig = TcrossserverwarGroupearnings4ProtoArrayCsvHelper.GetById(id);

            if (groupEarningConfig != null)
            {
                return groupEarningConfig.outputTime;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetGroupEarningOutputTime|找不到配置|id=" + id);
            }

            return 0;
        }

        public static int GetGroupEarningTotalTime(int id)
        {
            var groupEarningConfig = TcrossserverwarGroupearnings4ProtoArrayCsvHelper.GetById(id);

            if (groupEarningConfig != null)
            {
                return groupEarningConfig.totalTime;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetGroupEarningTotalTime|找不到配置|id=" + id);
            }

            return 0;
        }

        /// <summary>
        /// Returns finalRewardCoefficient, which GetSpecialGroupOutput also reads per 10000; an
        /// unknown id gives 0.
        /// </summary>
        public static int GetGroupEarningFinalRewardCoefficient(int id)
        {
            var groupEarningConfig = TcrossserverwarGroupearnings4ProtoArrayCsvHelper.GetById(id);

            if (groupEarningConfig != null)
            {
                return groupEarningConfig.finalRewardCoefficient;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetGroupEarningFinalRewardCoefficient|找不到配置|id=" + id);
            }

            return 0;
        }

        /// <summary>
        /// The mark icons and the empty circle use fixed sprite names in the CrossServerWar module,
        /// with no config lookup.
        /// </summary>
        public static Sprite GetOurselvesMarkIcon()
        {
            string fileName = "ui_crossserverwar_ziji";
            return SpriteManager.GetSprite(fileName, SpriteModule.CrossServerWar);
        }

        public static Sprite GetEnemyMarkIcon()
        {
            string fileName = "ui_crossserverwar_chouren";
            return SpriteManager.GetSprite(fileName, SpriteModule.CrossServerWar);
        }

        /// <summary>
        /// Integer arithmetic runs left to right: totalTime / outputTime is truncated first, then
        /// multiplied by outputCoefficient, then finalRewardCoefficient is added. For 3600, 600,
        /// 500 and 3000, this gives 6*500+3000 = 6000, while totalTime 3500 still divides to 5,
        /// giving 5500. The config must be non-null and outputTime non-zero, as nothing here checks
        /// either.
        /// </summary>
        public static int GetSpecialGroupTotalRewardCoefficient(TcrossserverwarGroupearnings4Proto config)
        {
            return config.totalTime / config.outputTime * config.outputCoefficient + config.finalRewardCoefficient;
        }

        public static Sprite GetEmptyLittleCircleImage()
        {
            string fileName = "ui_crossserverwar_yuan_kong";
            return SpriteManager.GetSprite(fileName, SpriteModule.CrossServerWar);
        }

        /// <summary>
        /// Rest-area resources use the empty circle. Otherwise, the special resource row chosen by
        /// specialType supplies actResource1, and an unknown specialType falls back to the fixed
        /// default name without logging.
        /// </summary>
        public static Sprite GetLittleCircleImage(ResourceInfo resourceInfo)
        {
            if (IsRestAreaResource(resourceInfo.resourceId))
            {
                return GetEmptyLittleCircleImage();
            }

            string fileName = "ui_crossserverwar_yuan1";
            var config = TcrossserverwarSpecialresource4ProtoArrayCsvHelper.GetById(resourceInfo.specialType);
            if (null != config)
            {
                return SpriteManager.GetSprite(config.actResource1, SpriteModule.CrossServerWar);
            }
            return SpriteManager.GetSprite(fileName, SpriteModule.CrossServerWar);
        }

        /// <summary>
        /// Uses actResource of the special resource row, where the little circle uses actResource1;
        /// an unknown type falls back to the fixed default name.
        /// </summary>
        public static Sprite GetBaseIconImage(int specialType)
        {
            string fileName = "ui_crossserverwar_judian1";
            var config = TcrossserverwarSpecialresource4ProtoArrayCsvHelper.GetById(specialType);
            if (null != config)
            {
                return SpriteManager.GetSprite(config.actResource, SpriteModule.CrossServerWar);
            }
            return SpriteManager.GetSprite(fileName, SpriteModule.CrossServerWar);
        }

        /// <summary>
        /// Unlike the other global lookups, this reads the first row of the table rather than the
        /// row with id 1, and it returns 3 when the table is empty.
        /// </summary>
        public static int GetMinTeamMechaCount()
        {
            var csList = TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.GetList();
            if (csList.Count < 1)
                return 3;

            return csList[0].teamNum;
        }

        /// <summary>
        /// Returns occupyProtectCd of the resource output row, or 0 without logging for an unknown
        /// id, which makes the remaining protection time 0.
        /// </summary>
        public static int GetResourceProtectionCd(int resourceId)
        {
            var config = TcrossserverwarResourceoutput4ProtoArrayCsvHelper.GetById(resourceId);
            if (config == null)
                return 0;

            return config.occupyProtectCd;
        }

        /// <summary>
        /// Divides the difference between TimeUtil.serverTime and captureTime by 1000, with
        /// truncation, to get elapsed seconds. It then subtracts them from the cooldown and clamps
        /// the result at 0. For example, a 300 s cooldown, serverTime 1000000 and captureTime
        /// 880000 give 120 s elapsed and 180 s remaining, and after 300 s the result stays 0.
        /// </summary>
        public static long GetResourceRestProtectionTime(ResourceInfo resourceInfo)
        {
            var maxSeconds = CrossServerWarUtil.GetResourceProtectionCd(resourceInfo.resourceId);
            var currentSeconds = (TimeUtil.serverTime - resourceInfo.captureTime) / 1000;
            return System.Math.Max(maxSeconds - currentSeconds, 0L);
        }
    }
}
