/*
 * Client-side controller for the ranking-season mode. Public request methods forward to a
 * RankingSeasonNet created in Init. The matching Handle methods store server replies in the
 * ranking-season data center and raise named UI events. The 4CallBack variants wrap a request so
 * that, when its reply arrives, the shared Handle method runs first, then a private Custom hook,
 * then the caller's callback, so stored state is updated before any caller sees the response. The
 * rest of the class builds fight-entry data from the stored match result, packs a fight report for
 * upload, orders mechas for selection through a per-id deep-clone cache, and derives red-point and
 * availability flags from cached season info and the season start and end times.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using Telderix.Common;
using Telderix.Net;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using ProtoBuf;
using Telderix.NewPk.Core;
using Telderix.FeatureGate;
using net.telderix.utils;

namespace Telderix.UI
{
    public class RankingSeasonManager : GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>
    {
        /// <summary>
        /// One day in milliseconds: 24 × 60 × 60 × 1000 = 86,400,000. The L suffix makes the whole
        /// product a long.
        /// </summary>
        private const long TotalMilliSeconds = 24L * 60 * 60 * 1000;
        /// <summary>
        /// Assigned in Init and dereferenced by every request method, so a request made before Init
        /// would hit a null reference.
        /// </summary>
        private RankingSeasonNet net;
        /// <summary>
        /// Season window in milliseconds, written only by HandleRankingSeasonGetRankingSeasonInfo.
        /// IsRankingSeasonAvailable reads 0 as not yet fetched, because that is the field default,
        /// and -1 as not open.
        /// </summary>
        private long startMilliSecond;
        private long endMilliSecond;
        /// <summary>
        /// Deep copies of each mecha's initial info, keyed by mecha id. GetAllSortedMechaInfos
        /// fills it lazily and GetMechaInfoById reads it. Entries are never removed here, so the
        /// same clone is handed out on every later call and edits made to it persist for the
        /// manager's lifetime.
        /// </summary>
        private Dictionary<int, MechaInfo> mechaCloneCache = new Dictionary<int, MechaInfo>();

        /// <summary>
        /// Fetched from DataCenterManager on every access rather than stored in a field, so each
        /// use gets whatever instance the manager currently returns.
        /// </summary>
        private RankingSeasonDataCenter dataCenter
        {
            get
            {
                return DataCenterManager.Instance.GetRankingSeasonDataCenter();
            }
        }

        /// <summary>
        /// Runs the base singleton setup first, then creates the network wrapper that all requests
        /// go through.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            net = new RankingSeasonNet();
        }

        public void RankingSeasonGetRankingSeasonInfo()
        {
            net.RequestRankingSeasonGetRankingSeasonInfo();
        }
        /// <summary>
        /// Stores both times without any check, so server values of 0 or -1 reach
        /// IsRankingSeasonAvailable unchanged.
        /// </summary>
        public void HandleRankingSeasonGetRankingSeasonInfo(RankingSeasonGetRankingSeasonInfoProtoBufResponse resp)
        {
            startMilliSecond = resp.startTime;
            endMilliSecond = resp.endTime;
        }

        /// <summary>
        /// Both bounds go to the server as given; no range or order check happens here.
        /// </summary>
        public void RankingSeasonGetRankingList(int downRank, int upRank)
        {
            net.RequestRankingSeasonGetRankingList(downRank, upRank);
        }
        /// <summary>
        /// Replaces the cached dan ranking and the player's own entry before raising
        /// OnGetRankingList, so listeners reading GetDanRankInfo in response to the event already
        /// see the new data.
        /// </summary>
        public void HandleRankingSeasonGetRankingList(RankingSeasonGetRankingListProtoBufResponse resp)
        {
			dataCenter.SetDanRankInfo(resp.rankList, resp.selfRank);
			CaltariaUnityEventManager.Send("OnGetRankingList");
        }

        public void RankingSeasonGetWorldRankingList()
        {
            net.RequestRankingSeasonGetWorldRankingList();
        }
        public void HandleRankingSeasonGetWorldRankingList(RankingSeasonGetWorldRankingListProtoBufResponse resp)
        {
			// Same order as the dan list: the data is stored first, then OnGetWangZheList is
			// raised, so GetWangZheRankInfo is current for listeners.
			dataCenter.SetWangZheRankInfo(resp.rankList, resp.selfRank);
			CaltariaUnityEventManager.Send("OnGetWangZheList");
        }

        public void RankingSeasonGetDailyRankingList()
        {
            net.RequestRankingSeasonGetDailyRankingList();
        }
        public void HandleRankingSeasonGetDailyRankingList(RankingSeasonGetDailyRankingListProtoBufResponse resp)
        {
			// Stores the daily list and own entry before OnGetDailyRankList, so GetDailyRankInfo
			// is current when listeners run.
			dataCenter.SetDailyRankInfo(resp.rankList, resp.selfRank);
			CaltariaUnityEventManager.Send("OnGetDailyRankList");
        }

        public void RankingSeasonStartMatch(List<int> mechaIds)
        {
            // The request is sent only from inside the callback given to
            // CommonFightUtil.CheckBeforeEnterFight, so whether and when it goes out depends on
            // that check. The lambda captures the mechaIds list by reference, so its contents at
            // the moment the callback runs are what gets sent.
            CommonFightUtil.CheckBeforeEnterFight(
                () =>
                {
                    net.RequestRankingSeasonStartMatch(mechaIds);
                });
        }
        public void HandleRankingSeasonStartMatch(RankingSeasonStartMatchProtoBufResponse resp)
        {
            // A missing errInfo counts the same as errCode 0, meaning success. Any other code
            // leaves the match status unchanged and raises no event.
            if (resp.errInfo == null || resp.errInfo.errCode == 0)
            {
				dataCenter.SetMatchStatus(true);
				CaltariaUnityEventManager.Send("OnMatchSuccess");
            }
        }

        public void RankingSeasonCancelMatch()
        {
            net.RequestRankingSeasonCancelMatch();
        }
        public void HandleRankingSeasonCancelMatch(RankingSeasonCancelMatchProtoBufResponse resp)
        {
            // Only a successful cancel clears the match status; after a failed cancel the status
            // stays as set by the last successful start.
            if (resp.errInfo == null || resp.errInfo.errCode == 0)
            {
				dataCenter.SetMatchStatus(false);
            }
        }

        public void HandleRankingSeasonReportPkResult(RankingSeasonReportPkResultProtoBufResponse resp)
        {
            
        }

		public void RankingSeasonPickUpDanReward(int rewardId)
		{
			net.RequestRankingSeasonPickUpDanReward(rewardId);
		}
		public void HandleRankingSeasonPickUpDanReward(RankingSeasonPickUpDanRewardProtoBufResponse resp)
		{
			
		}

		public void RankingSeasonPickUpDailyReward(int rewardNum)
		{
			net.RequestRankingSeasonPickUpDailyReward(rewardNum);
		}
		public void HandleRankingSeasonPickUpDailyReward(RankingSeasonPickUpDailyRewardProtoBufResponse resp)
		{
			
		}
        
		public void RankingSeasonPickUpSeasonReward()
		{
			net.RequestRankingSeasonPickUpSeasonReward();
		}
		public void HandleRankingSeasonPickUpSeasonReward(RankingSeasonPickUpSeasonRewardProtoBufResponse resp)
		{
			
		}

        //以下接口为基于回调的同步化的重载

        /// <summary>
        /// GetRankingSeasonInfo同步协议
        /// </summary>
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonGetRankingSeasonInfo4CallBack(Action<RankingSeasonGetRankingSeasonInfoProtoBufResponse> callBack)
        {
            // The wrapper fixes the order: the shared handler updates stored state, the private
            // hook runs next, and callBack runs last, so the callback can read the updated values.
            // A null callBack is allowed and simply skipped.
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonGetRankingSeasonInfoProtoBufResponse resp =  response as RankingSeasonGetRankingSeasonInfoProtoBufResponse;
                HandleRankingSeasonGetRankingSeasonInfo(resp);
                CustomHandleRankingSeasonGetRankingSeasonInfo(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // Only the wrapping delegate is handed to the network layer; the caller's callBack is
            // reached solely through it.
            net.RequestRankingSeasonGetRankingSeasonInfo4CallBack(netCallBack);
        }
        private void CustomHandleRankingSeasonGetRankingSeasonInfo(RankingSeasonGetRankingSeasonInfoProtoBufResponse resp)
        {

        }

        /// <summary>
        /// GetRankingList同步协议
        /// </summary>
        /// <param name="downRank">排名大于ｘ的排行榜</param>
        /// <param name="upRank">排名小于ｘ的排行榜</param> 
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonGetRankingList4CallBack(int downRank, int upRank, Action<RankingSeasonGetRankingListProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonGetRankingListProtoBufResponse resp =  response as RankingSeasonGetRankingListProtoBufResponse;
                // Going through HandleRankingSeasonGetRankingList means the cached list is
                // replaced and OnGetRankingList fires before the caller's callback runs.
                HandleRankingSeasonGetRankingList(resp);
                CustomHandleRankingSeasonGetRankingList(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // The rank bounds are passed through unchanged, exactly as in the non-callback
            // request.
            net.RequestRankingSeasonGetRankingList4CallBack(downRank, upRank, netCallBack);
        }
        private void CustomHandleRankingSeasonGetRankingList(RankingSeasonGetRankingListProtoBufResponse resp)
        {

        }

        /// <summary>
        /// GetWorldRankingList同步协议
        /// </summary>
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonGetWorldRankingList4CallBack(Action<RankingSeasonGetWorldRankingListProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonGetWorldRankingListProtoBufResponse resp =  response as RankingSeasonGetWorldRankingListProtoBufResponse;
                // The shared handler stores the list and raises OnGetWangZheList before callBack
                // runs.
                HandleRankingSeasonGetWorldRankingList(resp);
                CustomHandleRankingSeasonGetWorldRankingList(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            net.RequestRankingSeasonGetWorldRankingList4CallBack(netCallBack);
        }
        private void CustomHandleRankingSeasonGetWorldRankingList(RankingSeasonGetWorldRankingListProtoBufResponse resp)
        {

        }

        /// <summary>
        /// GetDailyRankingList同步协议
        /// </summary>
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonGetDailyRankingList4CallBack(Action<RankingSeasonGetDailyRankingListProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonGetDailyRankingListProtoBufResponse resp =  response as RankingSeasonGetDailyRankingListProtoBufResponse;
                // The shared handler stores the daily list and raises OnGetDailyRankList before
                // callBack runs.
                HandleRankingSeasonGetDailyRankingList(resp);
                CustomHandleRankingSeasonGetDailyRankingList(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            net.RequestRankingSeasonGetDailyRankingList4CallBack(netCallBack);
        }
        private void CustomHandleRankingSeasonGetDailyRankingList(RankingSeasonGetDailyRankingListProtoBufResponse resp)
        {

        }

        /// <summary>
        /// StartMatch同步协议
        /// </summary>
        /// <param name="mechaIds">机甲id</param> 
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonStartMatch4CallBack(List<int> mechaIds, Action<RankingSeasonStartMatchProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonStartMatchProtoBufResponse resp =  response as RankingSeasonStartMatchProtoBufResponse;
                // On success this sets the match status and fires OnMatchSuccess before callBack.
                // On a failure code callBack still runs and can inspect errInfo itself.
                HandleRankingSeasonStartMatch(resp);
                CustomHandleRankingSeasonStartMatch(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // Unlike RankingSeasonStartMatch, this overload sends at once without going through
            // CommonFightUtil.CheckBeforeEnterFight.
            net.RequestRankingSeasonStartMatch4CallBack(mechaIds, netCallBack);
        }
        private void CustomHandleRankingSeasonStartMatch(RankingSeasonStartMatchProtoBufResponse resp)
        {

        }

        /// <summary>
        /// CancelMatch同步协议
        /// </summary>
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonCancelMatch4CallBack(Action<RankingSeasonCancelMatchProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonCancelMatchProtoBufResponse resp =  response as RankingSeasonCancelMatchProtoBufResponse;
                // The match status is cleared before callBack only when errInfo is absent or its
                // code is 0.
                HandleRankingSeasonCancelMatch(resp);
                CustomHandleRankingSeasonCancelMatch(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            net.RequestRankingSeasonCancelMatch4CallBack(netCallBack);
        }
        private void CustomHandleRankingSeasonCancelMatch(RankingSeasonCancelMatchProtoBufResponse resp)
        {

        }

        /// <summary>
        /// ReportPkResult同步协议
        /// </summary>
        /// <param name="commFightReport">通用战报相关上报数据</param>
        /// <param name="rankingSeasonFightResultReprot">本玩法战报相关上报数据</param>
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonReportPkResult4CallBack(net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport, 
            net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonFightResultReprot rankingSeasonFightResultReprot, 
            Action<RankingSeasonReportPkResultProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonReportPkResultProtoBufResponse resp =  response as RankingSeasonReportPkResultProtoBufResponse;
                // The shared handler and the hook for this reply have empty bodies, so the
                // response is acted on only through callBack.
                HandleRankingSeasonReportPkResult(resp);
                CustomHandleRankingSeasonReportPkResult(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // Both report objects are sent as given; RankingSeasonReportFightResult shows how they
            // are built from a RankingSeasonReport.
            net.RequestRankingSeasonReportPkResult4CallBack(commFightReport, rankingSeasonFightResultReprot, netCallBack);
        }
        private void CustomHandleRankingSeasonReportPkResult(RankingSeasonReportPkResultProtoBufResponse resp)
        {

        }

        /// <summary>
        /// PickUpDanReward同步协议
        /// </summary>
        /// <param name="rewardId">领取的段位奖rewardId</param> 
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonPickUpDanReward4CallBack(int rewardId, Action<RankingSeasonPickUpDanRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonPickUpDanRewardProtoBufResponse resp =  response as RankingSeasonPickUpDanRewardProtoBufResponse;
                HandleRankingSeasonPickUpDanReward(resp);
                CustomHandleRankingSeasonPickUpDanReward(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // The reward id goes to the server unchanged. The shared handler and hook do nothing
            // with the reply, so claim state is not updated here.
            net.RequestRankingSeasonPickUpDanReward4CallBack(rewardId, netCallBack);
        }
        private void CustomHandleRankingSeasonPickUpDanReward(RankingSeasonPickUpDanRewardProtoBufResponse resp)
        {

        }

        /// <summary>
        /// PickUpDailyReward同步协议
        /// </summary>
        /// <param name="rewardNum">当日机甲登场次数</param> 
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonPickUpDailyReward4CallBack(int rewardNum, Action<RankingSeasonPickUpDailyRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonPickUpDailyRewardProtoBufResponse resp =  response as RankingSeasonPickUpDailyRewardProtoBufResponse;
                HandleRankingSeasonPickUpDailyReward(resp);
                CustomHandleRankingSeasonPickUpDailyReward(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // rewardNum goes to the server unchanged; any result has to be read from the response
            // in callBack.
            net.RequestRankingSeasonPickUpDailyReward4CallBack(rewardNum, netCallBack);
        }
        private void CustomHandleRankingSeasonPickUpDailyReward(RankingSeasonPickUpDailyRewardProtoBufResponse resp)
        {

        }

        /// <summary>
        /// PickUpSeasonReward同步协议
        /// </summary>
        /// <param name="callBack">回调函数</param>
        public void RankingSeasonPickUpSeasonReward4CallBack(Action<RankingSeasonPickUpSeasonRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> netCallBack = delegate (IExtensible response)
            {
                RankingSeasonPickUpSeasonRewardProtoBufResponse resp =  response as RankingSeasonPickUpSeasonRewardProtoBufResponse;
                HandleRankingSeasonPickUpSeasonReward(resp);
                CustomHandleRankingSeasonPickUpSeasonReward(resp);
                
                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            // Takes no arguments; the reply is handed only to callBack.
            net.RequestRankingSeasonPickUpSeasonReward4CallBack(netCallBack);
        }
        private void CustomHandleRankingSeasonPickUpSeasonReward(RankingSeasonPickUpSeasonRewardProtoBufResponse resp)
        {

        }

        /// <summary>
        /// 匹配到对手，进入战斗场景
        /// </summary>
        public void RankingSeasonStartFight()
        {
            // Reads whatever match result the data center currently holds. If it is null, an error
            // is logged and nothing else happens, so the fight scene is never entered without
            // match data.
            DataNotifyRankingSeasonMatchResultChanged match = GetMatchResult();
            if (match != null)
            {
                // Only enterFightData and teamId are carried over from the match notification into
                // the fight data.
                RankingSeasonFightClass.RankingSeasonFightData data = new RankingSeasonFightClass.RankingSeasonFightData();
                data.enterFightData = match.enterFightData;
                data.teamId = match.teamId;
                RankingSeasonFightClass sceneClass = new RankingSeasonFightClass();
                // OnAwake is called directly on a fresh instance to turn the fight data into the
                // show parameters that are handed to EnterPKScene.
                var pKPKMainLogicSceneShowParam = sceneClass.OnAwake(data);
                GecaoshoulieGameManager.Instance.EnterPKScene(pKPKMainLogicSceneShowParam);
            }
            else
            {
                UnityEngine.Debug.LogError("匹配的DataNotifyRankingSeasonMatchResultChanged为空");
            }
        }

        /// <summary>
        /// 排位赛战斗结算（战报&我方被击败明细信息）
        /// </summary>
        /// <param name="report"></param>
        public void RankingSeasonReportFightResult(RankingSeasonReport report)
        {
            // Splits one RankingSeasonReport into the two upload messages. The common part holds
            // fight type, ticket number, map and dps info; the mode-specific part holds per-mecha
            // values for both sides.
            CommFightReport commFightReport = new CommFightReport();
            commFightReport.fightType = report.fightType;
            commFightReport.pkTicketNo = report.pkFightNo;
            commFightReport.mapId = report.mapId;
            commFightReport.dpsInfo = report.dpsInfo;

            RankingSeasonFightResultReprot rankingSeasonFightResultReprot = new RankingSeasonFightResultReprot();
            rankingSeasonFightResultReprot.teamId = report.teamId;
            // List fields are filled with AddRange onto each message's own lists. The attack and
            // skill damage fields are assigned directly instead, so those two take the report's
            // values as a whole. Each my* field has a vs* counterpart filled the same way from the
            // opponent's data.
            rankingSeasonFightResultReprot.myMechaIdHp.AddRange(report.myMechaIdHPMap);
            rankingSeasonFightResultReprot.myMechaIdDamage.AddRange(report.myMechaIdDamageMap);
            rankingSeasonFightResultReprot.myDamageAttack = report.myMechaIdAttackInjValue;
            rankingSeasonFightResultReprot.myDamageSkill = report.myMechaIdSkillInjValue;
            rankingSeasonFightResultReprot.myDamageTrap.AddRange(report.myMechaIdTrapInjMap);
            rankingSeasonFightResultReprot.myPickBuff.AddRange(report.myMechaIdBuffMap);
            rankingSeasonFightResultReprot.myPickEnergy.AddRange(report.myMechaIdEnergyMap);
            rankingSeasonFightResultReprot.vsMechaIdHp.AddRange(report.vsMechaIdHPMap);
            rankingSeasonFightResultReprot.vsMechaIdDamage.AddRange(report.vsMechaIdDamageMap);
            rankingSeasonFightResultReprot.vsDamageAttack = report.vsMechaIdAttackInjMap;
            rankingSeasonFightResultReprot.vsDamageSkill = report.vsMechaIdSkillInjMap;
            rankingSeasonFightResultReprot.vsDamageTrap.AddRange(report.vsMechaIdTrapInjMap);
            rankingSeasonFightResultReprot.vsPickBuff.AddRange(report.vsMechaIdBuffMap);
            rankingSeasonFightResultReprot.vsPickEnergy.AddRange(report.vsMechaIdEnergyMap);
            // Sent without a callback; nothing in this method waits for or inspects the server's
            // reply.
            net.RequestRankingSeasonReportPkResult(commFightReport, rankingSeasonFightResultReprot);
        }

        public PlayerRankingSeasonInfo GetPlayerSeasonInfo()
        {
			return dataCenter.GetPlayerRankingSeasonInfo();
        }

        public DailyRankingSeasonInfo GetDailySeasonInfo()
        {
			return dataCenter.GetDailyRankingSeasonInfo();
        }

        public WorldRankingSeasonInfo GetWorldSeasonInfo()
        {
			return dataCenter.GetWorldRankingSeasonInfo();
        }

        public DataNotifyRankingSeasonFightReportChanged GetFightReport()
        {
			return dataCenter.GetFightReport();
        }

        public DataNotifyRankingSeasonMatchResultChanged GetMatchResult()
        {
			return dataCenter.GetMatchResult();
        }

		/// <summary>
		/// The list and the player's own entry come back together through out parameters; both are
		/// filled by the data center.
		/// </summary>
		public void GetDanRankInfo(out List<RankingSeasonPlayerRankInfo> list, out RankingSeasonPlayerRankInfo info)
		{
			dataCenter.GetDanRankInfo(out list, out info);
		}

		public void GetWangZheRankInfo(out List<RankingSeasonPlayerRankInfo> list, out RankingSeasonPlayerRankInfo info)
		{
			dataCenter.GetWangZheRankInfo(out list, out info);
		}

		public void GetDailyRankInfo(out List<RankingSeasonPlayerRankInfo> list, out RankingSeasonPlayerRankInfo info)
		{
			dataCenter.GetDailyRankInfo(out list, out info);
		}

		/// <summary>
		/// 从回调中获取是否升段，以及获取新段位奖励
		/// </summary>
		/// <param name="newDan"></param>
		/// <param name="isUpgrade"></param>
		public void GetNewDan(out TrankinggameDanreward4Proto newDan, out bool isUpgrade)
		{
			// The sign of the data center's change value selects the case. A positive value means
			// an upgrade, a negative value means a change that is not an upgrade, and 0 yields a
			// null dan and false.
			int res = dataCenter.GetIfRankDanChanged();
			if (res != 0)
			{
				// The dan is looked up from the current score in rank. For example, a change value
				// of -1 still returns the dan matching the current score, but with isUpgrade
				// false.
				int score = GetPlayerSeasonInfo().rank;
				newDan = RankingSeasonUtil.GetDanRewardProtoByScore(score);
				isUpgrade = res > 0;
			}
			else
			{
				newDan = null;
				isUpgrade = false;
			}
		}

        /// <summary>
        /// 已解锁机甲按照排序显示
        /// 1.按照固定机甲显示（每日开放机甲）
        /// 2.剩余未开放机甲根据整备配置里面的selectable配置显示和排序
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetAllSortedMechaInfos()
        {
            // The result lists today's free mechas first, in server order, followed by the
            // remaining active, selectable mechas sorted by SortMecha.
            List<MechaInfo> retList = new List<MechaInfo>();
            //1.
            List<int> todayMecha = GetDailySeasonInfo().todayFreeMechaId;
            // Today's free mechas are added whether or not the player has activated them, each
            // taken from the clone cache.
            for (int i = 0; i < todayMecha.Count; i++)
            {
                int mechaId = todayMecha[i];
                MechaInfo mechaInfo;
                if (mechaCloneCache.ContainsKey(mechaId))
                {
                    mechaInfo = mechaCloneCache[mechaId];
                }
                else
                {
                    // Clones the initial info on first use and caches the clone, so later calls
                    // and GetMechaInfoById return the same instance.
                    MechaInfo orignInfo = HeroGrowManager.Instance.GetInitMechaInfo(mechaId);
                    mechaInfo = Serializer.DeepClone(orignInfo);
                    mechaCloneCache.Add(mechaId, mechaInfo);
                }
                retList.Add(mechaInfo);
            }

            //2.
            List<TrankinggamePlayerattribute4Proto> selectableConfigs = RankingSeasonUtil.GetAvailableMechas();
            List<MechaInfo> otherMechas = new List<MechaInfo>();
            List<MechaInfo> allMechas = HeroGrowManager.Instance.GetAllMechaInfos();
            for (int i = 0; i < allMechas.Count; i++)
            {
                MechaInfo myMecha = allMechas[i];
                // Skips ids already taken from today's free list, so a free mecha is not added a
                // second time in this pass.
                if (!todayMecha.Contains(myMecha.mechaId))
                {
                    if (HeroGrowManager.Instance.IsActiveMecha(myMecha.mechaId))
                    {
                        //未开放且已解锁
                        TrankinggamePlayerattribute4Proto config = selectableConfigs.Find(tmp =>
                        {
                            return tmp.id == myMecha.mechaId;
                        });
                        if (config != null && config.isSelectable == 1)
                        {
                            int mechaId = myMecha.mechaId;
                            MechaInfo mechaInfo;
                            if (mechaCloneCache.ContainsKey(mechaId))
                            {
                                mechaInfo = mechaCloneCache[mechaId];
                            }
                            else
                            {
                                MechaInfo orignInfo = HeroGrowManager.Instance.GetInitMechaInfo(mechaId);
                                mechaInfo = Serializer.DeepClone(orignInfo);
                                mechaCloneCache.Add(mechaId, mechaInfo);
                            }

                            otherMechas.Add(mechaInfo);
                        }
                    }
                }
            }
            // Only the second group is sorted; the free mechas keep the order of todayFreeMechaId.
            otherMechas.Sort(SortMecha);

            retList.AddRange(otherMechas);
            return retList;
        }

        /// <summary>
        /// Orders by starLevel descending, then by mechaId ascending. For example, star 5 with id
        /// 30 comes before star 4 with id 10, and of two star-4 mechas, id 10 comes before id 12.
        /// </summary>
        private int SortMecha(MechaInfo a, MechaInfo b)
        {
            //星级大的在前面
            if (a.starLevel > b.starLevel)
            {
                return -1;
            }
            else if (a.starLevel < b.starLevel)
            {
                return 1;
            }
            else
            {
                //英雄Id小的在前面
                return a.mechaId.CompareTo(b.mechaId);
            }
        }

        /// <summary>
        /// 根据mechaId获取信息，存在缓存用clone的数据
        /// </summary>
        /// <param name="mechaId"></param>
        /// <returns></returns>
        public MechaInfo GetMechaInfoById(int mechaId)
        {
            // Returns the cached clone once GetAllSortedMechaInfos has created one. Otherwise it
            // falls back to GetInitMechaInfo without cloning or caching the result.
            if (mechaCloneCache.ContainsKey(mechaId))
            {
                return mechaCloneCache[mechaId];
            }
            return HeroGrowManager.Instance.GetInitMechaInfo(mechaId);
        }

        public bool GetAllRedPointStatus()
        {
            // Every red point is off unless feature gate 50 is in the ShowFree state. After that
            // the checks run in the order daily, dan, availability and stop at the first that
            // returns true.
            var state = FeatureGateManager.Instance.GetFeatureGateState(50);
            if (state != FeatureGateState.ShowFree)
            {
                return false;
            }
            bool dailyResult = GetDailyActiveRedPoint();
            if (dailyResult)
            {
                return true;
            }
            bool danResult = GetDanRewardRedPoint();
            if (danResult)
            {
                return true;
            }
            return GetAvailableRedPoint();
        }

        private bool GetAvailableRedPoint()
        {
            // Lights only when world season info exists, its dates show the season has started and
            // not ended, IsRankingSeasonAvailable returns 1, and the RankingSeasonRedPoint login
            // option is not yet set.
            var wInfo = GetWorldSeasonInfo();
            if (wInfo != null)
            {
                bool isStart = RankingSeasonUtil.IsRankingSeasonStart(wInfo.startDate);
                if (!isStart)
                {
                    return false;
                }
                bool isEnd = RankingSeasonUtil.IsRankingSeasonEnd(wInfo.endDate);
                if (isEnd)
                {
                    return false;
                }

                //在开启时间内
                int enoughTimes = IsRankingSeasonAvailable();
                // Any result other than 1 suppresses the red point, including 0, which is returned
                // when the season times have not been fetched.
                if (enoughTimes != 1)
                {
                    return false;
                }

                bool read = GamePlayerInfoManager.Instance.GetLoginPersistenceOption("RankingSeasonRedPoint");
                if (read)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public bool GetDailyActiveRedPoint()
        {
            var dInfo = GetDailySeasonInfo();
            if (dInfo != null)
            {
                // Walks the rewards in list order and breaks at the first one whose activeNum is
                // above todayTimes, so the list must be in ascending activeNum. For example, with
                // thresholds 1, 3 and 5 and todayTimes 3, only 1 and 3 are checked, and the point
                // lights if either is missing from pickUpedDailyReward.
                List<TrankinggameActivereward4Proto> dailyReward = RankingSeasonUtil.GetDailyActiveRewardList();
                for (int i = 0; i < dailyReward.Count; i++)
                {
                    TrankinggameActivereward4Proto item = dailyReward[i];
                    if (item.activeNum <= dInfo.todayTimes)
                    {
                        // Claimed daily rewards are recorded by their activeNum value, not by a
                        // reward id.
                        bool gotIt = dInfo.pickUpedDailyReward.Contains(item.activeNum);
                        if (!gotIt)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return false;
        }

        public bool GetDanRewardRedPoint()
        {
            var pInfo = GetPlayerSeasonInfo();
            if (pInfo != null)
            {
                // Rewards whose danIntrgralDown is at or below maxRank count as reached. The loop
                // breaks at the first one above it, so the list must be in ascending
                // danIntrgralDown. Using maxRank rather than the current rank keeps a reached
                // reward claimable after the score drops.
                List<TrankinggameDanreward4Proto> danReward = RankingSeasonUtil.GetDanRewardList();
                for (int i = 0; i < danReward.Count; i++)
                {
                    TrankinggameDanreward4Proto item = danReward[i];
                    if (item.danIntrgralDown <= pInfo.maxRank)
                    {
                        // Dan claims are matched by reward id, unlike daily claims, which are
                        // matched by activeNum.
                        bool gotIt = pInfo.pickUpedRewardId.Contains(item.id);
                        if (!gotIt)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return false;
        }

        public void ClearMatchResult()
        {
            dataCenter.ClearMatchResult();
        }

        /// <summary>
        /// 排位赛是否可进入
        /// </summary>
        /// <returns>
        /// 0：赛季时间未拉取；
        /// -1：时间不在开启时间内；
        /// 1：在开启时间内
        /// </returns>
        public int IsRankingSeasonAvailable()
        {
            // A 0 in either bound means the times have not been stored yet. This check comes
            // before the -1 check, so an unfetched season returns 0, never -1.
            if (startMilliSecond == 0 || endMilliSecond == 0)
            {
                return 0;
            }
            // A -1 in either bound is reported as not open, whatever the current time.
            if (startMilliSecond == -1 || endMilliSecond == -1)
            {
                return -1;
            }
            long nowTime = TimeUtil.serverTime;
            // Example with start 1,000 and end 5,000: now 500 returns -1, now 3,000 returns 1, and
            // now exactly 1,000 matches neither comparison and falls through to -1.
            if (startMilliSecond > nowTime)
            {
                return -1;
            }
            else if (startMilliSecond < nowTime)
            {
                if (nowTime < endMilliSecond)
                {
                    return 1;
                }
                else
                {
                    if (nowTime > startMilliSecond + TotalMilliSeconds)
                    {
                        return 1;
                    }
                }
            }
            return -1;
        }
    }
}
