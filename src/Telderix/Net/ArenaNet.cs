/*
 * Sends arena requests to the server and routes each reply to the arena manager singleton. Each
 * public Request method builds one protobuf request message, copies its arguments into it and
 * passes it to ProtoBufRPCUtil.addReqTask, together with a matching private Handle method as the
 * callback. Each Handle method casts the received IExtensible to its own response type and
 * forwards it unchanged to the ArenaManager method of the same stem. The class has no fields, so
 * no state is kept here between a request and its reply. The result report is the one request that
 * also registers a timeout path.
 */
namespace Telderix.Net
{
    using System.Collections.Generic;
    using net.telderix.common.debug;
    using net.telderix.gecaoshoulie.mgameproto.arena;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.common.util;
    using net.telderix.common;
    using net.telderix.common.asyncassetload;

    /// <summary>
    /// Every Request method returns void, so a caller never gets data back directly; results reach
    /// the game only through the ArenaManager handler methods.
    /// </summary>
    public class ArenaNet
    {
        /// <summary>
        /// 请求对手阵型列表
        /// </summary>
        public void RequestArenagetArenaLineupPair(int competitorUserID )
        {
            ArenagetArenaLineupPairProtoBufRequest tmpReq = new ArenagetArenaLineupPairProtoBufRequest();
            // The ID is copied without any check, so a zero or negative value is sent exactly as
            // given.
            tmpReq.competitorUserID = competitorUserID;

            // The method group becomes a delegate bound to this instance, and that handler is the
            // only place the reply is read.
            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenagetArenaLineupPairProtoBufResponse, true);
        }
        void HandleArenagetArenaLineupPairProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            // `as` yields null when obj is not this response type, and that null is still
            // forwarded, so the manager's handler receives null in that case.
            ArenagetArenaLineupPairProtoBufResponse res = obj as ArenagetArenaLineupPairProtoBufResponse;
            // The singleton instance is looked up when the reply is handled, not when the request
            // was sent.
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenagetArenaLineupPair(res);
        }

        /// <summary>
        /// 请求查看排名奖励
        /// </summary>
        public void RequestArenagetRankingRewardList()
        {

            // This request carries no fields, so its message type alone tells the server which
            // list is wanted.
            ArenagetRankingRewardListProtoBufRequest tmpReq = new ArenagetRankingRewardListProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenagetRankingRewardListProtoBufResponse, true);
        }


        void HandleArenagetRankingRewardListProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenagetRankingRewardListProtoBufResponse res = obj as ArenagetRankingRewardListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenagetRankingRewardList(res);
        }

        /// <summary>
        /// 请求查看积分奖励
        /// </summary>
        public void RequestArenagetPointRewardList()
        {

            // Like the ranking list request, it is sent empty; the two differ only in message type
            // and in which manager handler gets the reply.
            ArenagetPointRewardListProtoBufRequest tmpReq = new ArenagetPointRewardListProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenagetPointRewardListProtoBufResponse, true);
        }


        void HandleArenagetPointRewardListProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenagetPointRewardListProtoBufResponse res = obj as ArenagetPointRewardListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenagetPointRewardList(res);
        }
        /// <summary>
        /// 请求查看战报
        /// </summary>
        public void RequestArenagetFightRecordList()
        {

            ArenagetFightRecordListProtoBufRequest tmpReq = new ArenagetFightRecordListProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenagetFightRecordListProtoBufResponse, true);
        }


        void HandleArenagetFightRecordListProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenagetFightRecordListProtoBufResponse res = obj as ArenagetFightRecordListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenagetFightRecordList(res);
        }

        /// <summary>
        /// 锁定对手
        /// </summary>
        /// <param name="competitorUserID"></param>
        public void RequestArenalockingArenaFight(int competitorUserID)
        {
            ArenalockingArenaFightProtoBufRequest tmpReq = new ArenalockingArenaFightProtoBufRequest();
            // This is the same competitor field as in the lineup request, sent as given.
            tmpReq.competitorUserID = competitorUserID;

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenalockingArenaFightProtoBufResponse, true);
        }


        void HandleArenalockingArenaFightProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenalockingArenaFightProtoBufResponse res = obj as ArenalockingArenaFightProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenalockingArenaFight(res);
        }
        /// <summary>
        /// 设置进攻队列战车
        /// </summary>
        /// <param name="mechaId"></param>
        public void RequestArenasetAttackLightup(List<int> mechaId)
        {
            ArenasetAttackLightupProtoBufRequest tmpReq = new ArenasetAttackLightupProtoBufRequest();
            // The IDs are appended in list order, so [3, 7] goes out as 3 then 7; the caller's
            // list itself is not stored in the request.
            tmpReq.mechaId.AddRange(mechaId);

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenasetAttackLightupProtoBufResponse, true);
        }

        void HandleArenasetAttackLightupProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenasetAttackLightupProtoBufResponse res = obj as ArenasetAttackLightupProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenasetAttackLightup(res);
        }

        /// <summary>
        /// 请求领取竞技场积分奖励
        /// </summary>
        /// <param name="pickUpAwardId"></param>
        public void RequestArenaPickUpPointReward(int pickUpAwardId)
        {

            ArenaPickUpPointRewardProtoBufRequest tmpReq = new ArenaPickUpPointRewardProtoBufRequest();
            // Point and ranking reward claims both use a pickUpAwardId; the message type alone
            // decides which reward table the ID refers to.
            tmpReq.pickUpAwardId = pickUpAwardId;

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenaPickUpPointRewardProtoBufResponse, true);
        }

        void HandleArenaPickUpPointRewardProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenaPickUpPointRewardProtoBufResponse res = obj as ArenaPickUpPointRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenaPickUpPointReward(res);
        }
        /// <summary>
        /// 请求领取竞技场排名奖励
        /// </summary>
        /// <param name="pickUpAwardId"></param>
        public void RequestArenaPickUpRankingReward(int pickUpAwardId)
        {

            ArenaPickUpRankingRewardProtoBufRequest tmpReq = new ArenaPickUpRankingRewardProtoBufRequest();
            tmpReq.pickUpAwardId = pickUpAwardId;

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenaPickUpRankingRewardProtoBufResponse, true);
        }

        void HandleArenaPickUpRankingRewardProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenaPickUpRankingRewardProtoBufResponse res = obj as ArenaPickUpRankingRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenaPickUpRankingReward(res);
        }
        /// <summary>
        /// 竞技场/匹配战开战
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="mechaIds"></param>
        /// <param name="pvpType"></param>
        public void RequestArenaStartPK(int playerId, List<int> mechaIds, int pvpType)
        {

            ArenaStartPKProtoBufRequest tmpReq = new ArenaStartPKProtoBufRequest();
            tmpReq.playerId = playerId;
            // The mecha IDs keep the caller's order, in the same way as in the attack lineup
            // request.
            tmpReq.mechaIds.AddRange(mechaIds);
            // pvpType is passed through unchanged; this class gives no meaning to its values.
            tmpReq.pvpType = pvpType;

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenaStartPKProtoBufResponse, true);
        }

        void HandleArenaStartPKProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenaStartPKProtoBufResponse res = obj as ArenaStartPKProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenaStartPK(res);
        }
        /// <summary>
        /// 竞技场/匹配战结束
        /// </summary>
        /// <param name="report"></param>
        public void RequestArenareportResultArena(Telderix.UI.ArenaPkReport report)
        {

            ArenareportResultArenaProtoBufRequest tmpReq = new ArenareportResultArenaProtoBufRequest();
            // Reading report here throws NullReferenceException for a null report before anything
            // is queued.
            tmpReq.pkTicket = report.pkTicket;
            tmpReq.winPlyerId = report.winPlyerId;

            // The nested report is a new object built for each call; its pkTicketNo is filled from
            // report.pkFightNo, while report.pkTicket goes into the outer pkTicket field.
            tmpReq.commFightReport = new CommFightReport();
            tmpReq.commFightReport.pkTicketNo = report.pkFightNo;
            tmpReq.commFightReport.mapId = report.mapId;
            tmpReq.commFightReport.fightType = report.fightType;
            tmpReq.commFightReport.dpsInfo = report.dpsInfo;
            // The handler is stored in a variable of the delegate type that addReqTask expects for
            // timeouts.
            ProtoBufRPCUtil.ProtbufRPCTimeoutHandler handleTimeOut = this.HandleArenareportResultTimeOut;

            // Reporting a result is the only call here that passes a timeout handler (with the
            // default timeout before it), so a lost report still reaches the arena
            // manager through the timeout path instead of leaving the battle unresolved. The
            // literal false is passed positionally; check the addReqTask signature before
            // reordering arguments.
            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenareportResultArenaProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, handleTimeOut);
        }

        void HandleArenareportResultArenaProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenareportResultArenaProtoBufResponse res = obj as ArenareportResultArenaProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenareportResultArena(res);
        }

        /// <summary>
        /// Runs with the task that timed out and passes no response object on, so in this path
        /// ArenaManager gets no server data, only the notice.
        /// </summary>
        private void HandleArenareportResultTimeOut(net.telderix.common.util.ProtoBufRPCUtil.ProtoBufTask task)
        {
            // The message string is built only inside the guard, so nothing is concatenated when
            // error logging is off.
            if (net.telderix.common.debug.BLDebug.isLogErrorEnabled)
                net.telderix.common.debug.BLDebug.LogError("竞技场战斗上报超时出错, 上报任务id:" + task.reqSeq);
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenaReportResultTimeOutArena();
        }

        /// <summary>
        /// 请求购买进攻竞技场次数
        /// </summary>
        public void RequestArenaBuyChallengeChance()
        {

            // This request is sent with no fields.
            ArenaBuyChallengeChanceProtoBufRequest tmpReq = new ArenaBuyChallengeChanceProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenaBuyChallengeChanceProtoBufResponse, true);
        }

        void HandleArenaBuyChallengeChanceProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenaBuyChallengeChanceProtoBufResponse res = obj as ArenaBuyChallengeChanceProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenaBuyChallengeChance(res);
        }

        /// <summary>
        /// 请求今日幸运排名
        /// </summary>
        public void RequestArenaGetTodayLuckyRankInfos()
        {

            ArenaGetTodayLuckyRankInfosProtoBufRequest tmpReq = new ArenaGetTodayLuckyRankInfosProtoBufRequest();

            ProtoBufRPCUtil.addReqTask(tmpReq, this.HandleArenaGetTodayLuckyRankInfosProtoBufResponse, true);
        }


        /// <summary>
        /// This handler forwards the reply in the same way as the others.
        /// </summary>
        void HandleArenaGetTodayLuckyRankInfosProtoBufResponse(global::ProtoBuf.IExtensible obj)
        {
            ArenaGetTodayLuckyRankInfosProtoBufResponse res = obj as ArenaGetTodayLuckyRankInfosProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.ArenaManager>.Instance.HandleArenaGetTodayLuckyRankInfos(res);
        }
    }
}
