/*
 * Static helpers for the mine UI that read the mine configuration tables and turn their rows into
 * values and display strings. They cover area lookups and listing, occupation cost, per-hour or
 * per-minute production, remaining output, elapsed occupation and protection time, guard-state
 * text, friend output bonuses and friend list ordering. Most lookups take an area id, or an
 * area/point/position triple from a MineIndex, and look up the matching row. When no row is found
 * they return a neutral value such as 0, false, an empty string or a default currency. Time
 * helpers subtract a stored occupy time in milliseconds from the server clock and work in whole
 * seconds where a config cooldown is involved.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.utils;
using System;
using System.Text;
using Telderix.Common;

namespace Telderix.UI
{
    ///<summary>
    ///无限矿坑工具类.
    ///</summary>
    public static class UnlimitedMineUtil
    {
        /// <summary>
        /// Extension on an area id. It is true only when that area's config row has mineType 1, the
        /// same value GetAllMysteriousMineAreaIds filters on. An id with no config row is treated
        /// as not mysterious.
        /// </summary>
        public static bool IsMysteriousMine(this int mineAreaId)
        {
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return false;
            }
            return configEntity.mineType == 1;
        }

        /// <summary>
        /// Shared result buffer. Every call to GetAllMysteriousMineAreaIds clears and refills this
        /// same instance and returns it, so a list a caller got earlier changes under it on the
        /// next call.
        /// </summary>
        private static List<int> cachedAllMysteriousMineAreaIds = new List<int>();

        ///<summary>
        ///获取所有神秘矿区的id
        ///</summary>
        public static List<int> GetAllMysteriousMineAreaIds()
        {
            List<TmineMinebasics4Proto> configEntities = TmineMinebasics4ProtoArrayCsvHelper.GetList();
            // Clearing first keeps ids from piling up across repeated calls, since the buffer
            // outlives each call.
            cachedAllMysteriousMineAreaIds.Clear();
            for (int index = 0; index < configEntities.Count; ++index)
            {
                TmineMinebasics4Proto configEntity = configEntities[index];
                if(configEntity.mineType == 1)
                {
                    cachedAllMysteriousMineAreaIds.Add(configEntity.miningAreaId);
                }
            }
            return cachedAllMysteriousMineAreaIds;
        }

        /// <summary>
        /// Shared result buffer for GetAllMineAreaIds. It is cleared and refilled on every call and
        /// returned directly, so earlier references see the new contents.
        /// </summary>
        private static List<int> cachedAllMineAreaIds = new List<int>();

        ///<summary>
        ///获取所有矿区的id，包括普通矿区和神秘矿区.
        ///</summary>
        public static List<int> GetAllMineAreaIds()
        {
            List<TmineMinebasics4Proto> configEntities = TmineMinebasics4ProtoArrayCsvHelper.GetList();
            cachedAllMineAreaIds.Clear();
            for (int index = 0; index < configEntities.Count; ++index)
            {
                TmineMinebasics4Proto configEntity = configEntities[index];
                // Every config row is added whatever its mineType, so the result holds ordinary
                // and mysterious areas in table order.
                cachedAllMineAreaIds.Add(configEntity.miningAreaId);
            }
            return cachedAllMineAreaIds;
        }

        ///<summary>
        ///获取矿区开放的等级.
        ///</summary>
        public static int GetMineAreaOpenLevel(int mineAreaId)
        {
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            return configEntity.openLevel;
        }

        ///<summary>
        ///获取所有矿区的配置实体.
        ///</summary>
        public static List<TmineMinebasics4Proto> GetAllMineAreaConfigs()
        {
            return TmineMinebasics4ProtoArrayCsvHelper.GetList();
        }

        /// <summary>
        /// Returns the area id of the first row in table order, or 0 when the table has no rows.
        /// </summary>
        public static int GetFirstMineAreaId()
        {
            List<TmineMinebasics4Proto> configEntities = GetAllMineAreaConfigs();
            if(configEntities.Count < 1)
            {
                return 0;
            }
            return configEntities[0].miningAreaId;
        }

        ///<summary>
        ///矿区是否可用.玩家等级 >= 矿区的开放等级.
        ///</summary>
        public static bool IsMineAreaAvailable(int mineAreaId)
        {
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            // The comparison is inclusive, so a player whose level equals openLevel already counts
            // as having the area available.
            return GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() >= configEntity.openLevel;
        }

        ///<summary>
        ///获取占领矿坑的消耗的货币类型.
        ///</summary>
        public static CurrencyType GetOccupyConsumeCurrencyType(int mineAreaId)
        {
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                // An unknown area id falls back to Gold instead of failing.
                return CurrencyType.Gold;
            }
            // The config stores the currency as an integer, which is cast straight to the enum.
            return (CurrencyType)configEntity.consumeCurrency;
        }

        ///<summary>
        ///获取占领矿坑消耗的货币数量.
        ///</summary>
        public static int GetOccupyConsumeCurrencyNumber(int mineAreaId, int occupyTimes)
        {
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return 0;
            }
            
            // The occupy count picks an entry in the price list, clamped to the list's bounds. For
            // example, with prices [10, 20, 50] and occupyTimes 5 the index clamps to 2, so the
            // cost is 50. A negative count clamps to 0, giving 10. Repeated occupations past the
            // end keep paying the last price.
            int occupyIndex = UnityEngine.Mathf.Clamp(occupyTimes, 0, configEntity.consumeCurrencyNumber.Count - 1);
            return configEntity.consumeCurrencyNumber[occupyIndex];
        }

        ///<summary>
        ///获取精准采集的消耗货币类型.
        ///</summary>
        public static CurrencyType GetPreciselyPickUpCurrencyType()
        {
            // Only the first row of the transformation table is read. An empty table yields
            // Diamond.
            List<TmineTransformation4Proto> configEntities = TmineTransformation4ProtoArrayCsvHelper.GetList();
            if(configEntities.Count < 1)
            {
                return CurrencyType.Diamond;
            }
            TmineTransformation4Proto configEntity = configEntities[0];
            return (CurrencyType)configEntity.consumeCurrencyType;
        }

        ///<summary>
        ///获取精准采集的消耗货币数量.
        ///</summary>
        public static int GetPreciselyPickUpCurrencyNumber()
        {
            // Reads the same first transformation row as GetPreciselyPickUpCurrencyType. An empty
            // table means a cost of 0.
            List<TmineTransformation4Proto> configEntities = TmineTransformation4ProtoArrayCsvHelper.GetList();
            if(configEntities.Count < 1)
            {
                return 0;
            }

            TmineTransformation4Proto configEntity = configEntities[0];
            return configEntity.consumeCurrencyNumber;
        }

        ///<summary>
        ///获取神秘矿区的仓库所使用的货币类型.
        ///</summary>
        public static CurrencyType GetMysteriousMineRepositoryCurrencyType()
        {
            List<TmineMineyield4Proto> configEntities = TmineMineyield4ProtoArrayCsvHelper.GetList();
            // Walks the yield table from its last row back to its first. It returns the produced
            // currency of the last row whose area is mysterious, or Diamond if no row belongs to a
            // mysterious area.
            for(int index = configEntities.Count - 1; index >= 0; --index)
            {
                TmineMineyield4Proto miningAreaInfo = configEntities[index];
                if(IsMysteriousMine(miningAreaInfo.miningAreaId))
                {
                    return (CurrencyType)miningAreaInfo.produceCurrencyId;
                }
            }
            return CurrencyType.Diamond;
        }

        ///<summary>
        ///获取格式化后的每小时/每分钟产量，如3344/时
        ///</summary>
        public static string GetFormattedProductionPerTime(this MineIndex mineIndex)
        {
            // production is the amount yielded per interval, and interval is the area's produce
            // interval in seconds. The two are scaled to an hourly or per-minute rate below.
            int production = GetProduction(mineIndex);
            int interval = GetProduceInterval(mineIndex.areaId);
            // 普通矿区
            if (!IsMysteriousMine(mineIndex.areaId))
            {
                // Scales per-interval output to one hour. For example, production 5 with interval
                // 30 gives 3600 / 30 = 120 intervals, so 600 per hour. The cast to int truncates
                // any fraction.
                float perTimesForHour = 3600.0f / interval;
                int production1Hour = (int)(production * perTimesForHour);
                return string.Format("{0}/{1}", production1Hour, Localization.GetTextByKey("common_shijian_xiaoshi"));
            }
            // 神秘矿区
            else
            {
                // Mysterious areas are shown per minute instead. Production 5 with interval 30
                // gives 60 / 30 = 2, so 10 per minute.
                float perTimesFroMinute = 60.0f / interval;
                int production1Minute = (int)(production * perTimesFroMinute);
                return string.Format("{0}/{1}", production1Minute, Localization.GetTextByKey("common_shijian_fenzhong"));
            }
        }

        ///<summary>
        ///矿坑单位时间生产量.
        ///</summary>
        public static int GetProduction(MineIndex mineIndex)
        {
            // Unpacks the index into its area, point and position parts for the three-key lookup.
            return GetProduction(mineIndex.areaId, mineIndex.pointId, mineIndex.positionId);
        }

        ///<summary>
        ///单位时间生产
        ///</summary>
        public static int GetProduction(int mineAreaId, int minePointId, int minePositionId)
        {
            // A yield row is identified only by all three keys together: area, point and position.
            // If no row matches, the production is 0.
            TmineMineyield4Proto configEntity = TmineMineyield4ProtoArrayCsvHelper.GetBy(config=> {
                return config.miningAreaId == mineAreaId && config.mineId == minePointId && config.minePositionId == minePositionId;
            });

            if(null == configEntity)
            {
                return 0;
            }
            return configEntity.@yield;
        }

        ///<summary>
        ///获取上限生产量
        ///</summary>
        public static int GetUpperProduction(this MineIndex mineIndex)
        {
            return GetUpperProduction(mineIndex.areaId, mineIndex.pointId, mineIndex.positionId);
        }

        ///<summary>
        ///上限生产量
        ///</summary>
        public static int GetUpperProduction(int mineAreaId, int minePointId, int minePositionId)
        {
            // Uses the same three-key match as GetProduction but reads the total cap. A missing
            // row gives a cap of 0.
            TmineMineyield4Proto configEntity = TmineMineyield4ProtoArrayCsvHelper.GetBy(config=> {
                return config.miningAreaId == mineAreaId && config.mineId == minePointId && config.minePositionId == minePositionId;
            });

            if(null == configEntity)
            {
                return 0;
            }
            return configEntity.produceTotalUpperLimit;
        }

        ///<summary>
        ///矿位剩余产量             
        ///</summary>
        ///<remarks>
        ///剩余可生产额度
        ///</remarks>
        public static int GetRestProductionNumber(this MinePosition minePosition)
        {
            int produceUpperLimited = GetUpperProduction(minePosition.MineIndex);
            // Remaining output is the cap minus what the position has already produced, floored at
            // zero. With a cap of 1000, 400 produced leaves 600, and 1200 produced leaves 0, not a
            // negative value.
            return UnityEngine.Mathf.Max(produceUpperLimited - minePosition.produceNum, 0);
        }

        ///<summary>
        ///矿区生产间隔 单位:秒
        ///</summary>
        public static int GetProduceInterval(int mineAreaId)
        {
            // The interval is in seconds and is 0 for an unknown area.
            // GetFormattedProductionPerTime divides by this value.
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return 0;
            }
            return configEntity.produceIntervalTime;
        }

        ///<summary>
        ///矿位已被占领的时间. 单位:毫秒
        ///</summary>
        public static long GetElapsedOccupyTime(long occupyTime)
        {
            // Both times are in milliseconds. An occupy time ahead of the server clock clamps to 0
            // instead of going negative.
            return Math.Max(TimeUtil.serverTime - occupyTime, 0);
        }

        ///<summary>
        ///格式化的矿位已被占领的时间. 格式化为 23:34:34.
        ///</summary>
        public static string GetFormattedElapsedOccupyTime(long occupyTime)
        {
            long occupyMillisecond = GetElapsedOccupyTime(occupyTime);
            // Integer division by 1000 drops the partial second before the value is formatted as
            // hours, minutes and seconds.
            return UIMappings.ToVariableHmsTime(occupyMillisecond / 1000);
        }

        ///<summary>
        ///矿位已被占领的时间. 单位:毫秒.
        ///</summary>
        public static long GetElapsedOccupyTime(MinePosition minePosition)
        {
            // A position with no occupying player reports 0 whatever occupyTime holds.
            if(null == minePosition.minePlayerInfo)
            {
                return 0;
            }
            return Math.Max(TimeUtil.serverTime - minePosition.occupyTime, 0);
        }

        ///<summary>
        ///格式化的矿位已被占领的时间. 格式化为 23:34:34.
        ///</summary>
        public static string GetFormattedElapsedOccupyTime(this MinePosition minePosition)
        {
            long occupyMillisecond = GetElapsedOccupyTime(minePosition);
            return UIMappings.ToVariableHmsTime(occupyMillisecond / 1000);
        }

        ///<summary>
        ///指定的玩家是否是自己.
        ///</summary>
        public static bool IsMe(this MinePlayerInfo minePlayerInfo)
        {
            // Matches only on player id against the locally logged-in player.
            return GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId() == minePlayerInfo.playerId;
        }

        ///<summary>
        ///指定的玩家是否是自己，或者是自己在同一个军团下面.
        ///</summary>
        public static bool IsMeOrInSameArmyGroup(this MinePlayerInfo minePlayerInfo)
        {
            if(IsMe(minePlayerInfo))
            {
                return true;
            }

            // A group id greater than 0 is taken as membership in an army group. Without one, only
            // IsMe can make this return true.
            int groupId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId();
            if(groupId > 0)
            {
                GroupDetailEntity groupDetail = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache;
                // Groups are matched by name, not id. The comparison is ordinal, so it is exact
                // and case-sensitive, and it uses the cached detail of the player's own group.
                if(string.Compare(groupDetail.groupName, minePlayerInfo.groupName, StringComparison.Ordinal) == 0) {
                    return true;
                }
            }
            return false;
        }

        ///<summary>
        ///黑暗矿坑内部仓库库存量的上限.
        ///</summary>
        public static int GetDarkMineRepositoryUpperLimit()
        {
            // The repository cap comes from the critWarehouse field of the first transformation
            // row. It is 0 when the table is empty.
            List<TmineTransformation4Proto> configEntities = TmineTransformation4ProtoArrayCsvHelper.GetList();
            if(configEntities.Count < 1)
            {
                return 0;
            }
            return configEntities[0].critWarehouse;
        }

        ///<summary>
        ///获取神秘矿区中能被拾取的上限
        ///</summary>
        public static int GetMysteriousMineUpperLimit()
        {
            // Only the first mysterious-mine row is read. An empty table gives a pickup cap of 0.
            List<TmineMysteriousmine4Proto> configEntities = TmineMysteriousmine4ProtoArrayCsvHelper.GetList();
            if(configEntities.Count < 1)
            {
                return 0;
            }
            return configEntities[0].getResourcesUpperLimit;
        }

        ///<summary>
        ///内部仓库和上限，拼成2个直接成为一段字符串，如 11/11，上限的颜色另外算.
        ///</summary>
        public static string GetFormattedDarkMineRepository(int currentDarkMine, int darkMineUppderLimit)
        {
            // At or above the cap, both numbers get the PIN_ZHI_HONG colour. Below it, only the
            // current amount is coloured, with PIN_ZHI_CHENG, and the cap is left plain. For
            // example, 11 and 11 take the first branch.
            if(currentDarkMine >= darkMineUppderLimit)
            {
                return string.Format("<color={0}>{1}</color>/<color={0}>{2}</color>", ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG), currentDarkMine, darkMineUppderLimit);
            }
            return string.Format("<color={0}>{1}</color>/{2}", ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_CHENG), currentDarkMine, darkMineUppderLimit);
        }

        public static string GetFormattedBasicProduction(int mineAreaId)
        {
            // An unknown area yields an empty string, so callers can show nothing instead of a
            // broken label.
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return string.Empty;
            }

            return GetFormattedBasicProduction(configEntity);
        }

        public static string GetFormattedBasicProduction(TmineMinebasics4Proto mineAreaConfig)
        {
            // The basic yield is passed to the localized template as text.
            return Localization.GetTextFormatEx("ji_chu_chan_liang", mineAreaConfig.basicsYield.ToString());
        }

        public static string GetFormattedMineAreaPointName(int mineAreaId, int minePointId)
        {
            // Joins the area name and point name with a white hyphen. Both parts come from the
            // localized format helpers below.
            return string.Format("{0}<color=white>-</color>{1}", GetFormattedMineAreaName(mineAreaId), GetFormattedMinePointName(minePointId));
        }

        public static string GetFormattedMinePointPositionName(int minePointId, int minePositionId)
        {
            // Same joining as GetFormattedMineAreaPointName, one level down: point name, then
            // position name.
            return string.Format("{0}<color=white>-</color>{1}", GetFormattedMinePointName(minePointId), GetFormattedMinePositionName(minePositionId));
        }

        public static string GetFormattedMineAreaName(int mineAreaId)
        {
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return string.Empty;
            }

            // Uses the area name stored in the config row. A missing row gives an empty string.
            return Localization.GetTextFormatEx("kuang_qu_format", configEntity.miningAreaName);
        }

        public static string GetFormattedMinePointName(this int minePointId)
        {
            return Localization.GetTextFormatEx("kuang_dian_format", minePointId);
        }

        public static string GetFormattedMinePositionName(this int minePositionId)
        {
            return Localization.GetTextFormatEx("kuang_wei_format", minePositionId);
        }

        /// <summary>
        /// Builds a header followed by one start-end pair per time window. The windows come from
        /// the first opening-config row.
        /// </summary>
        public static string GetFormattedActivityTime()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(Localization.GetTextByKey("huo_dong_shi_jian_2213"));
            TmineMineopen4Proto configEntity = TmineMineopen4ProtoArrayCsvHelper.GetList()[0];
            // Start and end times are stored as ';'-separated strings and paired by index. The
            // loop stops at the shorter array, so an unmatched extra start or end is ignored.
            string[] startTimeArray = configEntity.startTime.Split(';');
            string[] endTimeArray = configEntity.endTime.Split(';');
            for(int index = 0; index < startTimeArray.Length && index < endTimeArray.Length; ++index)
            {
                string startTime = startTimeArray[index];
                string endTime = endTimeArray[index];
                // Each time loses its last three characters before display. Every pair is followed
                // by a space, which leaves a trailing space on the result.
                builder.AppendFormat("{0}-{1} ", startTime.Substring(0, startTime.Length - 3), endTime.Substring(0, endTime.Length - 3));
            }
            return builder.ToString();
        }

        public static int GetSingleDarkMinePickUpCount()
        {
            List<TmineTransformation4Proto> configEntities = TmineTransformation4ProtoArrayCsvHelper.GetList();
            if(configEntities.Count < 1)
            {
                return 0;
            }
            // Read from the first transformation row, and 0 when that table is empty.
            return configEntities[0].singleAnnengNumber;
        }

        ///<summary>
        ///好友矿区产量上限比率.
        ///</summary>
        public static float GetUpperIncreaseUpperLimitPercentValue()
        {
            TmineMineopen4Proto configEntity = TmineMineopen4ProtoArrayCsvHelper.GetList()[0];
            // The config holds a whole-number percentage, and this turns it into a fraction. For
            // example, 50 becomes 0.5.
            return configEntity.friendIncreaseUpperLimit / 100.0f;
        }

        public static int GetUpperLimitFriendCount()
        {
            TmineMineopen4Proto configEntity = TmineMineopen4ProtoArrayCsvHelper.GetList()[0];
            // The invitation limit is read from the first row of the opening table.
            return configEntity.invitationFriend;
        }

        ///<summary>
        ///矿位是否处于保护期.
        ///</summary>
        public static bool IsInProtection(this MinePosition minePositionInfo)
        {
            // A position with no occupying player is never protected.
            if(null == minePositionInfo.minePlayerInfo)
            {
                return false;
            }
            // Elapsed time is turned into whole seconds, so it can be compared with the cooldown,
            // which is in seconds. For example, with a cooldown of 600, 599.9 seconds of
            // occupation truncates to 599, which is still protected.
            long occupyTime = Math.Max(TimeUtil.serverTime - minePositionInfo.occupyTime, 0) / 1000;
            int cd = GetProtectionCd(minePositionInfo.MineIndex.areaId);
            return occupyTime < cd;
        }

        ///<summary>
        ///矿位剩余保护时间. 单位:秒
        ///</summary>
        public static long GetRestProtectionTime(MinePosition minePositionInfo)
        {
            if(null == minePositionInfo.minePlayerInfo)
            {
                return 0;
            }
            // Uses the same elapsed-seconds calculation as IsInProtection. The remainder is the
            // cooldown minus elapsed, floored at zero: with a cooldown of 600 and 450 seconds
            // elapsed, 150 remains.
            long occupyTime = Math.Max(TimeUtil.serverTime - minePositionInfo.occupyTime, 0) / 1000;
            int cd = GetProtectionCd(minePositionInfo.MineIndex.areaId);
            return Math.Max(cd - occupyTime, 0);
        }

        ///<summary>
        ///格式化的矿位剩余保护时间.
        ///</summary>
        public static string GetFormattedRestProtectionTime(this MinePosition minePositionInfo)
        {
            long restTime = GetRestProtectionTime(minePositionInfo);
            // The value is already in seconds, so unlike the occupy-time formatters there is no
            // division by 1000 here.
            return UIMappings.ToVariableHmsTime(restTime);
        }
        
        ///<summary>
        ///占领保护cd.
        ///</summary>
        public static int GetProtectionCd(int mineAreaId)
        {
            // An unknown area gives a cooldown of 0, which makes IsInProtection false and the
            // remaining protection 0.
            TmineMinebasics4Proto configEntity = TmineMinebasics4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return 0;
            }
            return configEntity.occupyProtectCd;
        }

        ///<summary>
        ///获取矿位的卫兵摧毁因子的文字说明.
        ///</summary>
        public static string GetMinePositionGuardStateString(this MinePosition minePosition)
        {
            // Forwards the area id and occupy time. This overload does not look at whether a
            // player occupies the position.
            return GetMinePositionGuardStateString(minePosition.MineIndex.areaId, minePosition.occupyTime);
        }

        ///<summary>
        ///获取矿位的卫兵摧毁因子的文字说明.
        ///</summary>
        public static string GetMinePositionGuardStateString(int mineAreaId, long occupyTime)
        {
            // Unlike the other elapsed-time helpers, this one is not clamped at zero. An occupy
            // time ahead of the server clock gives a negative number of seconds.
            long occupySeconds = (TimeUtil.serverTime - occupyTime) / 1000;

            TmineAttrattenuation4Proto configEntity = TmineAttrattenuation4ProtoArrayCsvHelper.GetById(mineAreaId);
            if(null == configEntity)
            {
                return string.Empty;
            }

            // These four sequences are parallel: index i of the lower bounds, upper bounds,
            // colours and descriptions together describe one time band.
            List<int> lowerLimits = configEntity.attenuationTimeLowerLimit;
            List<int> upperLimits = configEntity.attenuationTimeUpperLimit;
            string[] attenuationCorrespondingColours = configEntity.attenuationCorrespondingColour.Split(';');
            string[] attenuationCorrespondingDescribes = configEntity.attenuationCorrespondingDescribe.Split(';');

            // The first band whose inclusive range contains the elapsed seconds wins. For example,
            // with lower bounds [0, 3600], upper bounds [3599, 7199] and 4000 seconds elapsed,
            // index 1 is chosen.
            for(int index = 0; index < lowerLimits.Count; ++index)
            {
                int lowerLimit = lowerLimits[index];
                int upperLimit = upperLimits[index];
                if(lowerLimit <= occupySeconds && occupySeconds <= upperLimit)
                {
                    return string.Format("<color={0}>{1}</color>", attenuationCorrespondingColours[index],attenuationCorrespondingDescribes[index]);
                }
            }

            // Past the last upper bound, the last band's colour and text are reused. With the
            // bounds above, 9000 seconds also yields index 1. Time in a gap between bands, or
            // below the first lower bound, falls through to an empty string.
            int upperIndex = upperLimits.Count - 1;
            if(occupySeconds > upperLimits[upperIndex])
            {
                return string.Format("<color={0}>{1}</color>", attenuationCorrespondingColours[upperIndex],attenuationCorrespondingDescribes[upperIndex]);
            }
            
            return string.Empty;
        }

        ///<summary>
        ///产量加成比率
        ///</summary>
        public static float GetOutputAcceleratedPercentValue(int friendShipPoint)
        {
            List<TmineIntimacyplus4Proto> configEntities = TmineIntimacyplus4ProtoArrayCsvHelper.GetList();
            // Returns the bonus of the first intimacy band whose inclusive range holds the points,
            // as a fraction of 100. For example, yieldPlus 15 gives 0.15. Points outside every
            // band give no bonus.
            for(int index = 0; index < configEntities.Count; ++index)
            {
                TmineIntimacyplus4Proto configEntity = configEntities[index];
                if(configEntity.intimacyLowerLimit <= friendShipPoint && friendShipPoint <= configEntity.intimacyUpperLimit)
                {
                    return configEntity.yieldPlus / 100.0f;
                }
            }
            return 0.0f;
        }

        ///<summary>
        ///产量加成比率
        ///</summary>
        public static float GetOutputAcceleratedPercentValue(List<MinePlayerInfo> inviteFriends)
        {
            // The bonuses of the invited friends add up. Friends worth 0.15 and 0.1 give 0.25, and
            // an empty list gives 0.
            float sum = 0;
            for(int index = 0; index < inviteFriends.Count; ++index)
            {
                sum += GetOutputAcceleratedPercentValue(inviteFriends[index].friendshipPoint);
            }
            return sum;
        }

        // 根据 邀请的好友优先，再根据友好度降序 
        public static List<FriendShipInfo4ClientInfo> SortForInviateAndFriendship(List<FriendShipInfo4ClientInfo> friends)
        {
            // Sorts the given list in place and returns the same instance. Friends already invited
            // come before those who are not.
            friends.Sort((x, y) => {
                bool inviteX = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsInviteFriend(x.friendId);
                bool inviteY = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsInviteFriend(y.friendId);
                if(inviteX && !inviteY)
                {
                    return -1;
                }
                else if(!inviteX && inviteY)
                {
                    return 1;
                }

                // Within the same invite status, negating CompareTo puts higher friendship points
                // first. List.Sort is not stable, so friends with equal points may come out in any
                // order.
                return -x.friendshipPoint.CompareTo(y.friendshipPoint);
            });
            return friends;
        }

        public static FriendShipInfo4ClientInfo MinePlayerInfoToFriendShipInfo4ClientInfo(MinePlayerInfo currentInviteFriend)
        {
            // Builds a new client friend entry from the mine player data. The icon is derived from
            // the main mecha id.
            FriendShipInfo4ClientInfo info4ClientInfo = new FriendShipInfo4ClientInfo();
            info4ClientInfo.friendId = currentInviteFriend.playerId;
            info4ClientInfo.friendLeaderLevel = currentInviteFriend.playerLevel;
            info4ClientInfo.friendshipPoint = currentInviteFriend.friendshipPoint;
            info4ClientInfo.icon = HeroGrowUtil.GetMechaHeadIconName(currentInviteFriend.mainMechaId);
            info4ClientInfo.nickName = currentInviteFriend.playerName;
            info4ClientInfo.playerLegionName = currentInviteFriend.groupName;
            // The defence mechas are appended to the new entry's list, not assigned to it.
            info4ClientInfo.mechas.AddRange(currentInviteFriend.defenceMechaInfo);
            return info4ClientInfo;
        }
    }
}
