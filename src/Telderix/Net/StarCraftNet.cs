/*
 * Sends the client's star-craft requests to the server and hands each reply to
 * StarCraftManager.Instance. Each public Request method builds a fresh protobuf request, copies
 * its arguments into it, and queues it with ProtoBufRPCUtil.addReqTask together with a private
 * handler. When the reply arrives, that handler casts it to the matching response type and
 * forwards it to the manager method of the same name. The two fight-report requests also register
 * a timeout handler, which logs the lost reply and then tells the manager. The class keeps no
 * state between calls.
 */
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dungeon;
using net.telderix.common.util;
using net.telderix.common;
using Telderix.UI;

//星际争霸协议处理
namespace Telderix.Net
{
    /// <summary>
    /// Holds no fields, so one instance can issue any number of requests, and every outcome is
    /// routed through the manager singleton rather than kept here.
    /// </summary>
    public class StarCraftNet
    {
        public StarCraftNet()
        {
        }

        //获得共同信息
        public void RequestStarCraftGetMainInfo()
        {
            // The request carries no fields; sending it is itself the query, and the reply goes to
            // the handler below.
            StarCraftGetMainInfoProtoBufRequest req = new StarCraftGetMainInfoProtoBufRequest();
            // Every request above the fight reports passes the same two trailing flags, true and
            // false, explicitly.
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftGetMainInfoProtoBufResponse, true, false);
        }

        private void HandleStarCraftGetMainInfoProtoBufResponse(IExtensible obj)
        {
            // `as` gives null instead of throwing when the reply is of another type, so the
            // manager can be handed null; every handler in this class uses the same cast.
            StarCraftGetMainInfoProtoBufResponse message = obj as StarCraftGetMainInfoProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftGetMainInfo(message);
        }

        //添加敌人
        public void RequestStarCraftAddMyEnemy(int enemyZoneId, int enemyPlayerId)
        {
            StarCraftAddMyEnemyProtoBufRequest req = new StarCraftAddMyEnemyProtoBufRequest();
            // The enemy is sent as a zone id and player id pair, the same pair shape the remove,
            // capture and plunder requests use.
            req.enemyZoneId = enemyZoneId;
            req.enemyPlayerId = enemyPlayerId;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftAddMyEnemyProtoBufResponse, true, false);
        }

        private void HandleStarCraftAddMyEnemyProtoBufResponse(IExtensible obj)
        {
            StarCraftAddMyEnemyProtoBufResponse message = obj as StarCraftAddMyEnemyProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftAddMyEnemy(message);
        }

        //删除敌人
        public void RequestStarCraftRemoveMyEnemy(int enemyZoneId, int enemyPlayerId)
        {
            // Mirrors the add request with the same zone and player pair, but the reply is routed
            // to the removal handler.
            StarCraftRemoveMyEnemyProtoBufRequest req = new StarCraftRemoveMyEnemyProtoBufRequest();
            req.enemyZoneId = enemyZoneId;
            req.enemyPlayerId = enemyPlayerId;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftRemoveMyEnemyProtoBufResponse, true, false);
        }

        private void HandleStarCraftRemoveMyEnemyProtoBufResponse(IExtensible obj)
        {
            StarCraftRemoveMyEnemyProtoBufResponse message = obj as StarCraftRemoveMyEnemyProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftRemoveMyEnemy(message);
        }

        //储存防守队阵型
        public void RequestStarCraftSaveDefenceMechaIds(List<int> mechaIds)
        {
            StarCraftSaveDefenceMechaIdsProtoBufRequest req = new StarCraftSaveDefenceMechaIdsProtoBufRequest();
            // The caller's ids are added to the request's own mechaIds collection in their given
            // order, so later edits to the caller's list are not carried into the queued request.
            req.mechaIds.AddRange(mechaIds);
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftSaveDefenceMechaIdsProtoBufResponse, true, false);
        }

        private void HandleStarCraftSaveDefenceMechaIdsProtoBufResponse(IExtensible obj)
        {
            StarCraftSaveDefenceMechaIdsProtoBufResponse message = obj as StarCraftSaveDefenceMechaIdsProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftSaveDefenceMechaIds(message);
        }

        //领取资源
        public void RequestStarCraftGatherResource(int seqId, bool isLuckyCollection)
        {
            StarCraftGatherResourceProtoBufRequest req = new StarCraftGatherResourceProtoBufRequest();
            req.seqId = seqId;
            // The bool is sent as an int flag, 1 for true and 0 for false. For example, a lucky
            // collection of seqId 3 sends seqId 3 with isLuckly 1.
            req.isLuckly = isLuckyCollection ? 1:0;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftGatherResourceProtoBufResponse, true, false);
        }

        private void HandleStarCraftGatherResourceProtoBufResponse(IExtensible obj)
        {
            StarCraftGatherResourceProtoBufResponse message = obj as StarCraftGatherResourceProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftGatherResource(message);
        }

        //购买可掠夺次数
        public void RequestStarCraftBuyPlunderNum()
        {
            StarCraftBuyPlunderNumProtoBufRequest req = new StarCraftBuyPlunderNumProtoBufRequest();
            // Takes no arguments, so this method decides no price or count; the request only names
            // the purchase.
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftBuyPlunderNumProtoBufResponse, true, false);
        }

        private void HandleStarCraftBuyPlunderNumProtoBufResponse(IExtensible obj)
        {
            StarCraftBuyPlunderNumProtoBufResponse message = obj as StarCraftBuyPlunderNumProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftBuyPlunderNum(message);
        }

        //查询被占领玩家
        public void  RequestStarCraftCheckCapturePlayer(int captureZoneId, int capturePlayerId, int seqId)
        {
            // The seqId travels with the captured player's zone and player ids, and the same three
            // values are sent again when a capture fight starts.
            StarCraftCheckCapturePlayerProtoBufRequest req = new StarCraftCheckCapturePlayerProtoBufRequest();
            req.captureZoneId = captureZoneId;
            req.capturePlayerId = capturePlayerId;
            req.seqId = seqId;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftCheckCapturePlayerProtoBufResponse, true, false);
        }

        private void HandleStarCraftCheckCapturePlayerProtoBufResponse(IExtensible obj)
        {
            StarCraftCheckCapturePlayerProtoBufResponse message = obj as StarCraftCheckCapturePlayerProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftCheckCapturePlayer(message);
        }

        //查询被掠夺玩家信息
        public void RequestStarCraftCheckPlunderPlayer(int plunderZoneId, int plunderPlayerId)
        {
            // Unlike the capture query, no seqId is sent; the target is named only by zone and
            // player id.
            StarCraftCheckPlunderPlayerProtoBufRequest req = new StarCraftCheckPlunderPlayerProtoBufRequest();
            req.plunderZoneId = plunderZoneId;
            req.plunderPlayerId = plunderPlayerId;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftCheckPlunderPlayerProtoBufResponse, true, false);
        }

        private void HandleStarCraftCheckPlunderPlayerProtoBufResponse(IExtensible obj)
        {
            StarCraftCheckPlunderPlayerProtoBufResponse message = obj as StarCraftCheckPlunderPlayerProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftCheckPlunderPlayer(message);
        }

        //上报战斗结果
        public void RequestStarCraftCaptureFightReport(StarCraftCaptureReport report)
        {
            StarCraftCaptureFightReportProtoBufRequest req = new StarCraftCaptureFightReportProtoBufRequest();
            // Only the validation code, fight time and seqId are copied to the top level of the
            // request; the remaining fight details go into the nested CommFightReport below.
            req.validateCode = report.validateCode;
            req.fightTime = report.fightTime;
            req.seqId = report.seqId;

            // The attacking mechas' HP entries from the report are appended to the request's own
            // map collection.
            req.attackMechaIdHPMap.AddRange(report.attackMechaIdHPMap);
            req.captureZoneId = report.captureZoneId;
            req.capturePlayerId = report.capturePlayerId;

            // The shared fight block is filled from the report field by field. report.pkFightNo is
            // sent as pkTicketNo, so the field names differ between the two types.
            CommFightReport commFightReport = new CommFightReport();
            commFightReport.pkTicketNo = report.pkFightNo;
            commFightReport.mapId = report.mapId;
            commFightReport.fightType = report.fightType;
            commFightReport.pkResult = report.pkResult;
            commFightReport.dpsInfo = report.dpsInfo;
            req.commFightReport = commFightReport;

            // The fight report uses the default timeout and a handler, so a lost reply is
            // reported to the manager rather than left waiting.
            ProtoBufRPCUtil.ProtbufRPCTimeoutHandler reportTimeoutHandler = HandleStarCraftCaptureFightReportTimeout;
            // Unlike the earlier requests, this call states
            // ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND explicitly, because the timeout handler
            // can only be passed after it as the last argument.
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftCaptureFightReportProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, reportTimeoutHandler);
        }

        void HandleStarCraftCaptureFightReportProtoBufResponse(IExtensible obj)
        {
            StarCraftCaptureFightReportProtoBufResponse message = obj as StarCraftCaptureFightReportProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftCaptureFightReport(message);
        }

        /// <summary>
        /// Receives the task that timed out; task.reqSeq identifies which queued capture report
        /// went unanswered.
        /// </summary>
        void HandleStarCraftCaptureFightReportTimeout(ProtoBufRPCUtil.ProtoBufTask task)
        {
            // The error text is built and logged only when error logging is enabled, but the
            // manager is notified of the timeout either way.
            if(BLDebug.isLogErrorEnabled)
                BLDebug.LogError("星际争霸占领的战斗上报超时，上报任务id：" + task.reqSeq);
            StarCraftManager.Instance.HandleStarCraftCaptureFightReportTimeout();
        }

        //上报掠夺战斗结果
        public void RequestStarCraftPlunderFightReport(StarCraftPlunderReport report)
        {
            // Plunder reports carry no seqId, unlike capture reports. The target comes from the
            // report's vsPlayerZoneId and vsPlayerId, which are sent under the plunder field
            // names.
            StarCraftPlunderFightReportProtoBufRequest req = new StarCraftPlunderFightReportProtoBufRequest();
            req.validateCode = report.validateCode;
            req.fightTime = report.fightTime;

            req.attackMechaIdHPMap.AddRange(report.attackMechaIdHPMap);
            req.plunderZoneId = report.vsPlayerZoneId;
            req.plunderPlayerId = report.vsPlayerId;

            // Filled the same way as in the capture report, with pkFightNo again mapped to
            // pkTicketNo.
            CommFightReport commFightReport = new CommFightReport();
            commFightReport.pkTicketNo = report.pkFightNo;
            commFightReport.mapId = report.mapId;
            commFightReport.fightType = report.fightType;
            commFightReport.pkResult = report.pkResult;
            commFightReport.dpsInfo = report.dpsInfo;

            req.commFightReport = commFightReport;

            // Uses the same explicit default timeout as the capture report, but with its own
            // timeout handler, so the log and the manager can tell the two kinds of report apart.
            ProtoBufRPCUtil.ProtbufRPCTimeoutHandler reportTimeoutHandler = HandleStarCraftPlunderFightReportTimeout;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftPlunderFightReportProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, reportTimeoutHandler);
        }

        void HandleStarCraftPlunderFightReportProtoBufResponse(IExtensible obj)
        {
            StarCraftPlunderFightReportProtoBufResponse message = obj as StarCraftPlunderFightReportProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftPlunderFightReport(message);
        }

        void HandleStarCraftPlunderFightReportTimeout(ProtoBufRPCUtil.ProtoBufTask task)
        {
            // Mirrors the capture timeout: the log is written only when enabled, and the
            // plunder-specific manager method is then called in every case.
            if(BLDebug.isLogErrorEnabled)
                BLDebug.LogError("星际争霸掠夺的战斗上报超时，上报任务id：" + task.reqSeq);
            StarCraftManager.Instance.HandleStarCraftPlunderFightReportTimeout();
        }

        //占领开始战斗
        public void RequestStarCraftCaptureStartFight(int captureZoneId, int capturePlayerId, List<int> mechaIds, int seqId)
        {
            StarCraftCaptureStartFightProtoBufRequest req = new StarCraftCaptureStartFightProtoBufRequest();
            req.captureZoneId = captureZoneId;
            req.capturePlayerId = capturePlayerId;
            req.mechaIds.AddRange(mechaIds);
            req.seqId = seqId;
            // From here on, requests use the two-argument addReqTask, so that overload's defaults
            // apply instead of the explicit true and false passed by the earlier requests.
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftCaptureStartFightProtoBufResponse);
        }

        private void HandleStarCraftCaptureStartFightProtoBufResponse(IExtensible obj)
        {
            StarCraftCaptureStartFightProtoBufResponse message = obj as StarCraftCaptureStartFightProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftCaptureStartFight(message);
        }

        //掠夺开始战斗
        public void RequestStarCraftPlunderStartFight(int plunderZoneId, int plunderPlayerId, List<int> mechaIds)
        {
            // Same shape as the capture start, with the target's zone and player ids and the
            // chosen mechas, but without a seqId.
            StarCraftPlunderStartFightProtoBufRequest req = new StarCraftPlunderStartFightProtoBufRequest();
            req.plunderZoneId = plunderZoneId;
            req.plunderPlayerId = plunderPlayerId;
            req.mechaIds.AddRange(mechaIds);
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftPlunderStartFightProtoBufResponse);
        }

        private void HandleStarCraftPlunderStartFightProtoBufResponse(IExtensible obj)
        {
            StarCraftPlunderStartFightProtoBufResponse message = obj as StarCraftPlunderStartFightProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftPlunderStartFight(message);
        }

        //掠夺搜索玩家
        public void RequestStarCraftPlunderSearchPlayer(bool isCostMoneyForUpdate)
        {
            StarCraftPlunderSearchPlayerProtoBufRequest req = new StarCraftPlunderSearchPlayerProtoBufRequest();
            // isCostMoneyForUpdate is sent under the name isSearch, 1 for true and 0 for false.
            req.isSearch = isCostMoneyForUpdate ? 1 : 0;
            ProtoBufRPCUtil.addReqTask(req, HandleStarCraftPlunderSearchPlayerProtoBufResponse);
        }
        
        private void HandleStarCraftPlunderSearchPlayerProtoBufResponse(IExtensible obj)
        {
            StarCraftPlunderSearchPlayerProtoBufResponse message = obj as StarCraftPlunderSearchPlayerProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftPlunderSearchPlayer(message);
        }

        // 掠夺直接换人
        public void RequestStarCraftPlunderChangePlayer(int enemyZoneId , int enemyPlayerId)
        {
            // Names the enemy by zone and player id. The reply goes to the change-player handler,
            // not to the search handler, even though both concern plunder targets.
            StarCraftPlunderChangePlayerProtoBufRequest request = new StarCraftPlunderChangePlayerProtoBufRequest();
            request.enemyZoneId = enemyZoneId;
            request.enemyPlayerId = enemyPlayerId;

            ProtoBufRPCUtil.addReqTask(request, HandleStarCraftPlunderChangePlayerProtoBufResponse);
        }

        private void HandleStarCraftPlunderChangePlayerProtoBufResponse(IExtensible _message)
        {
            StarCraftPlunderChangePlayerProtoBufResponse message = _message as StarCraftPlunderChangePlayerProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftPlunderChangePlayer(message);
        }

        // 资源解锁
        public void RequestStarCraftResourceUnlock(int seqId)
        {
            // The resource is named only by seqId, as in the detail and change-player requests
            // below.
            StarCraftResourceUnlockProtoBufRequest request = new StarCraftResourceUnlockProtoBufRequest();
            request.seqId = seqId;
            ProtoBufRPCUtil.addReqTask(request, HandleStarCraftResourceUnlockProtoBufResponse);
        }
        
        private void HandleStarCraftResourceUnlockProtoBufResponse(IExtensible _message)
        {
            StarCraftResourceUnlockProtoBufResponse message = _message as StarCraftResourceUnlockProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftResourceUnlock(message);
        }

        // 查询资源详情
        public void RequestStarCraftResourceDetail(int seqId)
        {
            StarCraftResourceDetailProtoBufRequest request = new StarCraftResourceDetailProtoBufRequest();
            request.seqId = seqId;
            ProtoBufRPCUtil.addReqTask(request, HandleStarCraftResourceDetailProtoBufResponse);
        }

        private void HandleStarCraftResourceDetailProtoBufResponse(IExtensible _message)
        {
            StarCraftResourceDetailProtoBufResponse message = _message as StarCraftResourceDetailProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftResourceDetail(message);
        }

        // 资源换人
        public void RequestStarCraftResourceChangePlayer(int seqId)
        {
            StarCraftResourceChangePlayerProtoBufRequest request = new StarCraftResourceChangePlayerProtoBufRequest();
            request.seqId = seqId;
            // Sends only the seqId; which player is substituted is left to the reply handled by
            // the manager.
            ProtoBufRPCUtil.addReqTask(request, HandleStarCraftResourceChangePlayerProtoBufResponse);
        }

        private void HandleStarCraftResourceChangePlayerProtoBufResponse(IExtensible _message)
        {
            StarCraftResourceChangePlayerProtoBufResponse message = _message as StarCraftResourceChangePlayerProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftResourceChangePlayer(message);
        }
        // 查看防守日志
        public void RequestStarCraftReadDefenceLog()
        {
            // Carries no fields; sending it is itself the request for the defence log.
            StarCraftReadDefenceLogProtoBufRequest request = new StarCraftReadDefenceLogProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, HandleStarCraftReadDefenceLogProtoBufResponse);
        }

        private void HandleStarCraftReadDefenceLogProtoBufResponse(IExtensible _message)
        {
            StarCraftReadDefenceLogProtoBufResponse message = _message as StarCraftReadDefenceLogProtoBufResponse;
            StarCraftManager.Instance.HandleStarCraftReadDefenceLog(message);
        }
    }
}
