/*
 * Helpers for the group-buy activity: its activity type constant, a sync interval read from common
 * config, and filters over a caller-supplied list of groupon config rows matched by conditionType.
 * Nothing is looked up or cached here.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;

namespace Telderix.UI
{
    public static class ChaoJiTuanGouActivityUtil
    {
        public const int ChaoJiTuanGouActivityType = 23;
        /// <summary>
        /// Read from common config on every access under this key, with 17 passed to getFloat as
        /// the default.
        /// </summary>
        public static float SyncChaoJiTuanGouActivityInterval
        {
            get { return CommonConfManager.getFloat("activity_chao_ji_tuan_gou_sync_interval", 17); }
        }

        /// <summary>
        /// Returns the first row in list order whose conditionType matches, or null if none does.
        /// </summary>
        public static TgrouponGroupon4Proto GetCommonConfig(List<TgrouponGroupon4Proto> configs, int groupOnType)
        {
            for (int i = 0; i < configs.Count; ++i)
            {
                var aConfig = configs[i];
                if (aConfig.conditionType == groupOnType)
                {
                    return aConfig;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the largest num among matching rows. It stays 0 when no row matches or every
        /// matching num is 0 or less. Example: matching nums 5, 20 and 10 give 20.
        /// </summary>
        public static int GetMaxNumberOfPeople(List<TgrouponGroupon4Proto> configs, int groupOnType)
        {
            int maxNumberOfPeople = 0;
            for (int i = 0; i < configs.Count; ++i)
            {
                var grouponConfig = configs[i];
                if (grouponConfig.conditionType == groupOnType && grouponConfig.num > maxNumberOfPeople)
                {
                    maxNumberOfPeople = grouponConfig.num;
                }
            }
            return maxNumberOfPeople;
        }

        /// <summary>
        /// Returns a new list of the matching rows in their original order; it is empty, not null,
        /// when nothing matches.
        /// </summary>
        public static List<TgrouponGroupon4Proto> GetGroupOnConfigsByType(List<TgrouponGroupon4Proto> configs, int groupOnType)
        {
            List<TgrouponGroupon4Proto> retList = new List<TgrouponGroupon4Proto>();
            for (int i = 0; i < configs.Count; ++i)
            {
                var grouponConfig = configs[i];
                if (grouponConfig.conditionType == groupOnType)
                {
                    retList.Add(grouponConfig);
                }
            }
            return retList;
        }
    }
}
