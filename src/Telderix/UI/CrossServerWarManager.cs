/*
 * Client-side singleton for the cross-server war feature. It reads war, season, resource and boss
 * state from the CrossServerWarDataCenter, answers UI queries about that state, and sends requests
 * through a CrossServerWarNet created in Init. Queries look the data center up afresh on every
 * access. Most of them return 0, false, null or an empty list when player or season info is
 * absent. Each request has a plain form and a 4CallBack form; the callback form runs the matching
 * public Handle method, then an empty Custom hook, then the caller's callback. Team editing chains
 * a give-up-capture request, the mecha selection window and an edit-team request.
 */
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Instances come from the GecaoMonoBehaviourSingleton4UnityGolbal base. Every request method
    /// dereferences the net field that Init assigns, so Init must have run before any request is
    /// sent.
    /// </summary>
    public class CrossServerWarManager : GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>
    {
        /// <summary>
        /// Comparer handed to MechaShowWindow each time the team editor opens, so that window
        /// orders mechas with CrossServerWarTeamMechaComparer. One instance is created per manager
        /// and shared by every editor session.
        /// </summary>
        private readonly MechaComparer crossServerWarMechaComparer = new CrossServerWarTeamMechaComparer();
        /// <summary>
        /// Stays null until Init assigns it.
        /// </summary>
        private CrossServerWarNet net;
        /// <summary>
        /// Resource id the UI last selected; this class only stores it and reads it back, with no
        /// validation.
        /// </summary>
        private int uiTargetResourceId;
        /// <summary>
        /// Team index chosen for a fight, stored for other screens through SetFightTeamIndex and
        /// GetFightTeamIndex; nothing else in this class reads it.
        /// </summary>
        private int fightTeamIndex;
        /// <summary>
        /// Reused result buffer for GetTargetSpecialGroupInfo. The List inside its returned tuple
        /// is this field, so each later call clears and refills the same list that an earlier
        /// caller may still hold.
        /// </summary>
        List<int> groupedResourceIds = new List<int>();

        public CrossServerWarManager()
        {
        }

        /// <summary>
        /// Fetched through DataCenterManager on every access instead of being cached, so queries
        /// always see the data center currently registered there.
        /// </summary>
        private CrossServerWarDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetCrossServerWarDataCenter(); }
        }

        protected override void Init()
        {
            base.Init();
            // Creates the network helper that every plain and 4CallBack request method uses.
            this.net = new CrossServerWarNet();
        }

        public void SetFightTeamIndex(int newFightTeamIndex)
        {
            this.fightTeamIndex = newFightTeamIndex;
        }

        public int GetFightTeamIndex()
        {
            return this.fightTeamIndex;
        }

        /// <summary>
        /// Asks GamePlayerInfoManager whether the fixed function id given here is open. The close
        /// reason it reports is dropped, so callers only learn yes or no.
        /// </summary>
        public bool IsFuncOpen()
        {
            var tmpCloseReason = 0;
            return GamePlayerInfoManager.Instance.CanOpenGameFunc(58,
                out tmpCloseReason);
        }

        /// <summary>
        /// True only when the war status notify value is 1. IsBossFightNotify tests for 2, so every
        /// other value makes both of them false.
        /// </summary>
        public bool IsOccupyFightNotify()
        {
            var waseStatus = dataCenter.GetWarStatusNotify();
            return waseStatus == 1;
        }

        public bool IsBossFightNotify()
        {
            var waseStatus = dataCenter.GetWarStatusNotify();
            return waseStatus == 2;
        }

        public void ResetWarStatusNotify()
        {
            dataCenter.ResetWarStatusNotify();
        }

        /// <summary>
        /// A guard log counts as new only when its arrival time is strictly later than the last
        /// read time; equal times count as read.
        /// </summary>
        public bool HasNewGuardLog()
        {
            var lastGuardLogArriveTime = dataCenter.GetLastGuardLogArriveTime();
            var lastReadGuardLogTime = dataCenter.GetLastReadGuardLogTime();
            return lastReadGuardLogTime < lastGuardLogArriveTime;
        }

        /// <summary>
        /// Stamps the read time with TimeUtil.currentTimeMillis(), so HasNewGuardLog stays false
        /// until a log arrives with a later time.
        /// </summary>
        public void ReadGuardLog()
        {
            dataCenter.SetLastReadGuardLogTime(TimeUtil.currentTimeMillis());
        }

        /// <summary>
        /// True while the VIP config's challengeNum exceeds the pveTimes already used. For example,
        /// challengeNum 5 with pveTimes 4 gives true, and pveTimes 5 gives false. A missing VIP
        /// config or missing player info also yields false.
        /// </summary>
        public bool HasBossFightChallengeTimesRest()
        {
            var config = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
            if (config != null)
            {
                var CrossServerWarPlayerInfo = GetWarPlayerInfo();
                if (CrossServerWarPlayerInfo != null)
                {
                    return config.challengeNum > CrossServerWarPlayerInfo.pveTimes;
                }
            }

            return false;
        }

        public void SetUITargetResourceId(int targetResourceId)
        {
            uiTargetResourceId = targetResourceId;
        }

        public int GetUITargetResourceId()
        {
            return uiTargetResourceId;
        }

        public int GetMechaIdByRank(int rank)
        {
            return dataCenter.GetMechaIdByRank(rank);
        }

        /// <summary>
        /// rank is used directly as an index into bossPlayer. An index at or past the end returns
        /// null. Only the upper bound is checked, so rank must not be negative.
        /// </summary>
        public CrossServerWarShowInfo GetBossInfo(int rank)
        {
            var bossInfo = dataCenter.GetCrossServerWarBossInfo();
            if (null != bossInfo && null != bossInfo.bossPlayer && rank < bossInfo.bossPlayer.Count)
            {
                return bossInfo.bossPlayer[rank];
            }

            return null;
        }

        public bool IsCrossServerWarsOpened()
        {
            return dataCenter.IsOpenForCrossServerWarActivity();
        }

        public CrossServerWarPlayerInfo GetWarPlayerInfo()
        {
            return dataCenter.GetWarPlayerInfo();
        }

        /// <summary>
        /// Same bounds rule as GetBossInfo: a high index returns null and the index must not be
        /// negative. The teamCaptureInfo list is dereferenced without a null check once player info
        /// exists.
        /// </summary>
        public TeamCaptureInfo GetTeamByIndex(int index)
        {
            var fetchInfo = GetWarPlayerInfo();

            if (null != fetchInfo && fetchInfo.teamCaptureInfo.Count > index)
            {
                return fetchInfo.teamCaptureInfo[index];
            }

            return null;
        }

        public CrossServerWarSeasonInfo GetWarSeasonInfo()
        {
            return dataCenter.GetWarSeasonInfo();
        }

        public bool IsContainResourceInfo(int resourceId, int areaType)
        {
            return dataCenter.IsContainResourceInfo(resourceId, areaType);
        }

        /// <summary>
        /// Lookup scoped to one area type. Every helper in this class uses the single-argument
        /// overload below instead.
        /// </summary>
        public ResourceInfo GetResourceInfo(int resourceId, int areaType)
        {
            return dataCenter.GetResourceInfo(resourceId, areaType);
        }

        public ResourceInfo GetResourceInfo(int resourceId)
        {
            return dataCenter.GetResourceInfo(resourceId);
        }

        /// <summary>
        /// Returns 0 both for resources without a special type and for ids the data center does not
        /// know. GetTargetSpecialGroupInfo treats only values above 0 as special.
        /// </summary>
        public int GetResourceSpecialType(int resourceId)
        {
            var resourceInfo = GetResourceInfo(resourceId);
            if (resourceInfo == null)
            {
                return 0;
            }

            return resourceInfo.specialType;
        }

        public List<ResourceInfo> GetAreaResourceInfos(int areaType)
        {
            return dataCenter.GetAreaResourceInfos(areaType);
        }

        public List<CrossServerWarRankInfo> GetCrossServerWarRankInfos()
        {
            return dataCenter.GetCrossServerWarRankInfos();
        }

        public CrossServerWarRankInfo GetCrossServerWarMyRankInfo()
        {
            return dataCenter.GetCrossServerWarMyRankInfo();
        }

        /// <summary>
        /// Returns the player info's own defenceLog list, or a fresh empty list when there is no
        /// player info, so callers never get null from here.
        /// </summary>
        public List<CrossServerWarDefenceLog> GetCrossServerWarDefenceLogs()
        {
            var crossServerWarPlayerInfo = GetWarPlayerInfo();
            if (crossServerWarPlayerInfo != null)
            {
                return crossServerWarPlayerInfo.defenceLog;
            }

            return new List<CrossServerWarDefenceLog>();
        }

        /// <summary>
        /// Scans teams in index order and returns the first one that
        /// CrossServerWarUtil.IsTeamCaptureResourcePoint does not report as on a resource point,
        /// paired with its index. (-1, null) means every team is on a point or no player info is
        /// loaded.
        /// </summary>
        public KeyValuePair<int, TeamCaptureInfo> GetAvailableFreeTeam()
        {
            var crossServerWarPlayerInfo = GetWarPlayerInfo();
            if (crossServerWarPlayerInfo != null)
            {
                for (var teamCaptureInfoIndex = 0; teamCaptureInfoIndex < crossServerWarPlayerInfo.teamCaptureInfo.Count; teamCaptureInfoIndex++)
                {
                    if (!CrossServerWarUtil.IsTeamCaptureResourcePoint(crossServerWarPlayerInfo.teamCaptureInfo[teamCaptureInfoIndex]))
                    {
                        var info = new KeyValuePair<int, TeamCaptureInfo>(
                            teamCaptureInfoIndex,
                            crossServerWarPlayerInfo.teamCaptureInfo[teamCaptureInfoIndex]);
                        return info;
                    }
                }
            }

            return new KeyValuePair<int, TeamCaptureInfo>(-1, null);
        }

        /// <summary>
        /// Concatenates the mecha ids of every team except teamIndex, keeping team order and any
        /// duplicates. An out-of-range teamIndex excludes nothing. Returns an empty list when no
        /// player info is loaded.
        /// </summary>
        public List<int> GetAllTeamMechaIdsExcept(int teamIndex)
        {
            var mechaIds = new List<int>();
            var crossServerWarPlayerInfo = GetWarPlayerInfo();
            if (crossServerWarPlayerInfo == null)
            {
                return mechaIds;
            }

            for (var teamCaptureInfoIndex = 0; teamCaptureInfoIndex < crossServerWarPlayerInfo.teamCaptureInfo.Count; teamCaptureInfoIndex++)
            {
                if (teamCaptureInfoIndex != teamIndex)
                {
                    var teamCaptureInfo = crossServerWarPlayerInfo.teamCaptureInfo[teamCaptureInfoIndex];
                    mechaIds.AddRange(teamCaptureInfo.mechaId);
                }
            }

            return mechaIds;
        }

        /// <summary>
        /// Returns the player info's own team list, not a copy, or null when no player info is
        /// loaded.
        /// </summary>
        public List<TeamCaptureInfo> GetAllMyTeams()
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo == null)
            {
                return null;
            }

            return fetchInfo.teamCaptureInfo;
        }

        /// <summary>
        /// Returns 0 when no player info is loaded, which a caller cannot tell apart from a real
        /// score of 0.
        /// </summary>
        public int GetMyScore()
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo == null)
            {
                return 0;
            }

            return fetchInfo.getPoint;
        }

        /// <summary>
        /// Same rule as GetMyScore: no player info gives 0.
        /// </summary>
        public int GetMyRank()
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo == null)
            {
                return 0;
            }

            return fetchInfo.rank;
        }

        /// <summary>
        /// The server flag is an int. Any positive value counts as picked up; 0, a negative value
        /// or missing info counts as not picked up.
        /// </summary>
        public bool IsScoreRewardPickedUp()
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo == null)
            {
                return false;
            }

            return fetchInfo.isPickedPointReward > 0;
        }

        /// <summary>
        /// Same positive-int rule as IsScoreRewardPickedUp, applied to the ranking reward flag.
        /// </summary>
        public bool IsRankingRewardPickedUped()
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo == null)
            {
                return false;
            }

            return fetchInfo.isPickedRankReward > 0;
        }

        /// <summary>
        /// Runs the special-group search on the player's own teams. With no player info it returns
        /// default (0, null), the same result as when no group is owned.
        /// </summary>
        public ValueTuple<int, List<int>> GetMySpecialGroupInfo()
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo == null)
            {
                return new ValueTuple<int, List<int>>();
            }

            return GetTargetSpecialGroupInfo(fetchInfo.teamCaptureInfo);
        }

        /// <summary>
        /// Finds which configured special group the given teams' resources complete and returns
        /// (group config id, matched resource ids). It collects the resources with specialType
        /// above 0 and sorts them. It then matches each config's required types against them and
        /// picks one owned group by required-type count and then outputCoefficient. Pooled lists go
        /// back to ListPool before returning; the returned id list is the shared groupedResourceIds
        /// field.
        /// </summary>
        public ValueTuple<int, List<int>> GetTargetSpecialGroupInfo(List<TeamCaptureInfo> teamCaptureInfos)
        {
            // 己方跑商队的特殊资源，按specialType从小到大排序
            var mySortedResources = ListPool<ResourceInfo>.Get();
            // Leaves out teams whose resourceId has no ResourceInfo and resources whose
            // specialType is 0 or below.
            for (var teamCaptureIndex = 0; teamCaptureIndex < teamCaptureInfos.Count; teamCaptureIndex++)
            {
                var teamCaptureInfo = teamCaptureInfos[teamCaptureIndex];
                var resourceInfo = GetResourceInfo(teamCaptureInfo.resourceId);
                if (resourceInfo != null && resourceInfo.specialType > 0)
                {
                    mySortedResources.Add(resourceInfo);
                }
            }

            // Orders by ascending specialType and, within one type, by descending output currency.
            // When several resources share a type, the matching pass below therefore takes the
            // highest-output one first.
            mySortedResources.Sort(
                (ResourceInfo lhs, ResourceInfo rhs) =>
                {
                    // 先比组合类型，再比输出货币数字
                    var compareResult = lhs.specialType.CompareTo(rhs.specialType);
                    if (compareResult != 0)
                    {
                        return compareResult;
                    }
                    // 降序
                    var leftCurrencyNum = CrossServerWarUtil.GetResourceOutputCurrencyNum(lhs.resourceId);
                    var rightCurrencyNum = CrossServerWarUtil.GetResourceOutputCurrencyNum(rhs.resourceId);
                    // Negating CompareTo reverses the order. For example, outputs 30 and 50 give
                    // -(-1) = 1, which places the 50 first.
                    return -leftCurrencyNum.CompareTo(rightCurrencyNum);
                });

            // 己方已占有的币种组合信息
            var ownedSpecialGroupInfos = ListPool<ValueTuple<TcrossserverwarGroupearnings4Proto, int, List<int>>>.Get();

            // Each config names up to three required special types in specialResource1 to 3; a
            // value of 0 or below is an unused slot.
            var configs = CrossServerWarUtil.GetSpecialGroupConfigs();
            for (var configIndex = 0; configIndex < configs.Count; configIndex++)
            {
                var config = configs[configIndex];
                var sortedConfigSpecialResourceType = ListPool<int>.Get();
                if (config.specialResource1 > 0)
                {
                    sortedConfigSpecialResourceType.Add(config.specialResource1);
                }

                if (config.specialResource2 > 0)
                {
                    sortedConfigSpecialResourceType.Add(config.specialResource2);
                }

                if (config.specialResource3 > 0)
                {
                    sortedConfigSpecialResourceType.Add(config.specialResource3);
                }
                // Sorting the required types lets one forward pass match them against the
                // resources, which are sorted the same way.
                sortedConfigSpecialResourceType.Sort();

                // A new pooled list for each config. When the config turns out to be owned, this
                // list becomes Item3 of its candidate tuple and is released in the selection loop
                // after its ids are copied.
                var groupedResourceIds = ListPool<int>.Get();

                // 已经有序了，检查两者的匹配
                var specialResourceTypeIndex = 0;
                var matchedCount = 0;
                // Two-index walk. For example, resources of types [1,2,2,4] against required [2,4]
                // skip the 1, take the first 2 (matched 1), skip the second 2 because 2 is below
                // 4, take the 4 (matched 2), and the group is owned. Each resource is used at most
                // once per config.
                for (; specialResourceTypeIndex < mySortedResources.Count && matchedCount < sortedConfigSpecialResourceType.Count; specialResourceTypeIndex++)
                {
                    var sortedMyType = mySortedResources[specialResourceTypeIndex].specialType;
                    var configType = sortedConfigSpecialResourceType[matchedCount];
                    // 有序了已经，我的特殊资源类型匹配比配置的大了
                    if (sortedMyType > configType)
                    {
                        // Resource types only grow from here, so the current required type can no
                        // longer be found and this config cannot be completed.
                        break;
                    }

                    // 刚好有匹配到的
                    if (sortedMyType == configType)
                    {
                        groupedResourceIds.Add(mySortedResources[specialResourceTypeIndex].resourceId);
                        matchedCount++;
                    }
                }

                // Owned only when every required type was found. A config with no positive slots
                // has a count of 0 and passes with an empty id list.
                if (matchedCount >= sortedConfigSpecialResourceType.Count)
                {
                    // Item2 keeps the required-type count for the selection below. It is read now
                    // because the type list goes back to the pool on the next line.
                    ownedSpecialGroupInfos.Add(ValueTuple.Create(config, sortedConfigSpecialResourceType.Count, groupedResourceIds));
                }
                ListPool<int>.Release(sortedConfigSpecialResourceType);
            }

            // The resource list can go back to the pool here because the candidates keep only
            // resource ids, not ResourceInfo references.
            ListPool<ResourceInfo>.Release(mySortedResources);

            // 使用的策略为优先选择衔接度优先，其次选择奖励系数
            var maxSpecifiedResourceCount = 0;
            var maxEarningCoefficient = 0;
            // When no group is owned, the default (0, null) is returned. An Item1 of 0 also marks
            // that nothing has been picked yet.
            var pickedGroupConfigAndMatchedResourceIds = new ValueTuple<int, List<int>>();
            for (var ownedSpecialGroupInfoIndex = 0; ownedSpecialGroupInfoIndex < ownedSpecialGroupInfos.Count; ownedSpecialGroupInfoIndex++)
            {
                var ownedGroupInfo = ownedSpecialGroupInfos[ownedSpecialGroupInfoIndex];
                // Candidates are visited in config order. One that needs fewer types than the
                // largest count seen so far is skipped. The >= test lets a later candidate with an
                // equal count still compete on coefficient.
                if (ownedGroupInfo.Item2 >= maxSpecifiedResourceCount)
                {
                    maxSpecifiedResourceCount = ownedGroupInfo.Item2;
                    // 第一个时直接赋值
                    if (pickedGroupConfigAndMatchedResourceIds.Item1 == 0)
                    {
                        // Ids are copied into the shared field list because the candidate's own
                        // pooled list is released at the end of this iteration.
                        groupedResourceIds.Clear();
                        for (var idIndex = 0; idIndex < ownedGroupInfo.Item3.Count; idIndex++)
                        {
                            groupedResourceIds.Add(ownedGroupInfo.Item3[idIndex]);
                        }
                        pickedGroupConfigAndMatchedResourceIds = ValueTuple.Create(ownedGroupInfo.Item1.id, groupedResourceIds);
                    }
                    // 比较系数
                    else
                    {
                        // outputCoefficient is compared only once a first group has been picked.
                        // maxEarningCoefficient starts at 0 and is raised only in this branch.
                        var coefficient = ownedGroupInfo.Item1.outputCoefficient;
                        if (coefficient > maxEarningCoefficient)
                        {
                            maxEarningCoefficient = coefficient;
                            groupedResourceIds.Clear();
                            for (var idIndex = 0; idIndex < ownedGroupInfo.Item3.Count; idIndex++)
                            {
                                groupedResourceIds.Add(ownedGroupInfo.Item3[idIndex]);
                            }
                            pickedGroupConfigAndMatchedResourceIds = ValueTuple.Create(ownedGroupInfo.Item1.id, groupedResourceIds);
                        }
                    }
                }
                // Every candidate's id list is released here, picked or not, which is why the
                // picked ids were copied into the field first.
                ListPool<int>.Release(ownedGroupInfo.Item3);
            }

            ListPool<ValueTuple<TcrossserverwarGroupearnings4Proto, int, List<int>>>.Release(ownedSpecialGroupInfos);

            return pickedGroupConfigAndMatchedResourceIds;
        }

        /// <summary>
        /// Compares TimeUtil.serverTime strictly against canPickUpRewardTime, so the exact moment
        /// does not count yet. Returns false without season info.
        /// </summary>
        public bool CanPickUpReward()
        {
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                return TimeUtil.serverTime > seasonInfo.canPickUpRewardTime;
            }

            return false;
        }

        /// <summary>
        /// Both bounds are exclusive, so at exactly startDate or endDate this returns false.
        /// </summary>
        public bool IsCrossServerWarHolding()
        {
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                return TimeUtil.serverTime > seasonInfo.startDate && TimeUtil.serverTime < seasonInfo.endDate;
            }

            return false;
        }

        /// <summary>
        /// True only while serverTime is below both startDate and endDate. At exactly startDate
        /// this and IsCrossServerWarHolding both return false.
        /// </summary>
        public bool IsCrossServerWarNotStarted()
        {
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                return TimeUtil.serverTime < seasonInfo.startDate && TimeUtil.serverTime < seasonInfo.endDate;
            }

            return false;
        }

        /// <summary>
        /// Covers both the not-started and the running periods. Returns false once serverTime
        /// reaches endDate or when season info is missing.
        /// </summary>
        public bool IsCrossServerWarNotEnded()
        {
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                return TimeUtil.serverTime < seasonInfo.endDate;
            }

            return false;
        }

        /// <summary>
        /// Builds the start date line from UIMappings.ToYearMonthDay, then the localized heading,
        /// then one start-end line for each row of the daily time table from CrossServerWarUtil.
        /// Returns an empty string without season info.
        /// </summary>
        public string GetCaptureActivityStartTimeDescription()
        {
            var sb = new StringBuilder();
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                var theDay = UIMappings.ToYearMonthDay(seasonInfo.startDate);
                sb.AppendFormat("{0}\n", theDay);
                sb.AppendFormat(Localization.GetTextByKey("mei_tian_duo_dong_shi_jian"));
                var timePeriods = CrossServerWarUtil.GetCrossAcitvityStartEndTimes();
                // GetLength(0) is the row count. In each row, column 0 holds a period's start and
                // column 1 its end.
                var length = timePeriods.GetLength(0);
                for (var timeIndex = 0; timeIndex < length; timeIndex++)
                {
                    sb.AppendFormat("{0}-{1}\n", timePeriods[timeIndex, 0], timePeriods[timeIndex, 1]);
                }
            }

            return sb.ToString();
        }

        public string GetCaptureActivityEndTimeDescription()
        {
            var sb = new StringBuilder();
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                // The date shown is endDate minus GecaoRootConst.kMillisOfOneDay, so it falls one
                // day before endDate; the time table follows as in the start description.
                var theDay = UIMappings.ToYearMonthDay(seasonInfo.endDate - GecaoRootConst.kMillisOfOneDay);
                sb.AppendFormat("{0}\n", theDay);
                sb.AppendFormat(Localization.GetTextByKey("mei_tian_duo_dong_shi_jian"));
                var timePeriods = CrossServerWarUtil.GetCrossAcitvityStartEndTimes();
                var length = timePeriods.GetLength(0);
                for (var timeIndex = 0; timeIndex < length; timeIndex++)
                {
                    sb.AppendFormat("{0}-{1}\n", timePeriods[timeIndex, 0], timePeriods[timeIndex, 1]);
                }
            }

            return sb.ToString();
        }

        public string GetNextCaptureActivitySeasonDataDescription()
        {
            var sb = new StringBuilder();
            var seasonInfo = GetWarSeasonInfo();
            if (seasonInfo != null)
            {
                // The next season's start is taken as endDate plus the interval from
                // CrossServerWarUtil, followed by the same daily time table.
                var intervalTime = CrossServerWarUtil.GetCrossActivityIntervalTime();
                var nextActivityStartTime = seasonInfo.endDate + intervalTime;
                var theDay = UIMappings.ToYearMonthDay(nextActivityStartTime);
                sb.AppendFormat("{0}\n", theDay);
                sb.AppendFormat(Localization.GetTextByKey("mei_tian_duo_dong_shi_jian"));
                var timePeriods = CrossServerWarUtil.GetCrossAcitvityStartEndTimes();
                var length = timePeriods.GetLength(0);
                for (var timeIndex = 0; timeIndex < length; timeIndex++)
                {
                    sb.AppendFormat("{0}-{1}\n", timePeriods[timeIndex, 0], timePeriods[timeIndex, 1]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Uses the boss dungeon time table instead of the capture one. It prints no date line and
        /// needs no season info, so it always lists the table rows.
        /// </summary>
        public string GetBossDungeonActivityOpenTimesDescription()
        {
            var sb = new StringBuilder();
            var timePeriods = CrossServerWarUtil.GetCrossCopyAcitvityStartEndTimes();
            var length = timePeriods.GetLength(0);
            for (var timeIndex = 0; timeIndex < length; timeIndex++)
            {
                sb.AppendFormat("{0}-{1}\n", timePeriods[timeIndex, 0], timePeriods[timeIndex, 1]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Linear search of the player's enemy list. A match needs both zoneId and playerId to be
        /// equal. Returns false when no player info is loaded.
        /// </summary>
        public bool IsEnemy(int zoneId, int playerId)
        {
            var fetchInfo = GetWarPlayerInfo();
            if (fetchInfo != null)
            {
                for (var enemyIndex = 0; enemyIndex < fetchInfo.enemy.Count; enemyIndex++)
                {
                    var enemyInfo = fetchInfo.enemy[enemyIndex];
                    if (enemyInfo.zoneId == zoneId && enemyInfo.playerId == playerId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Collects the ResourceInfo of each team that is on a resource point, in team order. Each
        /// result of GetResourceInfo is added as returned, without a null check.
        /// </summary>
        public List<ResourceInfo> GetCaptureResourceInfos()
        {
            var crossServerWarInfo = GetWarPlayerInfo();
            var resourceInfos = new List<ResourceInfo>();
            if (crossServerWarInfo != null)
            {
                for (var teamCaptureInfoIndex = 0; teamCaptureInfoIndex < crossServerWarInfo.teamCaptureInfo.Count; teamCaptureInfoIndex++)
                {
                    if (CrossServerWarUtil.IsTeamCaptureResourcePoint(crossServerWarInfo.teamCaptureInfo[teamCaptureInfoIndex]))
                    {
                        var resourceInfo = GetResourceInfo(crossServerWarInfo.teamCaptureInfo[teamCaptureInfoIndex].resourceId);
                        resourceInfos.Add(resourceInfo);
                    }
                }
            }

            return resourceInfos;
        }

        /// <summary>
        /// Mine means the capturer's zoneId equals GecaoshoulieGameManager's zoneId and its
        /// playerId equals UserInfoManager's player id. Unknown or uncaptured resources return
        /// false.
        /// </summary>
        public bool IsMyResoucePoint(int resourceId)
        {
            var resourceInfo = GetResourceInfo(resourceId);
            if (resourceInfo != null && resourceInfo.capturePlayerShowInfo != null)
            {
                if (resourceInfo.capturePlayerShowInfo.zoneId == GecaoshoulieGameManager.Instance.zoneId &&
                    resourceInfo.capturePlayerShowInfo.playerId == UserInfoManager.Instance.GetPlayerId())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Negates the ownership test, but only for captured resources. Unknown and uncaptured
        /// resources return false here, just as they do in IsMyResoucePoint.
        /// </summary>
        public bool IsResourceOccupiedByOthers(int resourceId)
        {
            var resourceInfo = GetResourceInfo(resourceId);
            if (resourceInfo != null && resourceInfo.capturePlayerShowInfo != null)
            {
                // 不满足自己拥有的点的话就是被别人拥有的
                if (resourceInfo.capturePlayerShowInfo.zoneId != GecaoshoulieGameManager.Instance.zoneId ||
                    resourceInfo.capturePlayerShowInfo.playerId != UserInfoManager.Instance.GetPlayerId())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Requires the capturer to appear in the player's enemy list through IsEnemy, which is
        /// narrower than IsResourceOccupiedByOthers.
        /// </summary>
        public bool IsResourceOccupiedByEnemy(int resourceId)
        {
            var resourceInfo = GetResourceInfo(resourceId);
            if (resourceInfo != null && resourceInfo.capturePlayerShowInfo != null)
            {
                if (IsEnemy(resourceInfo.capturePlayerShowInfo.zoneId, resourceInfo.capturePlayerShowInfo.playerId))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An id with no ResourceInfo is reported as empty too, not only a resource without a
        /// capturer.
        /// </summary>
        public bool IsResourceEmpty(int resourceId)
        {
            var resourceInfo = GetResourceInfo(resourceId);
            if (resourceInfo != null)
            {
                return resourceInfo.capturePlayerShowInfo == null;
            }

            return true;
        }

        /// <summary>
        /// Bonus equals getPoint times the enemy coefficient divided by 10000, clamped to the range
        /// 0 to the limit. For example, coefficient 1500 and getPoint 200 give 30, which a limit of
        /// 25 cuts to 25. A negative getPoint gives 0.
        /// </summary>
        public int GetRevengeBonusValue(int getPoint)
        {
            // 万分比转系数
            var coefficient = CrossServerWarUtil.GetEnemyCoeffient() / 10000.0f;
            var bonusValue = getPoint * coefficient;
            // 最大上限不能超过
            var limitUp = CrossServerWarUtil.GetEnemyLimitUp();
            var limitedBonusValue = Mathf.Clamp(bonusValue, 0, limitUp);
            // The int cast truncates toward zero, so 30.9 becomes 30.
            return (int)limitedBonusValue;
        }

        public CrossServerWarBossProfit GetCrossServerWarBossProfit()
        {
            return dataCenter.GetCrossServerWarBossProfit();
        }

        public CrossServerWarBossInfo GetCrossServerWarBossInfo()
        {
            return dataCenter.GetCrossServerWarBossInfo();
        }

        /// <summary>
        /// Returns the index of the first team that holds mechaId, or -1 when no team holds it or
        /// no player info is loaded.
        /// </summary>
        public int GetTeamIndexByMechaId(int mechaId)
        {
            var crossServerWarPlayerInfo = GetWarPlayerInfo();
            if (crossServerWarPlayerInfo != null)
            {
                for (var teamCaptureInfoIndex = 0; teamCaptureInfoIndex < crossServerWarPlayerInfo.teamCaptureInfo.Count; teamCaptureInfoIndex++)
                {
                    var teamCaptureInfo = crossServerWarPlayerInfo.teamCaptureInfo[teamCaptureInfoIndex];
                    for (var mechaIdIndex = 0; mechaIdIndex < teamCaptureInfo.mechaId.Count; mechaIdIndex++)
                    {
                        if (teamCaptureInfo.mechaId[mechaIdIndex] == mechaId)
                        {
                            return teamCaptureInfoIndex;
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// A team on a resource point cannot be edited directly. A confirm dialog offers to give up
        /// the capture, and the editor opens only after the give-up response arrives. An unknown
        /// team index logs an error and returns.
        /// </summary>
        public void EnterEditTeamWindow(int teamIndex)
        {
            var teamInfo = GetTeamByIndex(teamIndex);
            if (teamInfo == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("CrossServerWarManager|EnterEditTeamWindow|teamInfo==null");
                }

                return;
            }

            if (CrossServerWarUtil.IsTeamCaptureResourcePoint(teamInfo))
            {
                var dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data
                {
                    text = Localization.GetTextByKey("bu_neng_bian_ji_zheng_zai_zhan_ling_zhan_dui"),
                    confirmStr = Localization.GetTextByKey("fang_qi"),
                    cancelStr = Localization.GetTextByKey("zai_xiang_xiang")
                });
                // Closes the dialog first and then requests the give-up. The editor opens from the
                // response callback, so nothing opens until that response arrives.
                dialog.confirmAction = button =>
                {
                    dialog.Close();
                    CrossServerWarGiveUpCapture4CallBack(teamIndex, (resp) =>
                    {
                        OnGiveUpCaptureCallBackForEditTeam(resp, teamIndex, teamInfo);
                    });
                };
                // With cancelAction null, cancelling sends no request and leaves the team as it
                // is.
                dialog.cancelAction = null;
                return;
            }

            // A team that is not on a resource point goes straight to the editor.
            EnterEditTeamWindowDirectly(teamIndex, teamInfo);
        }

        /// <summary>
        /// Every mecha held by another team is passed to the window twice. It goes once as a plain
        /// excluded id, and once as an ExcludeMechaInfo carrying that team's label and a shared
        /// group label.
        /// </summary>
        private void EnterEditTeamWindowDirectly(int teamIndex, TeamCaptureInfo teamInfo)
        {
            // 组队界面的排除机甲逻辑
            var excludedMechaIds = new List<int>();
            var groupName = Localization.GetTextByKey("gai_ji_jia_yi_zai_qi_ta_zhan_dui");
            var excludedMechasEntity = new MechaShowWindow.ExcludedMechasEntity();
            // Iterated without a null check. EnterEditTeamWindow reaches here only after finding
            // the team, which requires player info.
            var winInfo = GetAllMyTeams();
            for (var teamWindowIndex = 0; teamWindowIndex < winInfo.Count; teamWindowIndex++)
            {
                if (teamWindowIndex != teamIndex)
                {
                    var each = winInfo[teamWindowIndex];
                    // The label is 1-based: index 0 shows as team 1 and index 1 as team 2.
                    var windowGroupName = string.Format("{0}{1}", Localization.GetTextByKey("zhan_dui"), teamWindowIndex + 1);
                    for (var mechaIdIndex = 0; mechaIdIndex < each.mechaId.Count; mechaIdIndex++)
                    {
                        excludedMechaIds.Add(each.mechaId[mechaIdIndex]);
                        excludedMechasEntity.excludedMechas.Add(new MechaShowWindow.ExcludeMechaInfo(each.mechaId[mechaIdIndex], windowGroupName, groupName));
                    }
                }
            }

            var window = CaltariaWinManager.GetWindow<MechaShowWindow>();
            window.Open();
            // The team's current mechas and the excluded ids from other teams are passed in, and
            // the window uses SelectTeam mode with the cross-server comparer.
            window.InitDisaplayMechaList(teamInfo.mechaId, excludedMechaIds, MechaShowWindow.DisplayMode.SelectTeam, crossServerWarMechaComparer);
            // Confirming in the window calls OnConfirmSelectedTeam, which sends the edit request.
            // HandleCrossServerWarEditTeam closes the window if it is still open.
            window.RunForSelectMechaTeam(new FightTypeInfo
            {
                fightType = FightType.CROSS_SERVER_WAR_CAPTURE
            }, teamInfo.mechaId.ToArray(), (team) =>
            {
                OnConfirmSelectedTeam(teamIndex, team);
            }, excludedMechasEntity);
        }

        /// <summary>
        /// resp is not inspected, so the editor opens after any give-up response.
        /// </summary>
        private void OnGiveUpCaptureCallBackForEditTeam(CrossServerWarGiveUpCaptureProtoBufResponse resp, int teamIndex, TeamCaptureInfo teamInfo)
        {
            // 放弃了跑商队，进行编辑操作
            EnterEditTeamWindowDirectly(teamIndex, teamInfo);
        }

        /// <summary>
        /// Copies the array into a new list because the edit request takes a List&lt;int&gt;.
        /// </summary>
        private void OnConfirmSelectedTeam(int teamIndex, int[] team)
        {            
            var editTeam = new List<int>();
            editTeam.AddRange(team);
            CrossServerWarEditTeam(teamIndex, editTeam);            
        }
        #region 对象请求

        /// <summary>
        /// Plain requests only send; the matching public Handle method processes the response. The
        /// 4CallBack variants further down call that handler themselves.
        /// </summary>
        public void CrossServerWarGetActivityInfo()
        {
            this.net.RequestCrossServerWarGetActivityInfo();
        }

        public void HandleCrossServerWarGetActivityInfo(CrossServerWarGetActivityInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// The request goes out from inside the action passed to
        /// CommonFightUtil.CheckBeforeEnterFight, so it is sent only if that check runs the action.
        /// </summary>
        public void CrossServerWarStartCaptureFight(int resourceId, int teamNo)
        {
            CommonFightUtil.CheckBeforeEnterFight(() =>
            {
                this.net.RequestCrossServerWarStartCaptureFight(resourceId, teamNo);
            });
        }

        /// <summary>
        /// Enters the PK scene only when the response carries enterFightData. The show info for the
        /// scene comes from a CrossServerWarCaptureFightClass built from the response.
        /// </summary>
        public void HandleCrossServerWarStartCaptureFight(CrossServerWarStartCaptureFightProtoBufResponse resp)
        {
            if (resp.enterFightData != null)
            {
                var winInfo = new CrossServerWarCaptureFightClass();
                var showInfo = winInfo.OnAwake(resp);
                GecaoshoulieGameManager.Instance.EnterPKScene(showInfo);
            }
        }

        public void CrossServerWarReportCaptureFight(CrossServerWarCaptureReport report)
        {
            this.net.RequestCrossServerWarReportCaptureFight(report);
        }

        /// <summary>
        /// Reads the result from the echoed request in orgReqObj: pkResult 1 shows the win window,
        /// and any other value shows the lose window. A robPoint above 0 marks the win as against a
        /// foe and is shown as the credit value.
        /// </summary>
        public void HandleCrossServerWarReportCaptureFight(CrossServerWarReportCaptureFightProtoBufResponse resp)
        {
            if (resp.orgReqObj.commFightReport.pkResult == 1)
            {
                CaltariaWinManager.Show<CrossServerWarWonWindow>(new CrossServerWarWonWindow.Data
                {
                    isFoe = resp.robPoint > 0,
                    creditValue = resp.robPoint
                });
            }
            else
            {
                CaltariaWinManager.Show<YouLoseWindow>(null);
            }
        }

        /// <summary>
        /// Requests every area type in one call, using the Keys of the area type name list from
        /// CrossServerWarUtil.
        /// </summary>
        public void CrossServerWarGetAllAreaInfos()
        {
            var areaTypeNameKeyValueList = CrossServerWarUtil.GetAreaTypeNameKeyValueList();
            var areaTypes = new List<int>();
            for (var areaTypeNameKeyValueIndex = 0; areaTypeNameKeyValueIndex < areaTypeNameKeyValueList.Count; areaTypeNameKeyValueIndex++)
            {
                areaTypes.Add(areaTypeNameKeyValueList[areaTypeNameKeyValueIndex].Key);
            }

            CrossServerWarGetAreaInfo(areaTypes);
        }

        /// <summary>
        /// Sends nothing while the data center reports the activity as closed.
        /// </summary>
        public void CrossServerWarGetAreaInfo(List<int> areaType)
        {
            var isCrossActivityOpen = dataCenter.IsOpenForCrossServerWarActivity();
            if (isCrossActivityOpen)
            {
                this.net.RequestCrossServerWarGetAreaInfo(areaType);
            }
        }

        public void HandleCrossServerWarGetAreaInfo(CrossServerWarGetAreaInfoProtoBufResponse resp)
        {
        }

        public void CrossServerWarPickUpReward(int rewardType)
        {
            this.net.RequestCrossServerWarPickUpReward(rewardType);
        }

        public void HandleCrossServerWarPickUpReward(CrossServerWarPickUpRewardProtoBufResponse resp)
        {
        }

        public void CrossServerWarEditTeam(int teamNo, List<int> mechaId)
        {
            this.net.RequestCrossServerWarEditTeam(teamNo, mechaId);
        }

        /// <summary>
        /// The response contents are not read; the handler only closes the selection window if it
        /// is open.
        /// </summary>
        public void HandleCrossServerWarEditTeam(CrossServerWarEditTeamProtoBufResponse resp)
        {
            var showWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
            if (showWindow.IsOpened())
            {
                showWindow.Close();
            }
        }

        public void CrossServerWarGetRankInfo()
        {
            this.net.RequestCrossServerWarGetRankInfo();
        }

        /// <summary>
        /// Stores the player's own rank and the full list as separate entries, which
        /// GetCrossServerWarMyRankInfo and GetCrossServerWarRankInfos read back.
        /// </summary>
        public void HandleCrossServerWarGetRankInfo(CrossServerWarGetRankInfoProtoBufResponse resp)
        {
            dataCenter.SetCrossServerWarMyRankInfos(resp.selfRank);
            dataCenter.SetCrossServerWarRankInfos(resp.rankList);
        }

        public void CrossServerWarGiveUpCapture(int teamNo)
        {
            this.net.RequestCrossServerWarGiveUpCapture(teamNo);
        }

        public void HandleCrossServerWarGiveUpCapture(CrossServerWarGiveUpCaptureProtoBufResponse resp)
        {
        }

        public void CrossServerWarPreCaptureCheck(int resourceId, int teamNo)
        {
            this.net.RequestCrossServerWarPreCaptureCheck(resourceId, teamNo);
        }

        public void HandleCrossServerWarPreCaptureCheck(CrossServerWarPreCaptureCheckProtoBufResponse resp)
        {
        }

        public void CrossServerWarIsOpen()
        {
            this.net.RequestCrossServerWarIsOpen();
        }

        /// <summary>
        /// Any isOpen value other than 1 is stored as closed.
        /// </summary>
        public void HandleCrossServerWarIsOpen(CrossServerWarIsOpenProtoBufResponse resp)
        {
            dataCenter.SetCrossServerWarIsOpenState(resp.isOpen == 1);
        }

        public void CrossServerWarStartBossFight(List<int> mechaId)
        {
            this.net.RequestCrossServerWarStartBossFight(mechaId);
        }

        /// <summary>
        /// Unlike the capture handler, this enters the PK scene without checking the response for
        /// fight data.
        /// </summary>
        public void HandleCrossServerWarStartBossFight(CrossServerWarStartBossFightProtoBufResponse resp)
        {
            var winInfo = new CrossServerWarBossFightClass();
            var showInfo = winInfo.OnAwake(resp);
            GecaoshoulieGameManager.Instance.EnterPKScene(showInfo);
        }

        public void CrossServerWarReportBossFight(CrossServerWarBossReport report)
        {
            this.net.RequestCrossServerWarReportBossFight(report);
        }

        /// <summary>
        /// damagePercent is the echoed hpDamage divided by 100 and floored, so 4567 gives 45.
        /// PackageManager converts the profit into reward entities for the window.
        /// </summary>
        public void HandleCrossServerWarReportBossFight(CrossServerWarReportBossFightProtoBufResponse resp)
        {
            var rewardEntities = PackageManager.Instance.GetRewardInfos(resp.profit);
            var winData = new CrossServerWarBossWonWindow.Data
            {
                damagePercent = Mathf.FloorToInt(resp.orgReqObj.hpDamage / 100),
                rewardEntities = rewardEntities
            };
            CaltariaWinManager.Show<CrossServerWarBossWonWindow>(winData);
        }

        public void CrossServerWarGetBossProfit()
        {
            this.net.RequestCrossServerWarGetBossProfit();
        }

        /// <summary>
        /// Stores the profit that GetCrossServerWarBossProfit reads back.
        /// </summary>
        public void HandleCrossServerWarGetBossProfit(CrossServerWarGetBossProfitProtoBufResponse resp)
        {
            dataCenter.SetCrossServerWarBossProfit(resp.bossProfit);
        }

        #endregion

        #region 回调请求

        /// <summary>
        /// The response is cast to its concrete type with as, then passed to the shared Handle
        /// method, then to the empty Custom hook, then to callBack if one is given. Every other
        /// 4CallBack method keeps this same order.
        /// </summary>
        public void CrossServerWarGetActivityInfo4CallBack(Action<CrossServerWarGetActivityInfoProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarGetActivityInfoProtoBufResponse;
                HandleCrossServerWarGetActivityInfo(resp);
                CustomHandleCrossServerWarGetActivityInfo(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarGetActivityInfo4CallBack(action);
        }

        /// <summary>
        /// Empty hook that runs after the shared handler and before the caller's callback. Code
        /// added here affects only the 4CallBack path.
        /// </summary>
        private void CustomHandleCrossServerWarGetActivityInfo(CrossServerWarGetActivityInfoProtoBufResponse resp)
        {
        }

        public void CrossServerWarStartCaptureFight4CallBack(int resourceId, int teamNo,
            Action<CrossServerWarStartCaptureFightProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                var resp = response as CrossServerWarStartCaptureFightProtoBufResponse;
                HandleCrossServerWarStartCaptureFight(resp);
                CustomHandleCrossServerWarStartCaptureFight(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            // Same fight check as the plain request: the wrapped callback is registered only if
            // CheckBeforeEnterFight runs the action.
            CommonFightUtil.CheckBeforeEnterFight(() => { this.net.RequestCrossServerWarStartCaptureFight4CallBack(resourceId, teamNo, mixCallback); });
        }

        private void CustomHandleCrossServerWarStartCaptureFight(CrossServerWarStartCaptureFightProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Unlike CrossServerWarReportCaptureFight, this sends the resource id, the fight report
        /// and the team number as separate arguments.
        /// </summary>
        public void CrossServerWarReportCaptureFight4CallBack(int resourceId, CommFightReport commFightReport, int teamNo,
            Action<CrossServerWarReportCaptureFightProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarReportCaptureFightProtoBufResponse;
                HandleCrossServerWarReportCaptureFight(resp);
                CustomHandleCrossServerWarReportCaptureFight(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarReportCaptureFight4CallBack(resourceId, commFightReport, teamNo, action);
        }

        private void CustomHandleCrossServerWarReportCaptureFight(CrossServerWarReportCaptureFightProtoBufResponse resp)
        {
        }

        public void CrossServerWarGetAreaInfo4CallBack(List<int> areaType,
            Action<CrossServerWarGetAreaInfoProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarGetAreaInfoProtoBufResponse;
                HandleCrossServerWarGetAreaInfo(resp);
                CustomHandleCrossServerWarGetAreaInfo(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            // The callback form also sends nothing while the activity is closed, so callBack is
            // never invoked in that case.
            var isCrossActivityOpen = dataCenter.IsOpenForCrossServerWarActivity();
            if (isCrossActivityOpen)
            {
                this.net.RequestCrossServerWarGetAreaInfo4CallBack(areaType, action);
            }
        }

        private void CustomHandleCrossServerWarGetAreaInfo(CrossServerWarGetAreaInfoProtoBufResponse resp)
        {
        }

        public void CrossServerWarPickUpReward4CallBack(int rewardType, Action<CrossServerWarPickUpRewardProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarPickUpRewardProtoBufResponse;
                HandleCrossServerWarPickUpReward(resp);
                CustomHandleCrossServerWarPickUpReward(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarPickUpReward4CallBack(rewardType, action);
        }

        private void CustomHandleCrossServerWarPickUpReward(CrossServerWarPickUpRewardProtoBufResponse resp)
        {
        }

        /// <summary>
        /// The handler closes the selection window before callBack runs.
        /// </summary>
        public void CrossServerWarEditTeam4CallBack(int teamNo, List<int> mechaId, Action<CrossServerWarEditTeamProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarEditTeamProtoBufResponse;
                HandleCrossServerWarEditTeam(resp);
                CustomHandleCrossServerWarEditTeam(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarEditTeam4CallBack(teamNo, mechaId, action);
        }

        private void CustomHandleCrossServerWarEditTeam(CrossServerWarEditTeamProtoBufResponse resp)
        {
        }

        public void CrossServerWarGetRankInfo4CallBack(Action<CrossServerWarGetRankInfoProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarGetRankInfoProtoBufResponse;
                HandleCrossServerWarGetRankInfo(resp);
                CustomHandleCrossServerWarGetRankInfo(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarGetRankInfo4CallBack(action);
        }

        private void CustomHandleCrossServerWarGetRankInfo(CrossServerWarGetRankInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// EnterEditTeamWindow uses this form so that the editor opens from the callback once the
        /// give-up response arrives.
        /// </summary>
        public void CrossServerWarGiveUpCapture4CallBack(int teamNo, Action<CrossServerWarGiveUpCaptureProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarGiveUpCaptureProtoBufResponse;
                HandleCrossServerWarGiveUpCapture(resp);
                CustomHandleCrossServerWarGiveUpCapture(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarGiveUpCapture4CallBack(teamNo, action);
        }

        private void CustomHandleCrossServerWarGiveUpCapture(CrossServerWarGiveUpCaptureProtoBufResponse resp)
        {
        }

        public void CrossServerWarPreCaptureCheck4CallBack(int resourceId, int teamNo,
            Action<CrossServerWarPreCaptureCheckProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarPreCaptureCheckProtoBufResponse;
                HandleCrossServerWarPreCaptureCheck(resp);
                CustomHandleCrossServerWarPreCaptureCheck(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarPreCaptureCheck4CallBack(resourceId, teamNo, action);
        }

        private void CustomHandleCrossServerWarPreCaptureCheck(CrossServerWarPreCaptureCheckProtoBufResponse resp)
        {
        }

        public void CrossServerWarIsOpen4CallBack(Action<CrossServerWarIsOpenProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarIsOpenProtoBufResponse;
                HandleCrossServerWarIsOpen(resp);
                CustomHandleCrossServerWarIsOpen(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarIsOpen4CallBack(action);
        }

        private void CustomHandleCrossServerWarIsOpen(CrossServerWarIsOpenProtoBufResponse resp)
        {
        }

        /// <summary>
        /// The handler enters the PK scene before callBack runs.
        /// </summary>
        public void CrossServerWarStartBossFight4CallBack(List<int> mechaId,
            Action<CrossServerWarStartBossFightProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarStartBossFightProtoBufResponse;
                HandleCrossServerWarStartBossFight(resp);
                CustomHandleCrossServerWarStartBossFight(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarStartBossFight4CallBack(mechaId, action);
        }

        private void CustomHandleCrossServerWarStartBossFight(CrossServerWarStartBossFightProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Takes no report argument, unlike CrossServerWarReportBossFight; only the wrapped
        /// callback is passed to the net call.
        /// </summary>
        public void CrossServerWarReportBossFight4CallBack(
            Action<CrossServerWarReportBossFightProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarReportBossFightProtoBufResponse;
                HandleCrossServerWarReportBossFight(resp);
                CustomHandleCrossServerWarReportBossFight(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarReportBossFight4CallBack(action);
        }

        private void CustomHandleCrossServerWarReportBossFight(CrossServerWarReportBossFightProtoBufResponse resp)
        {
        }

        /// <summary>
        /// The handler stores the boss profit in the data center before callBack runs, so the
        /// callback can read it through GetCrossServerWarBossProfit.
        /// </summary>
        public void CrossServerWarGetBossProfit4CallBack(
            Action<CrossServerWarGetBossProfitProtoBufResponse> callBack)
        {
            Action<ProtoBuf.IExtensible> action = (response) =>
            {
                var resp = response as CrossServerWarGetBossProfitProtoBufResponse;
                HandleCrossServerWarGetBossProfit(resp);
                CustomHandleCrossServerWarGetBossProfit(resp);
                if (null != callBack)
                {
                    callBack(resp);
                }
            };
            this.net.RequestCrossServerWarGetBossProfit4CallBack(action);
        }

        private void CustomHandleCrossServerWarGetBossProfit(CrossServerWarGetBossProfitProtoBufResponse resp)
        {
        }

        #endregion
    }
}
