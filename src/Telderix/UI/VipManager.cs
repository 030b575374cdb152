/*
 * Answers VIP questions from the TvipLevelinfo4Proto table, either for a given level or for the
 * player's current level taken from UserInfoManager. Most methods read one row and return one
 * field. The lookups differ when a row is missing: some throw KeyNotFoundException, some log and
 * return 0 or the level 0 row, and others read the row with no check. Init creates the VipNet
 * instance exposed as net.
 */
using System;
using System.Collections.Generic;
using Telderix.Net;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.UI
{
    public class VipManager : GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>
    {
        public VipNet net { get; private set; }

        protected override void Init()
        {
            net = new VipNet();
        }

        /// <summary>
        /// 判断是否为最大VIP等级
        /// level=0未购买
        /// </summary>
        public bool IsMaxVipLevel(int level)
        {
            // Looks up the row with id level + 1; the level is the highest when that row does not
            // exist. For example, if id 1 has a row, level 0 is not the maximum.
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(level + 1);
            return null == config;
        }

        public bool IsMaxVipLevel()
        {
            int level = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(level + 1);
            return null == config;
        }

        public int GetMaxVipLevel()
        {
            var configs = TvipLevelinfo4ProtoArrayCsvHelper.GetList();
            // Relies on the table list being non-empty and ordered so that its last row holds the
            // highest vipLevel.
            return configs[configs.Count - 1].vipLevel;
        }

        public void GetVipLvCost(int vipLv, out int unit, out int total)
        {
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            if (null == config)
            {
                // An unknown level throws rather than returning zero costs.
                throw new KeyNotFoundException(string.Format("vip ={0} is error level", vipLv));
            }
            unit = config.payNeed;
            total = config.payNeedTotal;
        }

        public VipInfo GetVipInfo(int lv)
        {
            // Matches on the vipLevel field, not on the row id that the other lookups use.
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetBy(obj => obj.vipLevel == lv);
            if (null == config)
            {
                throw new KeyNotFoundException(string.Format("vip ={0} is error level", lv));
            }
            // rightDesc is split on newlines. The first line becomes rechargeDesc and the rest
            // become desc, so text A, B, C on three lines gives A and the list B, C. descs[0]
            // always exists because Split returns at least one element, and a single line gives an
            // empty desc list.
            var descs = new List<string>(config.rightDesc.Split('\n'));
            var rewards = PackageManager.Instance.GetRewardInfos(config.vipGiftPackId);
            var freeRewards = PackageManager.Instance.GetRewardInfos(config.freeGiftPackId);
            return new VipInfo
            {
                vipLv = lv,
                totalRecharge = config.payNeedTotal,
                rechargeDesc = descs[0],
                desc = descs.GetRange(1, descs.Count - 1),
                orginPrice = config.vipGiftPackOrgPrice,
                price = config.vipGiftPackCrtPrice,
                vipRewards = rewards,
                freeRewards = freeRewards,
                currencyType = (CurrencyType)config.vipGiftPackPriceType
            };
        }

        /// <summary>
        /// 我的vip当前配置
        /// </summary>
        public TvipLevelinfo4Proto GetMyVipConfig()
        {
            // Falls back to level 0 and logs an error when leader info or its vipInfo is missing,
            // so callers then get the row with id 0, or null if there is none.
            int vipLv = 0;
            if (!UserInfoManager.Instance.HasMechaLeaderInfo())
            {
                Debug.LogError("GetMyVipConfig|获取不到指挥官信息,需要查一下");
            }
            else
            {
                if (UserInfoManager.Instance.GetVipInfo() == null)
                    Debug.LogError("GetMyVipConfig|获取不到指挥官里的vipInfo信息,需要查一下");
                else
                    vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            }
            return TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
        }

        /// <summary>
        /// 我的vip下一个级别的配置
        /// </summary>
        public TvipLevelinfo4Proto GetNextVipConfig()
        {
            int vipLv = 0;
            if(!UserInfoManager.Instance.HasMechaLeaderInfo())
            {
                Debug.LogError("GetNextVipConfig|获取不到指挥官信息,需要查一下");
            }
            else
            {
                if (UserInfoManager.Instance.GetVipInfo() == null)
                    Debug.LogError("GetNextVipConfig|获取不到指挥官里的vipInfo信息,需要查一下");
                else
                    vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            }

            // Returns null once the player is at the highest id, the same condition IsMaxVipLevel
            // tests.
            return TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv + 1);
        }

        public int GetActionPointBuyMaxCount()
        {
            // Assumes vip info is present. A missing table row is logged when error logging is on
            // and yields 0 purchases.
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            if (null == config)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("vipLv = {0} is error level", vipLv);
                return 0;
            }

            return config.buyTiliExtraNum;
        }

        public int GetGoldBuyMaxCount()
        {
            // Same lookup and 0 fallback as the action point count, returning buyGoldExtraNum
            // instead.
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            if (null == config)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("vipLv = {0} is error level", vipLv);
                return 0;
            }

            return config.buyGoldExtraNum;
        }

        public int GetSkillPointBuyMaxCount()
        {
            // Same lookup and 0 fallback, returning buySkillPoint.
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            if (null == config)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("vipLv = {0} is error level", vipLv);
                return 0;
            }

            return config.buySkillPoint;
        }

        /// <summary>
        /// 当前可练兵次数上限
        /// </summary>
        public int GetTrainCount()
        {
            // Requires a row for the current level. Unlike the buy-count getters there is no 0
            // fallback, so a missing row ends in a NullReferenceException.
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            return config.trainNum;
        }

        /// <summary>
        /// 当前可进入星际探索次数
        /// </summary>
        public int GetExpeditionCount()
        {
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            return config.starExpeditionNum;
        }

        /// <summary>
        /// 当前可以挑战boss试炼次数上限
        /// </summary>
        public int GetBigBossChallengeCount()
        {
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            return config.bossTrialNum;
        }

        /// <summary>
        /// 出战军团技能点最大限额
        /// </summary>
        public int GetSkillPointMax()
        {
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            var config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            return config.addSkillPointUpperLimit;
        }

        /// <summary>
        /// 能购买黑晶石的最大次数
        /// </summary>
        public int GetBlackCrystalBuyTimes()
        {
            // Same 0 fallback as the buy-count getters when the level has no row.
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            TvipLevelinfo4Proto config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            if (null == config)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("vipLv = {0} is error level", vipLv);
                return 0;
            }
            return config.morionBuyNumber;
        }

        /// <summary>
        /// 获取领取签到的消耗,fetchTimes 是第几次领取
        /// </summary>
        public KeyValuePair<CurrencyType, int> GetFetchSignCost(int fetchTimes)
        {
            int vipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
            TvipLevelinfo4Proto config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            // supplySignCurrencyType is parsed into rows of currency type and amount, indexed
            // directly by fetchTimes.
            int[][] costs = StringUtil.ToInt32Array2d(config.supplySignCurrencyType);

            // fetchTimes is a zero-based row index: if row 1 is {3, 50}, fetchTimes 1 returns
            // currency type 3 with amount 50. An index past the last row throws
            // IndexOutOfRangeException.
            int[] current_cost = costs[fetchTimes];
            return new KeyValuePair<CurrencyType, int>((CurrencyType)current_cost[0], current_cost[1]);
        }
    }
}
