/*
 * Holds the client side of the star craft plunder and capture mode as a global singleton. Public
 * request methods forward through the StarCraftNet created in Init. Matching Handle methods take
 * the server responses and react by raising StarCraftEvents, showing toasts or windows, or
 * entering the fight scene. State is read on each access from the StarCraftDataCenter held by
 * DataCenterManager. Only the remaining buy count and the new-match flag are stored on this
 * object.
 */
using System.Collections.Generic;
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.utils;
using net.telderix.gecaoshoulie.modules.pk;
using Telderix.Common;
using Telderix.NewPk.Core;

/// <summary>
/// 星际争霸，夺宝。
/// 玩法，占据资源点，被其他玩家夺宝。
/// </summary>
namespace Telderix.UI
{
    public class StarCraftManager : GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>
    {
        /// <summary>
        /// This is assigned only in Init. Every request method calls through it, so a request made
        /// before Init throws a NullReferenceException.
        /// </summary>
        private StarCraftNet net;
        /// <summary>
        /// This is set only by HandleStarCraftGetMainInfo from resp.leftTimes, and stays 0 until
        /// the first main-info response arrives.
        /// </summary>
        public int RestBuyPlunderNum { get; private set; }///今日剩余可以购买的抢夺次数
        /// <summary>
        /// This is set only by HandleStarCraftPlunderSearchPlayer, and is true only when the
        /// response flag equals 1.
        /// </summary>
        public bool MatchNewPlunderPlayers { get; private set; }///刷新来的人是否是不同的

        /// <summary>
        /// The data center is looked up again on every read, so each getter below sees whatever
        /// that manager currently returns.
        /// </summary>
        private StarCraftDataCenter dataCenter
        {
            get { return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetStarCraftDataCenter(); }
        }

        #region 辅助方法

        /// <summary>
        /// 敌人列表发生改变，目前抓捕和抢夺都会改动到
        /// </summary>
        private void UpadetMyFoeList()
        {
            // The event carries no payload, so listeners must read the foe list again, for example
            // through GetMyEnemies.
            CaltariaUnityEventManager.Send(StarCraftEvents.OnUpdatedFoeList);
        }

        /// <summary>
        /// 获取资源点列表
        /// </summary>
        public List<ClientResPointEntity> GetResourcePointsList()
        {
            // Each call builds a fresh list of converted entities, so changes to the result do not
            // touch the data center list.
            List<StarCraftResourceNode4Client> serverdata = dataCenter.GetStarCraftResourceNode4ClientList();
            List<ClientResPointEntity> res = new List<ClientResPointEntity>();
            for (int i = 0; i < serverdata.Count; i++)
            {
                res.Add(StarCraftUtil.ToClientResourcePointEntity(serverdata[i]));
            }
            return res;
        }

        /// <summary>
        /// 这个ID是属于我的敌人吗？
        /// </summary>
        public bool IsMyFoe(int zoneId, int playerId)
        {
            StarCraftMyInfo me = dataCenter.GetStarCraftMyInfo();
            // Both the zone id and the player id must match, so the same player id in another zone
            // is not a foe. A null my-info throws here; callers can check HasStarCraftMyInfo
            // first.
            return me.myEnemies.Find(e => e.playerId == playerId && e.zoneId == zoneId) != null;
        }

        /// <summary>
        /// 获取具体某个资源点的信息
        /// </summary>
        public ClientResPointEntity GetResourcePoint(int index)
        {
            var list = dataCenter.GetStarCraftResourceNode4ClientList();
            // The first node whose seqId equals the index is used; with no match the method
            // returns null instead of converting.
            var point = list.Find(p => p.seqId == index);
            if (point != null)
            {
                return StarCraftUtil.ToClientResourcePointEntity(point);
            }
            return null;
        }
        #endregion

        #region 生命周期
        protected override void Init()
        {
            base.Init();
            net = new StarCraftNet();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }
        #endregion

        #region 得到主要信息

        /// <summary>
        /// 获取主要信息
        /// </summary>
        public void StarCraftGetMainInfo()
        {
            net.RequestStarCraftGetMainInfo();
        }
        /// <summary>
        /// 处理-主要信息
        /// </summary>
        /// <param name="resp"></param>
        public void HandleStarCraftGetMainInfo(StarCraftGetMainInfoProtoBufResponse resp)
        {
            // Only the remaining buy count is taken from the main-info response.
            RestBuyPlunderNum = resp.leftTimes;
        }
        #endregion

        #region 增加我的敌人

        public void StarCraftAddMyEnemy(int enemyZoneId, int enemyPlayerId)
        {
            net.RequestStarCraftAddMyEnemy(enemyZoneId, enemyPlayerId);
        }

        public void HandleStarCraftAddMyEnemy(StarCraftAddMyEnemyProtoBufResponse resp)
        {
            // The foe list is not changed here; the event only asks listeners to refresh it from
            // the data center.
            UpadetMyFoeList();
            Toast.ShowTip(Localization.GetTextByKey("cheng_gong_jia_wei_chou_di"));
        }
        #endregion

        #region 移除我的敌人
        public void StarCraftRemoveMyEnemy(int enemyZoneId, int enemyPlayerId)
        {
            net.RequestStarCraftRemoveMyEnemy(enemyZoneId, enemyPlayerId);
        }

        public void HandleStarCraftRemoveMyEnemy(StarCraftRemoveMyEnemyProtoBufResponse resp)
        {
            UpadetMyFoeList();
        }
        #endregion

        #region 保存抢夺或抓捕出战的机甲
        public void StarCraftSaveDefenceMechaIds(List<int> mechaIds)
        {
            net.RequestStarCraftSaveDefenceMechaIds(mechaIds);
        }


        public void HandleStarCraftSaveDefenceMechaIds(StarCraftSaveDefenceMechaIdsProtoBufResponse resp)
        {
        }
        #endregion

        #region 采集资源

        /// <summary>
        /// 采集
        /// </summary>
        /// <param name="seqId">资源点ID</param>
        /// <param name="isLuckyCollection">金字能否采集?1是可以采集, 0是否</param>
        public void StarCraftGatherResource(int seqId, bool isLuckyCollection)
        {
            net.RequestStarCraftGatherResource(seqId, isLuckyCollection);
        }


        public void HandleStarCraftGatherResource(StarCraftGatherResourceProtoBufResponse resp)
        {
            // The request is echoed back in orgReqObj. A lucky flag of 0 shows a plain toast with
            // the quartz gained. Any other value shows the reward window with the amount and the
            // multiplier rate.
            if (resp.orgReqObj.isLuckly == 0)
            {
                Toast.ShowTip(Localization.GetTextFormatEx("gong_xi_nin_huo_de_tai_jing", resp.getRutilatedQuartz));
            }
            else
            {
                CaltariaWinManager.Show<RewardToastWindow>(new RewardToastWindow.Data
                {
                    count = resp.getRutilatedQuartz,
                    currencyType = CurrencyType.StarcraftPoint,
                    description = Localization.GetTextFormatEx("gong_xi_huo_de_bei_jiang_li", resp.rate),
                });
            }

            // The red-point notification is sent after both branches, so badge listeners refresh
            // after every gather.
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
        }

        #endregion

        #region 购买抢夺次数

        public void StarCraftBuyPlunderNum()
        {
            net.RequestStarCraftBuyPlunderNum();
        }



        public void HandleStarCraftBuyPlunderNum(StarCraftBuyPlunderNumProtoBufResponse resp)
        {
            // The event goes out before the toast, and RestBuyPlunderNum is not changed here.
            CaltariaUnityEventManager.Send(StarCraftEvents.OnBuyPlunderNumFeedback);
            Toast.ShowTip(Localization.GetTextByKey("cheng_gong_gou_mai_ci_lue_duo_ci_shu"));
        }
        #endregion

        #region 检查抓捕玩家

        public void StarCraftCheckCapturePlayer(int captureZoneId, int capturePlayerId, int seqId)
        {
            net.RequestStarCraftCheckCapturePlayer(captureZoneId, capturePlayerId, seqId);
        }


        public void HandleStarCraftCheckCapturePlayer(StarCraftCheckCapturePlayerProtoBufResponse resp)
        {
            // The capture check copies seqId into index. The plunder check below sends the same
            // event without setting index, so listeners of the shared event cannot rely on index
            // for plunder.
            var param = new StarCraftEvents.OnAcceptedRequestFightData();
            param.zoneId = resp.orgReqObj.captureZoneId;
            param.playerId = resp.orgReqObj.capturePlayerId;
            param.index = resp.orgReqObj.seqId;
            CaltariaUnityEventManager.Send<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, param);
        }

        /// <summary>
        /// 抢夺某个玩家
        /// </summary>
        /// <param name="plunderZoneId">Plunder zone identifier.</param>
        /// <param name="plunderPlayerId">Plunder player identifier.</param>
        public void StarCraftCheckPlunderPlayer(int plunderZoneId, int plunderPlayerId)
        {
            net.RequestStarCraftCheckPlunderPlayer(plunderZoneId, plunderPlayerId);
        }

        /// <summary>
        /// 处理抢夺某个玩家
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleStarCraftCheckPlunderPlayer(StarCraftCheckPlunderPlayerProtoBufResponse resp)
        {
            // The target ids come from the echoed request, not from the response body.
            StarCraftEvents.OnAcceptedRequestFightData param = new StarCraftEvents.OnAcceptedRequestFightData();
            param.zoneId = resp.orgReqObj.plunderZoneId;
            param.playerId = resp.orgReqObj.plunderPlayerId;
            CaltariaUnityEventManager.Send<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, param);
        }
        #endregion

        #region 上传抓捕战报

        /// <summary>
        /// 上传抓捕战报
        /// </summary>
        /// <param name="report">Report.</param>
        public void StarCraftCaptureFightReport(StarCraftCaptureReport report)
        {
            net.RequestStarCraftCaptureFightReport(report);
        }

        /// <summary>
        /// 处理上传抓捕战报的回包
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleStarCraftCaptureFightReport(StarCraftCaptureFightReportProtoBufResponse resp)
        {
            //服务器处理的参数要求，成功是1
            if (resp.fightStatus == 1)
            {
                // A fightStatus of 1 means a win and opens the win window with medals and quartz.
                // Only the capture report passes the hide-rank flag. Any other status opens the
                // fail window with just the rank change.
                CaltariaWinManager.Show<StarCraftWonWindow>(new StarCraftWonWindow.Data
                {
                    medal = resp.getRank,
                    rutile = resp.getRutilatedQuartz,
                    isHideMetal = resp.hideRank
                });
            }
            else
            {
                CaltariaWinManager.Show<StarCraftFailWindow>(resp.getRank);
            }
        }

        public void HandleStarCraftCaptureFightReportTimeout()
        {
            // A timed-out report opens the timeout dialog with no data; no result window is shown.
            CaltariaWinManager.Show<PkTimeOutDialog>(null);
        }

        public void StarCraftPlunderFightReport(StarCraftPlunderReport report)
        {
            net.RequestStarCraftPlunderFightReport(report);
        }

        public void HandleStarCraftPlunderFightReport(StarCraftPlunderFightReportProtoBufResponse resp)
        {
            //服务器处理的参数要求，成功是1
            if (resp.fightStatus == 1)
            {
                // Unlike the capture report, isHideMetal is left unset here.
                CaltariaWinManager.Show<StarCraftWonWindow>(new StarCraftWonWindow.Data
                {
                    medal = resp.getRank,
                    rutile = resp.getRutilatedQuartz
                });
            }
            else
            {
                CaltariaWinManager.Show<StarCraftFailWindow>(resp.getRank);
            }
        }

        public void HandleStarCraftPlunderFightReportTimeout()
        {
            CaltariaWinManager.Show<PkTimeOutDialog>(null);
        }

        #endregion

        #region 抓捕开始战斗

        /// <summary>
        /// 开始抓捕战斗
        /// </summary>
        public void StarCraftCaptureStartFight(int captureZoneId, int capturePlayerId, List<int> mechaIds, int seqId)
        {

            // The request is sent only from inside the callback, so the start-fight request goes
            // out only if the pre-fight check calls it.
            CommonFightUtil.CheckBeforeEnterFight(() =>
            {
                net.RequestStarCraftCaptureStartFight(captureZoneId, capturePlayerId, mechaIds, seqId);
            });
            
        }

        public void HandleStarCraftCaptureStartFight(StarCraftCaptureStartFightProtoBufResponse resp)
        {
            ClientFightEntity fightEntity = new ClientFightEntity();
            fightEntity.attackMechaIds = resp.attackMechaIds;
            fightEntity.mapId = resp.enterFightData.mapId;
            fightEntity.attackerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
            fightEntity.defenceMechaIds = resp.defenceMechaIds;
            fightEntity.fightTime = resp.enterFightData.fightTime;
            fightEntity.validateCode = resp.validateCode;
            fightEntity.meatZoneId = resp.captureZoneId;
            fightEntity.meatPlayerId = resp.capturePlayerId;
            fightEntity.seqId = resp.seqId;
            fightEntity.enterFightData = resp.enterFightData;


            // The scene parameters come from the response through OnAwake on a new fight object,
            // then the game manager switches to the PK scene.
            var fight = new StarcraftCaptureFightClass();
            var param = fight.OnAwake(resp);
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene(param);
        }
        #endregion

        #region 抢夺开始战斗

        /// <summary>
        /// 开始抢夺战斗
        /// </summary>
        /// <param name="plunderPlayerId">Plunder player identifier.</param>
        public void StarCraftPlunderStartFight(int plunderZoneId, int plunderPlayerId, List<int> mechaIds)
        {
            // This uses the same pre-fight gate as capture; the plunder request has no resource
            // point seqId.
            CommonFightUtil.CheckBeforeEnterFight(() =>
            {
                net.RequestStarCraftPlunderStartFight(plunderZoneId, plunderPlayerId, mechaIds);
            });
          
        }

        public void HandleStarCraftPlunderStartFight(StarCraftPlunderStartFightProtoBufResponse resp)
        {
            ClientFightEntity fightEntity = new ClientFightEntity();
            fightEntity.attackMechaIds = resp.attackMechaIds;
            // The plunder response carries mapId and fightTime at top level, while the capture
            // handler reads them from enterFightData.
            fightEntity.mapId = resp.mapId;
            fightEntity.attackerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
            fightEntity.defenceMechaIds = resp.defenceMechaIds;
            fightEntity.fightTime = resp.fightTime;
            fightEntity.validateCode = resp.validateCode;
            fightEntity.meatZoneId = resp.plunderZoneId;
            fightEntity.meatPlayerId = resp.plunderPlayerId;
            fightEntity.enterFightData = resp.enterFightData;

            var fight = new StarcraftPlunderFightClass();
            var param = fight.OnAwake(resp);
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene(param);
        }
        #endregion

        #region 搜索抢夺的对手

        /// <summary>
        /// 搜索抢夺对手
        /// </summary>
        public void StarCraftPlunderSearchPlayer()
        {
            // true asks the server for a new search, while the init retrieval below passes false.
            net.RequestStarCraftPlunderSearchPlayer(true);
        }

        /// <summary>
        /// 初始化获取抢夺的目标请求
        /// </summary>
        public void StarCraftPlunderRetrieveInitSearchPlayer()
        {
            net.RequestStarCraftPlunderSearchPlayer(false);
        }


        public void HandleStarCraftPlunderSearchPlayer(StarCraftPlunderSearchPlayerProtoBufResponse resp)
        {
            // Only a flag value of exactly 1 counts as a fresh set of opponents.
            MatchNewPlunderPlayers = resp.matchNewPlunderPlayers == 1;
            // The opponent list is read from the data center after the response and sent to
            // listeners as converted resource point entities.
            CaltariaUnityEventManager.Send<List<ClientResPointEntity>>(StarCraftEvents.OnRetrievedPlunderPlayers, StarCraftUtil.ToClientResourcePointEntity(dataCenter.GetPlunderPlayer4ClientList()));
        }
        #endregion

        #region 更换抢夺的玩家

        /// <summary>
        /// 更换抢夺的玩家
        /// </summary>
        /// <param name="enemyZoneId">Enemy zone identifier.</param>
        /// <param name="enemyPlayerId">Enemy player identifier.</param>
        public void StarCraftPlunderChangePlayer(int enemyZoneId, int enemyPlayerId)
        {
            net.RequestStarCraftPlunderChangePlayer(enemyZoneId, enemyPlayerId);
        }

        public void HandleStarCraftPlunderChangePlayer(StarCraftPlunderChangePlayerProtoBufResponse resp)
        {
            // The changed player from the response is sent first. Listeners get it before the
            // refreshed list, which arrives later through HandleStarCraftPlunderSearchPlayer.
            CaltariaUnityEventManager.Send(StarCraftEvents.OnChangedPlunderPlayer, resp.changePlayer);

            Toast.ShowTip(Localization.GetTextByKey("geng_huan_dui_shou_cheng_gong"));

            // A non-search retrieval (false) is sent after the change to reload the opponent list.
            StarCraftPlunderRetrieveInitSearchPlayer();
        }
        #endregion

        #region 资源点解锁
        /// <summary>
        /// 资源点解锁
        /// </summary>
        public void StarCraftResourceUnlock(int seqId)
        {
            net.RequestStarCraftResourceUnlock(seqId);
        }


        public void HandleStarCraftResourceUnlock(StarCraftResourceUnlockProtoBufResponse resp)
        {
        }
        #endregion

        #region 资源点详情

        /// <summary>
        /// 资源点详情
        /// </summary>
        /// <param name="seqId">Seq identifier.</param>
        public void StarCraftResourceDetail(int seqId)
        {
            net.RequestStarCraftResourceDetail(seqId);
        }

        public void HandleStarCraftResourceDetail(StarCraftResourceDetailProtoBufResponse resp)
        {
        }
        #endregion

        #region 换人抓捕

        /// <summary>
        /// 换人抓捕
        /// </summary>
        /// <param name="seqId">Seq identifier.</param>
        public void StarCraftResourceChangePlayer(int seqId)
        {
            net.RequestStarCraftResourceChangePlayer(seqId);
        }

        public void HandleStarCraftResourceChangePlayer(StarCraftResourceChangePlayerProtoBufResponse resp)
        {
            // The resource node is looked up by the seqId echoed in the request, so the event
            // carries that point's converted state from the data center.
            CaltariaUnityEventManager.Send(StarCraftEvents.OnChangedCapturePlayer, StarCraftUtil.ToClientResourcePointEntity(dataCenter.GetStarCraftResourceNode4ClientBySeq(resp.orgReqObj.seqId)));
            Toast.ShowTip(Localization.GetTextByKey("geng_huan_dui_shou_cheng_gong"));
        }
        #endregion

        #region 读取抓捕日志
        public void StarCraftReadDefenceLog()
        {
            net.RequestStarCraftReadDefenceLog();
        }

        public void HandleStarCraftReadDefenceLog(StarCraftReadDefenceLogProtoBufResponse resp)
        {
        }
        #endregion

        #region 我的详情，包括机甲ID，战斗荣誉，敌人 (除了动态读取的)
        /// <summary>
        /// 是否有我的战斗信息 
        /// </summary>
        public bool HasStarCraftMyInfo()
        {
            StarCraftMyInfo returnInfo = dataCenter.GetStarCraftMyInfo();
            // A null info means the data center holds no my-info yet; the getters below throw in
            // that case.
            return returnInfo != null;
        }

        /// <summary>
        /// 原生数据
        /// </summary>
        public StarCraftMyInfo GetStarCraftMyInfo()
        {
            return dataCenter.GetStarCraftMyInfo();
        }

        /// <summary>
        /// 占领过的资源点敌人列表
        /// </summary>
        public List<StarCraftPlayerEntity> GetMyEnemies()
        {
            StarCraftMyInfo returnInfo = dataCenter.GetStarCraftMyInfo();
            // This returns the data center's list object itself, not a converted or filtered copy.
            return returnInfo.myEnemies;
        }

        /// <summary>
        /// 防守日志，别人抓我
        /// </summary>
        public List<StarCraftFightLogEntity> GetDefenceLogs()
        {
            StarCraftMyInfo returnInfo = dataCenter.GetStarCraftMyInfo();
            return returnInfo.defenceLogs;
        }

        /// <summary>
        /// 攻战日志，我抓别人
        /// </summary>
        public List<StarCraftFightLogEntity> GetAttackLogs()
        {
            StarCraftMyInfo returnInfo = dataCenter.GetStarCraftMyInfo();
            return returnInfo.attackLogs;
        }

        public List<int> GetAttackMechaIds()
        {
            StarCraftMyInfo returnInfo = dataCenter.GetStarCraftMyInfo();
            return returnInfo.attackMechaIds;
        }

        public List<int> GetDefenceMechaIds()
        {
            StarCraftMyInfo returnInfo = dataCenter.GetStarCraftMyInfo();
            return returnInfo.defenceMechaIds;
        }
        #endregion

        #region 每日信息，搜索次数，已经抢夺次数 (除了动态读取的)

        /// <summary>
        /// 是否有我的信息，有时候会忘记获取的
        /// </summary>
        public bool HasStarCraftMyDailyInfo()
        {
            StarCraftMyDailyInfo returnInfo = dataCenter.GetStarCraftMyDailyInfo();
            // Check this before the daily getters, which read fields of the daily info without a
            // null check.
            return returnInfo != null;
        }

        /// <summary>
        /// 每日抢夺总次数
        /// </summary>
        public int GetDailyTotalPlunderNum()
        {
            StarCraftMyDailyInfo returnInfo = dataCenter.GetStarCraftMyDailyInfo();
            return returnInfo.totalPlunderNum;
        }

        /// <summary>
        /// 已经抢夺次数
        /// </summary>
        public int GetDailyUsePlunderNum()
        {
            StarCraftMyDailyInfo returnInfo = dataCenter.GetStarCraftMyDailyInfo();
            return returnInfo.usePlunderNum;
        }

        /// <summary>
        /// 搜索对手的耗费
        /// </summary>
        public KeyValuePair<CurrencyType, long> GetDailySearchCost()
        {
            StarCraftMyDailyInfo returnInfo = dataCenter.GetStarCraftMyDailyInfo();
            // The price row id is the count of searches already made plus one. With searchNum 2,
            // row id 3 is used.
            var nextSearchTimes = returnInfo.searchNum + 1;
            TstarcraftReplaceprice4Proto csv = TstarcraftReplaceprice4ProtoArrayCsvHelper.GetById(nextSearchTimes);
            if (csv != null)
                return new KeyValuePair<CurrencyType, long>((CurrencyType)csv.plunderCurrencyType, csv.plunderReplaceCost);
            // Past the last configured id the final row is reused, so the price stays at the last
            // tier. An empty table throws here.
            var list = TstarcraftReplaceprice4ProtoArrayCsvHelper.GetList();
            csv = list[list.Count - 1];
            return new KeyValuePair<CurrencyType, long>((CurrencyType)csv.plunderCurrencyType, csv.plunderReplaceCost);
        }


        /// <summary>
        /// 替换一次抓捕的价格
        /// </summary>
        public KeyValuePair<CurrencyType, long> GetChangeResourcePlunderCost()
        {
            StarCraftMyDailyInfo returnInfo = dataCenter.GetStarCraftMyDailyInfo();
            // This uses the same price table as the search cost, keyed by changeNum + 1. It reads
            // the resource-change currency and cost columns instead of the plunder ones.
            var nextSearchTimes = returnInfo.changeNum + 1;
            TstarcraftReplaceprice4Proto csv = TstarcraftReplaceprice4ProtoArrayCsvHelper.GetById(nextSearchTimes);
            if (csv != null)
                return new KeyValuePair<CurrencyType, long>((CurrencyType)csv.resourcesCurrencyType, csv.resourcesReplaceCost);
            var list = TstarcraftReplaceprice4ProtoArrayCsvHelper.GetList();
            csv = list[list.Count - 1];
            return new KeyValuePair<CurrencyType, long>((CurrencyType)csv.resourcesCurrencyType, csv.resourcesReplaceCost);
        }

        #endregion

    }
}
