/*
 * Coordinates the client side of the arena feature. It reads arena configuration tables, passes
 * requests to an ArenaNet instance or the arena data center, and turns typed server responses into
 * events or windows. Each request method has a matching Handle method that takes that call's
 * response type and either broadcasts its data through CaltariaUnityEventManager or opens a
 * window. Init creates the network helper and subscribes to rank-info change notifications, and
 * OnRelease removes that subscription. A challenge is a chain: locking a fight leads, on a
 * positive lock result, to a lineup-pair request, whose handler broadcasts the competitor's info.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.Net;


namespace Telderix.UI
{
    public class ArenaManager : GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>
    {
        /// <summary>
        /// Replaced wholesale by each rank-info change event; this class only stores it for others
        /// to read.
        /// </summary>
        public DataNotifyArenaRankInfoChanged rankInfo;
        ArenaNet net;

        /// <summary>
        /// Starts true and is set back to true only after a successfully reported fight result;
        /// nothing in this class clears it.
        /// </summary>
        public bool needRefreshCompetitors = true;

        public int LastTopRank { get; set; }

        /// <summary>
        /// Resolved through DataCenterManager on every access rather than cached, so it always
        /// reflects whatever data center the manager currently holds.
        /// </summary>
        private ArenaDataCenter dataCenter
        {
            get
            {
                return DataCenterManager.Instance.GetArenaDataCenter();
            }
        }

        /// <summary>
        /// The network helper is created here, so the Arena* request methods need Init to have run
        /// before they are called.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            net = new ArenaNet();
            RegisterEvents();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            // Removes the same event name and handler pair that RegisterEvents added, so the
            // released singleton stops receiving rank-info changes.
            UnRegisterEvents();
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyArenaRankInfoChanged>("OnDataNotifyArenaRankInfoChanged", OnDataNotifyArenaRankInfoChanged);
        }

        public void UnRegisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyArenaRankInfoChanged>("OnDataNotifyArenaRankInfoChanged", OnDataNotifyArenaRankInfoChanged);
        }

        private void OnDataNotifyArenaRankInfoChanged(DataNotifyArenaRankInfoChanged changed)
        {
            rankInfo = changed;
        }

        public void RequestGetArenaUserInfo()
        {
            dataCenter.RequestGetArenaUserInfo();
        }

        /// <summary>
        /// 匹配对手
        /// </summary>
        public void RequestMatchCompetitors()
        {
            dataCenter.RequestMatchCompetitors();
        }

        public ArenaUserInfo GetArenaUserInfo()
        {
            return dataCenter.GetArenaUserInfo();
        }

        public long GetTodayBoughtChanceCount()
        {
            return dataCenter.GetTodayBoughtChanceCount();
        }

        public List<ArenaUserInfo> GetMatchedArenaUserInfos()
        {
            return dataCenter.GetMatchedArenaUserInfos();
        }

        //get common config from JalvovexConf4ProtoArrayCsvHelper
        public int GetMaxFreeChallengeTimes()
        {
            // Each of these getters fetches the id-1 configuration row anew through GetArenaConfig
            // and returns one field of it.
            JalvovexConf4Proto config = GetArenaConfig();
            return config.freenum;
        }
        public int GetWinLeaderExp()
        {
            JalvovexConf4Proto config = GetArenaConfig();
            return config.exp;
        }
        public int GetWinGold()
        {
            JalvovexConf4Proto config = GetArenaConfig();
            return config.gold;
        }
        public int GetWinMechaExp()
        {
            JalvovexConf4Proto config = GetArenaConfig();
            return config.machaExp;
        }
        public string GetLuckyRankRefreshTime()
        {
            JalvovexConf4Proto config = GetArenaConfig();
            return config.refreshtime;
        }
        public string GetLuckyRankClearTime()
        {
            JalvovexConf4Proto config = GetArenaConfig();
            return config.cleartime;
        }

        public RuleRankGiftEntity GetRankGiftEntity(int rank)
        {
            // Picks a row whose closed interval [rankup, rankdown] contains the rank, so rankup is
            // the better (smaller) bound; for example, rank 7 matches a row with rankup 4 and
            // rankdown 10.
            JalvovexRankawardinfo4Proto config = JalvovexRankawardinfo4ProtoArrayCsvHelper.GetBy((config4proto) =>
            {
                return rank <= config4proto.rankdown && rank >= config4proto.rankup;
            });
            // A rank outside every configured interval yields null instead of an entity.
            if(config == null)
            {
                return null;
            }

            RuleRankGiftEntity ruleRankGiftEntity = new RuleRankGiftEntity()
            {
                startRankInterval = config.rankup,
                endRankInterval = config.rankdown,
                rankRewards = PackageManager.Instance.GetRewardInfos(config.rewardid),
            };

            return ruleRankGiftEntity;
        }

        /// <summary>
        /// get top rank reward index which to display with animation
        /// </summary>
        public int GetTopRankRewardLevel(int rank)
        {
            // Returns the position of the first threshold, in ascending ranktop order, that the
            // rank does not exceed. With thresholds 1, 10 and 100, rank 1 gives 0, rank 5 gives 1,
            // and rank 150 gives 3, which is the list count.
            List<JalvovexToprankawardinfo4Proto> topRankConfigs = JalvovexToprankawardinfo4ProtoArrayCsvHelper.GetList();
            // Copies the table rows into the reusable list so that sorting reorders only that list
            // and not the one the helper returned.
            cachedToprankawardinfo4Protos.Clear();
            cachedToprankawardinfo4Protos.AddRange(topRankConfigs);
            cachedToprankawardinfo4Protos.Sort((lhs, rhs) => { return lhs.ranktop.CompareTo(rhs.ranktop);});
            for(int i = 0; i < cachedToprankawardinfo4Protos.Count; ++i)
            {
                JalvovexToprankawardinfo4Proto info = cachedToprankawardinfo4Protos[i];
                if(rank <= info.ranktop)
                {
                    return i;
                }
            }

            // Reached when the rank is worse than every ranktop, giving one past the last index.
            return cachedToprankawardinfo4Protos.Count;
        }
        /// <summary>
        /// Scratch list used only by GetTopRankRewardLevel; its contents are overwritten on every
        /// call.
        /// </summary>
        private List<JalvovexToprankawardinfo4Proto> cachedToprankawardinfo4Protos = new List<JalvovexToprankawardinfo4Proto>();
        public JalvovexConf4Proto GetArenaConfig()
        {
            // Row id 1 is the only arena configuration row that this class reads.
            return JalvovexConf4ProtoArrayCsvHelper.GetById(1);
        }

        private ArenaUserInfo emptyUserInfo;
        public ArenaUserInfo GetEmptyUserInfo()
        {
            // Created lazily once and then shared, so every caller receives the same instance, and
            // a change made through one reference is seen by all.
            if (emptyUserInfo == null)
            {
                emptyUserInfo = new ArenaUserInfo();
            }
            return emptyUserInfo;
        }

        #region ArenaPkMatchWindow

        public void ChallengeCompetitor(int competitorId)
        {
            // The against window opens straight after the lock request is sent, without waiting
            // for the lock response.
            ArenaLockingArenaFight(competitorId);
            CaltariaWinManager.Show<ArenaAgainstWindow>(null);
        }

        public void ArenagetArenaLineupPair(int competitorUserId)
        {
            net.RequestArenagetArenaLineupPair(competitorUserId);
        }

        public void HandleArenagetArenaLineupPair(ArenagetArenaLineupPairProtoBufResponse resp)
        {
            // Only the competitor's user info from the response is broadcast.
            CaltariaUnityEventManager.Send<ArenaUserInfo>(ArenaEvents.ArenaCompetitorUserInfoReceived, resp.competitorUserInfo);
        }

        #endregion//end of ArenaPkMatchWindow

        #region ArenaRewardView

        public void ArenagetRankingRewardList()
        {
            net.RequestArenagetRankingRewardList();
        }

        public void HandleArenagetRankingRewardList(ArenagetRankingRewardListProtoBufResponse resp)
        {
            // The ranking list reuses the point-reward data type, with maxReach carrying the best
            // ranking here rather than a point total.
            CaltariaUnityEventManager.Send<ArenaEvents.ArenaPointRewardListRecievedData>(ArenaEvents.ArenaRankingRewardListRecieved, new ArenaEvents.ArenaPointRewardListRecievedData()
            {
                maxReach = resp.maxRanking,
                pickUpRewardIds = resp.pickUpAwardIds
            });
        }

        public void ArenagetPointRewardList()
        {
            net.RequestArenagetPointRewardList();
        }

        public void HandleArenagetPointRewardList(ArenagetPointRewardListProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send<ArenaEvents.ArenaPointRewardListRecievedData>(ArenaEvents.ArenaPointRewardListRecieved, new ArenaEvents.ArenaPointRewardListRecievedData()
            {
                maxReach = resp.maxPoint,
                pickUpRewardIds = resp.pickUpAwardIds
            });
        }

        #endregion//end of ArenaRewardView

        #region ArenaFightRecordView

        public void ArenagetFightRecordList()
        {
            net.RequestArenagetFightRecordList();
        }

        public void HandleArenagetFightRecordList(ArenagetFightRecordListProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send<List<FightInfoItem>>(ArenaEvents.OnReceivedFightRecord, resp.fightInfoList);
        }

        #endregion//end of ArenaFightRecordView

        public void ArenaLockingArenaFight(int competitorUserID)
        {
            net.RequestArenalockingArenaFight(competitorUserID);
        }

        public void HandleArenalockingArenaFight(ArenalockingArenaFightProtoBufResponse resp)
        {
            // A positive lockResult is passed on as the competitor user id for the lineup-pair
            // request; zero or a negative value only logs, together with the competitor id from
            // the original request.
            if (resp.lockResult > 0)
            {
                ArenagetArenaLineupPair(resp.lockResult);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError(string.Format("HandleArenalockingArenaFight|resp.lockResult|{0}|competitorUserId|{1}", resp.lockResult, resp.orgReqObj.competitorUserID));
            }
        }

        public void ArenasetAttackLightup(List<int> mechaId)
        {
            net.RequestArenasetAttackLightup(mechaId);
        }

        public void HandleArenasetAttackLightup(ArenasetAttackLightupProtoBufResponse resp)
        {
        }

        public void ArenaPickUpPointReward(int pickUpAwardId)
        {
            net.RequestArenaPickUpPointReward(pickUpAwardId);
        }

        public void HandleArenaPickUpPointReward(ArenaPickUpPointRewardProtoBufResponse resp)
        {
            // Broadcasts the id of the collected reward so views can mark it as picked up.
            CaltariaUnityEventManager.Send<int>(ArenaEvents.ArenaPointRewardPickUped, resp.pickUpAwardId);
        }

        public void ArenaPickUpRankingReward(int pickUpAwardId)
        {
            net.RequestArenaPickUpRankingReward(pickUpAwardId);
        }

        public void HandleArenaPickUpRankingReward(ArenaPickUpRankingRewardProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send<int>(ArenaEvents.ArenaRankingRewardPickUped, resp.pickUpAwardId);
        }

        public void ArenaStartPK(int playerId, List<int> mechaIds, int pvpType)
        {
            // The start request is sent only from the callback handed to CheckBeforeEnterFight, so
            // the pre-fight check decides whether it goes out at all.
            CommonFightUtil.CheckBeforeEnterFight(delegate() {
                net.RequestArenaStartPK(playerId, mechaIds, pvpType);
            });
        }
        public void HandleArenaStartPK(ArenaStartPKProtoBufResponse resp)
        {
            // A non-positive map id means there is no playable fight, so a localized tip is shown
            // and no scene is entered.
            if (resp.enterFightData.mapId <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("ArenaManager.cs.toastTip"));
                return;
            }

            ArenaFightClass fightClass = new ArenaFightClass();
            // ArenaFightClass turns the response into the parameters needed by the PK scene.
            PKPKMainLogicSceneShowParam data = fightClass.OnAwake(resp);
            GecaoshoulieGameManager.Instance.EnterPKScene(data);
        }

        public void ArenareportResultArena(ArenaPkReport report)
        {
            net.RequestArenareportResultArena(report);
        }

        public void HandleArenareportResultArena(ArenareportResultArenaProtoBufResponse resp)
        {
            // Only error code 0 counts as a win and marks the competitors for refresh; any other
            // code shows the lose window.
            if (resp.errInfo.errCode == 0)
            {
                needRefreshCompetitors = true;
                CaltariaWinManager.Show<ArenaWinWindow>(new ArenaWinWindow.Data() { pbRes = resp });
            }
            else
            {
                CaltariaWinManager.Show<YouLoseWindow>(null);
            }
        }

        public void HandleArenaReportResultTimeOutArena()
        {
            // Timed-out result reports show their own dialog instead of the win or lose windows.
            CaltariaWinManager.Show<PkTimeOutDialog>(null);
        }

        public void ArenaBuyChallengeChance()
        {
            net.RequestArenaBuyChallengeChance();
        }

        public void HandleArenaBuyChallengeChance(ArenaBuyChallengeChanceProtoBufResponse resp)
        {
        }

        public void ArenaGetTodayLuckyRankInfos()
        {
            net.RequestArenaGetTodayLuckyRankInfos();
        }

        public void HandleArenaGetTodayLuckyRankInfos(ArenaGetTodayLuckyRankInfosProtoBufResponse resp)
        {
            // The lucky-rank and reward list is broadcast as received, with no interpretation
            // here.
            CaltariaUnityEventManager.Send<List<int>>(ArenaEvents.ArenaLuckyRankInfoReceived, resp.todayLuckyRankAndRewards);
        }

    }
}
