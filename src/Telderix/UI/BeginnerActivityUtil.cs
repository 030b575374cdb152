/*
 * Static lookups that turn beginner-reward config rows, fetched by id or as whole tables through
 * the CsvHelper classes, into the data objects the beginner activity and seven-day sign-in screens
 * display. GetUnlockLabelTypeByDay yields condition ids per label for a day, and those ids then
 * drive GetRewards and GetStoreGoodses, which resolve each condition row into reward cells or shop
 * goods. Reward lists everywhere come from PackageManager.GetRewardInfos applied to a row's
 * itemReward field. Reward descriptions append a progress hint read from BeginnerManager's
 * StartUpRecordList and StartUpTypeList, so those lists are only meaningful after the manager has
 * handled a reward-info reply.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using net.telderix.common;

namespace Telderix.UI
{
    public static class BeginnerActivityUtil
    {
        /// <summary>
        /// Returns the points value (the integral field) of the condition row with this id.
        /// </summary>
        public static int GetPoint(int id)
        {
            TnewerrewardNewerrewardcondition4Proto t = TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper.GetById(id);
            return t.integral;
        }


        /// <summary>
        /// Scans every reward row in table order and keeps those whose day equals the argument.
        /// Each kept row becomes one entry with its labelType and the ids parsed from its
        /// conditionId string by StringUtil.ToInt32Array. A day with no rows gives an empty array,
        /// not null.
        /// </summary>
        public static ServerOpenActivityData[] GetUnlockLabelTypeByDay(int day)
        {
            List<TnewerrewardNewerreward4Proto> allList = TnewerrewardNewerreward4ProtoArrayCsvHelper.GetList();
            List<ServerOpenActivityData> resList = new List<ServerOpenActivityData>();
            for (int i = 0; i < allList.Count; ++i)
            {
                var one = allList[i];
                if (one.day == day)
                {
                    resList.Add(new ServerOpenActivityData
                    {
                        labelType = one.labelType,
                        conditionIds = StringUtil.ToInt32Array(one.conditionId)
                    });
                }
            }
            return resList.ToArray();
        }

        /// <summary>
        /// Builds one cell per id, in the order given: desc is the row text followed by the hint
        /// from GetRecordText, rewards are resolved from itemReward, and point is the row's
        /// integral. The output length always equals ids.Length, and a repeated id gives a repeated
        /// cell.
        /// </summary>
        public static ServerOpenActivityCellData[] GetRewards(int[] ids)
        {
            List<ServerOpenActivityCellData> list = new List<ServerOpenActivityCellData>();
            for (int i = 0; i < ids.Length; ++i)
            {
                int id = ids[i];
                TnewerrewardNewerrewardcondition4Proto one = TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper.GetById(id);
                var cell = new ServerOpenActivityCellData
                {
                    id = id,
                    desc = one.txt + GetRecordText(id, one.conditionType),
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(one.itemReward),
                    point = one.integral
                };
                list.Add(cell);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Each condition row's typeParam is parsed into a 2D int table, and every inner array
        /// describes one shop item, so one condition can yield zero, one or several goods. Only
        /// arrays of exactly six values are used, read as goods id, currency type, price, item id,
        /// count and buy limit. Example: an inner array [1,2,100,3005,1,5] gives goods id 1,
        /// currency type 2, price 100, item 3005, count 1 and a buy limit of 5.
        /// </summary>
        public static OpenServerActivityGoods[] GetStoreGoodses(int[] ids)
        {
            List<OpenServerActivityGoods> list = new List<OpenServerActivityGoods>();
            for (int i = 0; i < ids.Length; ++i)
            {
                int id = ids[i];
                TnewerrewardNewerrewardcondition4Proto one = TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper.GetById(id);
                int[][] arrays = StringUtil.ToInt32Array2d(one.typeParam);
                for (int j = 0; j < arrays.GetLength(0); ++j)
                {
                    int[] array = arrays[j];
                    // Arrays of any other length are logged (only when error logging is on) and
                    // skipped, so the indexing below never reads past the end.
                    if (array.Length != 6 /*6项的长度*/)
                    {
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogErrorFormat("Activitycondition|id == {0} config error  the array.Length ={1} and The length must == 6", id, array.Length);
                        continue;
                    }
                    // sellOut always starts false here; this method reads no purchase state.
                    Goods goods = new Goods
                    {
                        id = array[0],
                        currencyType = (CurrencyType)array[1],
                        price = array[2],
                        itemId = array[3],
                        count = array[4],
                        sellOut = false
                    };
                    // storeId is the condition id the goods came from, so every goods parsed from
                    // one row share the same storeId.
                    list.Add(new OpenServerActivityGoods
                    {
                        goods = goods,
                        buyLimitTimes = array[5],
                        storeId = id
                    });
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// One chest per points-table row, in table order, so the result length equals the row
        /// count. The point threshold comes from the row's active field.
        /// </summary>
        public static OpenServerActivityChest[] GetChestInfo()
        {
            List<TnewerrewardNewerintegral4Proto> allList = TnewerrewardNewerintegral4ProtoArrayCsvHelper.GetList();
            OpenServerActivityChest[] result = new OpenServerActivityChest[allList.Count];
            for (int i = 0; i < allList.Count; ++i)
            {
                var one = allList[i];
                result[i] = new OpenServerActivityChest
                {
                    id = one.id,
                    requirePoint = one.active,
                    rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(one.itemReward)
                };
            }
            return result;
        }

        /// <summary>
        /// Resolves the reward list of one points-table row, looked up by id.
        /// </summary>
        public static List<RewardEntity> GetChestReward(int id)
        {
            TnewerrewardNewerintegral4Proto one = TnewerrewardNewerintegral4ProtoArrayCsvHelper.GetById(id);
            return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(one.itemReward);
        }

        /// <summary>
        /// Returns the url field of the condition row with this id.
        /// </summary>
        public static string GetJumpLink(int id)
        {
            TnewerrewardNewerrewardcondition4Proto one = TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper.GetById(id);
            return one.url;
        }

        /// <summary>
        /// Pairs each loading-reward row's id with its resolved rewards, keeping table order, so
        /// index i in the result matches row i of the table.
        /// </summary>
        public static KeyValue<int, List<RewardEntity>>[] GetSevenDayRewards()
        {
            List<TnewerrewardNewerloadingreward4Proto> configs = TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.GetList();
            KeyValue<int, List<RewardEntity>>[] AResult = new KeyValue<int, List<RewardEntity>>[configs.Count];
            for (int i = 0; i < AResult.Length; ++i)
            {
                TnewerrewardNewerloadingreward4Proto aReward = configs[i];
                List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(aReward.itemReward);
                AResult[i] = new KeyValue<int, List<RewardEntity>>(aReward.id, rewards);
            }
            return AResult;
        }

        /// <summary>
        /// The row is looked up by id equal to day. The currency type is cast from the row's
        /// expendCurrencyType, and the amount is taken from expendCurrencyNum.
        /// </summary>
        public static KeyValue<CurrencyType, int> GetSevenDayAppendSignCost(int day)
        {
            TnewerrewardNewerloadingreward4Proto aReward = TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.GetById(day);
            return new KeyValue<CurrencyType, int>((CurrencyType)aReward.expendCurrencyType, aReward.expendCurrencyNum);
        }

        /// <summary>
        /// Finds the row whose id equals day. If none matches, it falls back to the last row of the
        /// list, and it returns 0 when the list is empty. Example: with rows ids 1 to 7 in that
        /// order, day 9 falls back to row 7's showMechaId.
        /// </summary>
        private static int GetSevenDaySignShowMechaId(int day)
        {
            int mechaId = 0;
            List<TnewerrewardNewerloadingreward4Proto> configs = TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.GetList();
            TnewerrewardNewerloadingreward4Proto anReward = configs.Find(obj => obj.id == day);
            if (anReward == null && configs != null && configs.Count > 0)
            {
                anReward = configs[configs.Count - 1];
            }
            if (anReward != null)
            {
                mechaId = anReward.showMechaId;
            }
            return mechaId;
        }

        /// <summary>
        /// 七天签到最后一天展示的机甲Info
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public static TtransformerPropertyinfo4Proto GetSevenDaySignShowMechaInfo(int day)
        {
            // The mecha id goes through the fallback above, then the first property row whose
            // mechaId matches is returned, or null if there is none.
            int showMechaId = GetSevenDaySignShowMechaId(day);
            TtransformerPropertyinfo4Proto mechaProtoBean = null;
            List<TtransformerPropertyinfo4Proto> aList = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetList();
            mechaProtoBean = aList.Find(match => match.mechaId == showMechaId);
            return mechaProtoBean;
        }

        /// <summary>
        /// Unlike the mecha lookup there is no fallback to the last row: a day without a matching
        /// row gives an empty string.
        /// </summary>
        public static string GetSevenDaySignShowTextureName(int day)
        {
            List<TnewerrewardNewerloadingreward4Proto> configs = TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.GetList();
            TnewerrewardNewerloadingreward4Proto anReward = configs.Find(obj => obj.id == day);
            if (anReward != null)
            {
                return anReward.resource;
            }
            return string.Empty;
        }

        /// <summary>
        /// The per-item status list is searched first, matching itemId against the condition id
        /// passed in, so an item-level hint wins over a type-level one. Only when no item entry
        /// exists is the type list searched by condition type. With neither, the hint is empty, so
        /// desc is just the row text.
        /// </summary>
        static string GetRecordText(int itemId, int typeId)
        {
            var statusList = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.StartUpRecordList;
            var status = statusList.Find(temp => temp.itemId == itemId);
            if (status != null)
            {
                return status.showHint;
            }

            var typeStatusList = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.StartUpTypeList;
            var typeStatus = typeStatusList.Find(temp => temp.typeId == typeId);
            if (typeStatus != null)
            {
                return typeStatus.showHint;
            }

            return string.Empty;
        }
    }
}
