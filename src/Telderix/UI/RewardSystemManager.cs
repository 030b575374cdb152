/*
 * Acts as the reward center's front end. UI code calls its methods to send requests, replies come
 * back into its Handle methods, and its getters turn cached server data and CSV tables into lists
 * the UI can show. It owns one RewardSystemNet, created in Init, and forwards each request method
 * to it; RewardSystemNet then calls the matching Handle method on this singleton's Instance. The
 * getters read from the RewardSystemDataCenter, fetched from DataCenterManager on every access,
 * with PackageManager turning gift pack ids into reward lists and VipManager giving the cube
 * purchase limit.
 */
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.utils;
using System;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class RewardSystemManager : GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>
    {
        /// <summary>
        /// Assigned only in Init. Every request method dereferences it, so none of them may run
        /// before Init.
        /// </summary>
        private RewardSystemNet net;

        //请求结算奖励模式
        public bool IsPefectRetrievedRewardMode;

        /// <summary>
        /// Re-fetched from DataCenterManager on each access instead of cached, so the getters
        /// always see the data center currently registered there.
        /// </summary>
        private RewardSystemDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetRewardSystemDataCenter(); }
        }

        protected override void Init()
        {
            // base.Init runs before net is created, so the singleton base is set up first.
            base.Init();
            net = new RewardSystemNet();
        }

        #region 领取体力
        public void RewardSystemReceivePhysicalPower()
        {
            net.RequestRewardSystemReceivePhysicalPower();
        }

        public void HandleRewardSystemReceivePhysicalPower(RewardSystemReceivePhysicalPowerProtoBufResponse resp)
        {
            // The amount shown is read from the cached common data through GetPhysicalPowerInfo,
            // not from resp, so it reflects whatever the data center holds when the reply arrives.
            // It needs common data to be loaded, because GetPhysicalPowerInfo does not check for
            // null.
            string tips = Telderix.Common.Localization.GetTextFormatEx("ni_huo_de_le_neng_yuan_zhi", new object[]
            {
                GetPhysicalPowerInfo().physicalPowerCount
            });

            Toast.ShowTip(tips);
        }
        #endregion

        #region 领取能量魔方
        public void RewardSystemReceiveEnergyCube()
        {
            net.RequestRewardSystemReceiveEnergyCube();
        }

        public void HandleRewardSystemReceiveEnergyCube(RewardSystemReceiveEnergyCubeProtoBufResponse resp)
        {
        }
        #endregion

        #region 额外购买能量魔方（元宝）
        public void RewardSystemBuyEnergyCube()
        {
            net.RequestRewardSystemBuyEnergyCube();
        }

        public void HandleRewardSystemBuyEnergyCube(RewardSystemBuyEnergyCubeProtoBufResponse resp)
        {
        }

        #endregion

        #region 领取在线奖励

        public void RewardSystemGetOnlineReward(int onlineGiftId)
        {
            net.RequestRewardSystemGetOnlineReward(onlineGiftId);
        }

        public void HandleRewardSystemGetOnlineReward(RewardSystemGetOnlineRewardProtoBufResponse resp)
        {
        }

        #endregion

        #region 获取奖励中心信息

        public void RewardSystemGetRewardSystemInfo()
        {
            net.RequestRewardSystemGetRewardSystemInfo();
        }

        public void HandleRewardSystemGetRewardSystemInfo(RewardSystemGetRewardSystemInfoProtoBufResponse resp)
        {
        }

        #endregion

        #region 领取等级奖励

        public void RewardSystemReceiveLevelReward(int levelGiftId)
        {
            net.RequestRewardSystemReceiveLevelReward(levelGiftId);
        }

        public void HandleRewardSystemReceiveLevelReward(RewardSystemReceiveLevelRewardProtoBufResponse resp)
        {
        }

        #endregion

        #region 获得量月签到信息

        public void RewardSystemGetMonthSignInfo()
        {
            net.RequestRewardSystemGetMonthSignInfo();
        }

        public void HandleRewardSystemGetMonthSignInfo(RewardSystemGetMonthSignInfoProtoBufResponse resp)
        {
        }

        #endregion

        #region 月签到

        public void RewardSystemSignIn()
        {
            net.RequestRewardSystemSignIn();
        }

        public void HandleRewardSystemSignIn(RewardSystemSignInProtoBufResponse resp)
        {
        }

        #endregion

        #region 领取补签一次奖励

        public void RewardSystemFetchUp()
        {
            net.RequestRewardSystemFetchUp();
        }

        public void HandleRewardSystemFetchUp(RewardSystemFetchUpProtoBufResponse resp)
        {
        }

        #endregion

        #region 领取七日累计奖励

        public void RewardSystemPickUpAccumulatedReward(int rewardDay)
        {
            net.RequestRewardSystemPickUpAccumulatedReward(rewardDay);
        }

        public void HandleRewardSystemPickUpAccumulatedReward(RewardSystemPickUpAccumulatedRewardProtoBufResponse resp)
        {
        }

        #endregion

        #region 获得战力奖励信息

        public void RewardSystemGetFightValueRewardInfo()
        {
            net.RequestRewardSystemGetFightValueRewardInfo();
        }

        public void HandleRewardSystemGetFightValueRewardInfo(RewardSystemGetFightValueRewardInfoProtoBufResponse resp)
        {
        }

        #endregion

        #region 领取战力提升奖励

        public void RewardSystemPickUpFightValueReward(int rewardFightValue)
        {
            net.RequestRewardSystemPickUpFightValueReward(rewardFightValue);
        }

        public void HandleRewardSystemPickUpFightValueReward(RewardSystemPickUpFightValueRewardProtoBufResponse resp)
        {
        }

        #endregion

        #region 获取可找回奖励

        public void RewardSystemGetAvailableFindBackRewards()
        {
            net.RequestRewardSystemGetAvailableFindBackRewards();
        }

        public void HandleRewardSystemGetAvailableFindBackRewards(RewardSystemGetAvailableFindBackRewardsProtoBufResponse resp)
        {
        }

        #endregion

        #region 领取找回奖励

        public void RewardSystemFetchFindBackReward(int isUpper, List<FindBackRewardSystemInfo> multipleAvailableReward)
        {
            net.RequestRewardSystemFetchFindBackReward(isUpper, multipleAvailableReward);
        }

        public void HandleRewardSystemFetchFindBackReward(RewardSystemFetchFindBackRewardProtoBufResponse resp)
        {
        }

        #endregion

        #region 数据获取

        public MonthSignInfo GetMonthSignData() { return dataCenter.GetMonthSignData(); }

        public RewardSystemInfo GetCommonData() { return dataCenter.GetCommonData(); }

        /// <summary>
        /// Returns an empty list if common data is not loaded. Otherwise it builds one entity per
        /// server level reward; for example, two levelRewards give two entities, each holding the
        /// same current player level for comparison.
        /// </summary>
        public List<LevelRewardEntity> GetLevelRewardEntityList()
        {
            List<LevelRewardEntity> list = new List<LevelRewardEntity>();
            RewardSystemInfo info = dataCenter.GetCommonData();
            if(info != null)
            {
                List<LevelRewardInfo> oriList = info.levelRewards;
                for(int i=0;i<oriList.Count;++i)
                {
                    LevelRewardInfo ori = oriList[i];
                    LevelRewardEntity levelInfo = new LevelRewardEntity();
                    levelInfo.level = ori.level;
                    levelInfo.playerLevel = UserInfoManager.Instance.GetPlayLevel();
                    levelInfo.rewards = PackageManager.Instance.GetRewardInfos(ori.giftPackId);
                    // isReceived is cast straight to RewardEarnedState, so the numeric values in
                    // the proto must match that enum.
                    levelInfo.earned = (RewardEarnedState)ori.isReceived;
                    list.Add(levelInfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Unlike the list builders, this dereferences the common data without a null check, so it
        /// needs the reward-center info to be loaded first.
        /// </summary>
        public PhysicalPowerInfo GetPhysicalPowerInfo()
        {
            RewardSystemInfo rtn = dataCenter.GetCommonData();
            return rtn.physicalPower;
        }

        public List<OnlineRewardInfo> GetOnlineRewardInfo()
        {
            RewardSystemInfo rtn = dataCenter.GetCommonData();
            return rtn.onlineRewards;
        }

        public List<OnlineRewardEntity> GetOnLineRewardEntity()
        {
            List<OnlineRewardEntity> rtn = new List<OnlineRewardEntity>();
            RewardSystemInfo commonInfo = dataCenter.GetCommonData();
            if(commonInfo != null)
            {
                List<OnlineRewardInfo> oriList = commonInfo.onlineRewards;
                for(int i=0;i<oriList.Count;++i)
                {
                    OnlineRewardInfo ori = oriList[i];
                    OnlineRewardEntity onlineInfo = new OnlineRewardEntity();
                    onlineInfo.time = ori.time;
                    onlineInfo.onlineTime = commonInfo.todayOnlineTime;
                    // Ends up as serverTime plus the time still needed, scaled by 1000. For
                    // example, with time 600, todayOnlineTime 200 and serverTime T, the result is
                    // T + 400000. The long casts come before multiplying so the int values cannot
                    // overflow, and a reward already reached gets an endTime earlier than
                    // serverTime.
                    onlineInfo.endTime = TimeUtil.serverTime + (long)ori.time * 1000 - (long)commonInfo.todayOnlineTime * 1000;
                    onlineInfo.earned = (RewardEarnedState)ori.isReceived;
                    onlineInfo.rewards = PackageManager.Instance.GetRewardInfos(ori.giftPackId);
                    rtn.Add(onlineInfo);
                }
            }
            return rtn;
        }

        public EnergyCubeInfo GetEnergyCubeInfo()
        {
            RewardSystemInfo rtn = dataCenter.GetCommonData();
            return rtn.EnergyCubeInfo;
        }

        public List<FightValueRewardInfo> GetFightValueData()
        {
            // Returns null, not an empty list, when no fight value data has been stored, so
            // callers must check for null.
            FightValueRewardInfoArray rtn = dataCenter.GetFightValueData();
            if(rtn == null)
            {
                return null;
            }
            return rtn.fightValueRewards;
        }

        public List<RewardEntity> GetFightPowerRewards(int fightPower)
        {
            // Finds a CSV row whose fightValue equals fightPower exactly; a value between table
            // rows matches nothing.
            var csvData = global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemFightvaluereward4ProtoArrayCsvHelper.GetBy(
                (item) =>
                {
                    return item.fightValue == fightPower;
                });
            if(csvData == null)
            {
                // When no row matches, an empty list is returned so callers can iterate without a
                // null check.
                return new List<RewardEntity>();
            }

            return PackageManager.Instance.GetRewardInfos(csvData.itemReward);
        }

        public void RewardSystemFetchFindBackReward(List<FindBackRewardSystemInfo> rewards)
        {
            // Turns the mode flag into the 1 or 0 that the request's int isUpper field expects.
            var isUpper = IsPefectRetrievedRewardMode ? 1 : 0;
            RewardSystemFetchFindBackReward(isUpper, rewards);
        }

        /// <summary>
        /// 最大购买能量魔方次数
        /// </summary>
        /// <returns></returns>
        public int GetCubeMaxBuyCount()
        {
            // Read from the player's current VIP config, so the limit follows the VIP level at the
            // moment of the call.
            return VipManager.Instance.GetMyVipConfig().energyDiamondsExtraNum;
        }

        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemEnergydiamonds4Proto GetCubeCsvConfig()
        {
            // Always reads the row with id 1 of the energy cube table.
            return global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.GetById(1);
        }

        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemPhysicalpowerreward4Proto> GetPhysicalPowerActivityCsvConfig()
        {
            return global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemPhysicalpowerreward4ProtoArrayCsvHelper.GetList();
        }

        public List<FindBackRewardSystemInfo4Client> GetFindBackRewardList()
        {
            var list = dataCenter.GetFindBackRewardList();
            // The list is sorted on every call, so its order never depends on the order the data
            // center stored it in.
            list.Sort(SortFindBackList);
            return list;
        }

        private int SortFindBackList(FindBackRewardSystemInfo4Client info1, FindBackRewardSystemInfo4Client info2)
        {
            // Rewards that are not yet fully fetched sort before those that are. For example, if
            // info1 is fetched and info2 is not, the result is 1 and info2 comes first.
            bool isFetch1 = RewardSystemUtil.HasFetchAllReward(info1);
            bool isFetch2 = RewardSystemUtil.HasFetchAllReward(info2);
            if(isFetch1 != isFetch2)
            {
                return isFetch1 ? 1 : -1;
            }

            int rewardType1 = RewardSystemUtil.GetRewardType(info1);
            int rewardType2 = RewardSystemUtil.GetRewardType(info2);
            // Within the same fetched state, entries are ordered by ascending reward type.
            // List.Sort is not stable, so entries with equal type may come in any order.
            return rewardType1.CompareTo(rewardType2);
        }

        #endregion
    }
}
