/*
 * Sends expedition requests and routes their replies either to the ExpeditionManager singleton or
 * to a caller's callback. Fight start passes the caller's delegate straight through, while mop-up
 * and progress reset use private handlers that cast the reply and forward it. The fight report
 * also registers a timeout handler, so ExpeditionManager is told when the report times out. The
 * reset-if-not-initialised request registers no reply handler at all. The class keeps no fields.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using net.telderix.common.log;
using net.telderix.common.util;

namespace Telderix.UI
{
    /// <summary>
    /// 勇者远征数据网络请求
    /// </summary>
    public class ExpeditionNet
    {
        public ExpeditionNet()
        {
        }

        /// <summary>
        /// 开始进入副本
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="theLevelId"></param>
        public void StartFight(int[] ids, int theLevelId, Action<IExtensible> callback)
        {
            // levelId and the mecha ids go into one request; the reply reaches only the caller's
            // callback, and true is passed as the third argument.
            ExpeditionStartFightProtoBufRequest request = new ExpeditionStartFightProtoBufRequest();
            request.levelId = theLevelId;
            request.mechaIds.AddRange(ids);
            ProtoBufRPCUtil.addReqTask(request, callback, true);
        }

		public void RequestExpeditionResetIfNoInit()
		{
			ExpeditionResetIfNoInitProtoBufRequest request = new ExpeditionResetIfNoInitProtoBufRequest();
            // The callback is null and the flag false, so nothing in this class ever reads the
            // reply.
            ProtoBufRPCUtil.addReqTask(request, null, false);
		}

        /// <summary>
        /// //上报战斗结果
        /// </summary>
        /// <param name="report"></param>
        public void ReqestExpeditionFightResult(ExpeditionReport report)
        {
			// Maps the report onto the wire format: pkTicket becomes validateCode, pkFightNo
			// becomes the nested pkTicketNo, and the two HP maps and energy values fill the
			// attack, defence, myNengliang and vsNengliang fields.
			ExpeditionFightReportProtoBufRequest request = new ExpeditionFightReportProtoBufRequest();
            request.validateCode = report.pkTicket;
            request.fightTime = report.fightTime; 
            request.attackMechaIdHPMap.AddRange(report.myMechaIdHPMap);
            request.defenceMechaIdHPMap.AddRange(report.vsMechaIdHpMap);
            request.myNengliang = report.myEnergy;
            request.vsNengliang = report.vsEnergy;
            request.commFightReport = new net.telderix.gecaoshoulie.mgameproto.common.CommFightReport{
                pkTicketNo = report.pkFightNo, 
                mapId = report.mapId,
                fightType = report.fightType,
                dpsInfo = report.dpsInfo
            };
			// Wraps the timeout method in the delegate type addReqTask expects, so that a timeout
			// calls HandleRequestExpeditionFightResultTimeout with the pending task.
			ProtoBufRPCUtil.ProtbufRPCTimeoutHandler timeOut = new ProtoBufRPCUtil.ProtbufRPCTimeoutHandler(HandleRequestExpeditionFightResultTimeout);
            // Waits the default timeout before timeOut runs.
            ProtoBufRPCUtil.addReqTask(request, HandleRequestExpeditionFightResult, true, false,ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, timeOut);
        }

        /// <summary>
        /// Public and typed as object rather than IExtensible; the as cast gives null for any other
        /// type, and that null is passed to ExpeditionManager.HandleExpeditionReportResult.
        /// </summary>
        public void HandleRequestExpeditionFightResult(object obj)
        {
			ExpeditionFightReportProtoBufResponse response = obj as ExpeditionFightReportProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.HandleExpeditionReportResult(response);
        }
        /// <summary>
        /// Logs the request sequence number of the task that timed out when error logging is on,
        /// then calls ExpeditionManager.HandleExpeditionReportResultTimeout, which takes no
        /// arguments, so the task itself is not passed on.
        /// </summary>
        public void HandleRequestExpeditionFightResultTimeout(net.telderix.common.util.ProtoBufRPCUtil.ProtoBufTask task)
		{
			if(BLDebug.isLogErrorEnabled)
				BLDebug.LogError("星际远征战斗上报超时出错, 上报任务id:"+task.reqSeq);
			GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.HandleExpeditionReportResultTimeout();
        }



        /// <summary>
        /// 请求副本扫荡
        /// </summary>
        public void RequestExpeditionMopUp()
        {
			// The mop-up request carries no fields; the reply is forwarded to
			// ExpeditionManager.HandleExpeditionMopUp.
			ExpeditionMopUpProtoBufRequest request = new ExpeditionMopUpProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, HandleExpeditionMopUpProtoBufResponse);
        }

        private void HandleExpeditionMopUpProtoBufResponse(IExtensible obj)
        {
			ExpeditionMopUpProtoBufResponse response = obj as ExpeditionMopUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.HandleExpeditionMopUp(response);
        }


        /// <summary>
        /// 重置副本进度
        /// </summary>
        public void RequestExpeditionResetProgress()
        {
			// The reset request carries no fields; the reply is forwarded to
			// ExpeditionManager.HandleExpeditionResetProgress.
			ExpeditionResetProgressProtoBufRequest request = new ExpeditionResetProgressProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, HandleExpeditionResetProgressProtoBufResponse);
        }

		private void HandleExpeditionResetProgressProtoBufResponse(IExtensible obj){
			ExpeditionResetProgressProtoBufResponse response = obj as ExpeditionResetProgressProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.HandleExpeditionResetProgress(response);
		}
    }
}
