/*
 * Sends the ImBigBoss mode's requests to the server through ProtoBufRPCUtil and passes each reply
 * to the global ImBigBossManager singleton. Each public Request method builds one protobuf
 * request, fills it from its arguments and queues it with addReqTask. Its private Handle partner
 * casts the reply with as and forwards the result, which is null when the reply has another type.
 * RequestImBigBossReportResult is the exception: it fills a result request from an ImBigBossReport
 * and queues it with no handler. The class has no fields, so nothing is kept between calls.
 */
using UnityEngine;
using net.telderix.common.util;
using net.telderix.common;
using net.telderix.common.net;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using System.Collections.Generic;
using Telderix.UI;

namespace Telderix.Net
{
    public class ImBigBossNet
    {
        public ImBigBossNet()
        {
        }

        public void RequestImBigBossGetUserInfo(long clientTimeLong)
        {
            ImBigBossGetUserInfoProtoBufRequest req = new ImBigBossGetUserInfoProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossGetUserInfoProtoBufResponse, true);
        }

        private void HandleImBigBossGetUserInfoProtoBufResponse(IExtensible obj)
        {
            // The cast result, null or not, goes straight to HandleImBigBossGetUserInfo with no
            // check in this class.
            ImBigBossGetUserInfoProtoBufResponse res = obj as ImBigBossGetUserInfoProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossGetUserInfo(res);
        }

        public void RequestImBigBossStartMatch(List<int> mechaIds)
        {
            ImBigBossStartMatchProtoBufRequest req = new ImBigBossStartMatchProtoBufRequest();
            
			// The caller's ids are added to the request's own mechaIds collection;
			// RequestImBigBossSaveAttackMechas does the same but in a different request type.
			req.mechaIds.AddRange(mechaIds);
			
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossStartMatchProtoBufResponse, true);
        }

        private void HandleImBigBossStartMatchProtoBufResponse(IExtensible obj)
        {
            ImBigBossStartMatchProtoBufResponse res = obj as ImBigBossStartMatchProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossStartMatch(res);
        }

        public void RequestImBigBossOnMatchFinish(long clientTimeLong)
        {
            ImBigBossOnMatchFinishProtoBufRequest req = new ImBigBossOnMatchFinishProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req,  HandleImBigBossOnMatchFinishProtoBufResponse, true);
        }

        private void HandleImBigBossOnMatchFinishProtoBufResponse(IExtensible obj)
        {
            ImBigBossOnMatchFinishProtoBufResponse res = obj as ImBigBossOnMatchFinishProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossOnMatchFinish(res);
        }

        public void RequestImBigBossPKReady(long pvpRoundNo)
        {
            net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossPKReadyProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossPKReadyProtoBufRequest();
            
			// pvpRoundNo is copied as given; this class does not track the current round, so the
			// caller must supply it.
			req.pvpRoundNo = pvpRoundNo;
			
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossPKReadyProtoBufResponse, true);
        }

        private void HandleImBigBossPKReadyProtoBufResponse(IExtensible obj)
        {
            // The fully qualified name on the left and the short name in the cast are the same
            // type, brought in by the imbigboss using directive.
            net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossPKReadyProtoBufResponse res = obj as ImBigBossPKReadyProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossPKReady(res);
        }

        public void RequestImBigBossOnPKGo()
        {
            ImBigBossOnPKGoProtoBufRequest req = new ImBigBossOnPKGoProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossOnPKGoProtoBufResponse, true);
        }

        /// <summary>
        /// The reply is cast and handed to HandleImBigBossOnPKGo with no further checks here, as in
        /// the other handlers.
        /// </summary>
        private void HandleImBigBossOnPKGoProtoBufResponse(IExtensible obj)
        {
            ImBigBossOnPKGoProtoBufResponse res = obj as ImBigBossOnPKGoProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossOnPKGo(res);
        }

        /// <summary>
        /// Sends the same request type as RequestImBigBossReportResult but with none of its fields
        /// filled, and, unlike that method, routes the reply to HandleImBigBossreportResultPVP.
        /// </summary>
        public void RequestImBigBossreportResultPVP()
        {
            ImBigBossreportResultPVPProtoBufRequest req = new ImBigBossreportResultPVPProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossreportResultPVPProtoBufResponse, true);
        }

        private void HandleImBigBossreportResultPVPProtoBufResponse(IExtensible obj)
        {
            ImBigBossreportResultPVPProtoBufResponse res = obj as ImBigBossreportResultPVPProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossreportResultPVP(res);
        }

        public void RequestImBigBossExitPK(long clientTimeLong)
        {
            ImBigBossExitPKProtoBufRequest req = new ImBigBossExitPKProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossExitPKProtoBufResponse, true);
        }

        private void HandleImBigBossExitPKProtoBufResponse(IExtensible obj)
        {
            ImBigBossExitPKProtoBufResponse res = obj as ImBigBossExitPKProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossExitPK(res);
        }

        public void RequestImBigBossGetUnlockBossList()
        {
            ImBigBossGetUnlockBossListProtoBufRequest req = new ImBigBossGetUnlockBossListProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossGetUnlockBossListProtoBufResponse, true);
        }

        private void HandleImBigBossGetUnlockBossListProtoBufResponse(IExtensible obj)
        {
            ImBigBossGetUnlockBossListProtoBufResponse res = obj as ImBigBossGetUnlockBossListProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossGetUnlockBossList(res);
        }

        public void RequestImBigBossSaveAttackMechas(List<int> mechaIds)
        {
            ImBigBossSaveAttackMechasProtoBufRequest req = new ImBigBossSaveAttackMechasProtoBufRequest();
            
			req.mechaIds.AddRange(mechaIds);
			
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossSaveAttackMechasProtoBufResponse, true);
		}

		/// <summary>
		/// This reply goes to HandleImBigBossSaveAttackMechas, separate from the start-match reply,
		/// even though both requests carry the same mechaIds field.
		/// </summary>
		private void HandleImBigBossSaveAttackMechasProtoBufResponse(IExtensible obj)
		{
            ImBigBossSaveAttackMechasProtoBufResponse res = obj as ImBigBossSaveAttackMechasProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossSaveAttackMechas(res);
		}

		/// <summary>
		/// report is read with no null check, so a null report throws NullReferenceException at the
		/// first field access, before anything is queued.
		/// </summary>
		public void RequestImBigBossReportResult(Telderix.UI.ImBigBossReport report)
		{
            net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossreportResultPVPProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossreportResultPVPProtoBufRequest();
            // fightTime is filled from report.restTime with no conversion, so the two fields must
            // use the same unit.
            req.fightTime = report.restTime;
            req.reportPlayers.AddRange(report.reportPlayers);
			req.hostPlayer = report.hostPlayer;
			req.offlinePlayers.AddRange(report.offlinePlayers);
            // The nested CommFightReport is built new on each call; report.pkFightNo goes into
            // pkTicketNo, while mapId, fightType and dpsInfo keep their names.
            req.commFightReport = new net.telderix.gecaoshoulie.mgameproto.common.CommFightReport() { pkTicketNo = report.pkFightNo, mapId = report.mapId, fightType = report.fightType, dpsInfo = report.dpsInfo };
			// With a null handler no Handle method runs for this request, so ImBigBossManager
			// hears nothing back from it through this class.
			ProtoBufRPCUtil.addReqTask(req, null, true);
		}

        public void RequestImBigBossGetRewardByHand(int isDouble)
        {
            ImBigBossGetRewardByHandProtoBufRequest req = new ImBigBossGetRewardByHandProtoBufRequest();
            
			// isDouble is an int sent as given; this method does not restrict it to any set of
			// values.
			req.isDouble = isDouble;
			
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossGetRewardByHandProtoBufResponse, true);
        }

        private void HandleImBigBossGetRewardByHandProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.imbigboss.ImBigBossGetRewardByHandProtoBufResponse res = obj as ImBigBossGetRewardByHandProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossGetRewardByHand(res);
        }

        public void RequestImBigBossCancelMatch()
        {
            ImBigBossCancelMatchProtoBufRequest req = new ImBigBossCancelMatchProtoBufRequest();
            
			ProtoBufRPCUtil.addReqTask(req, HandleImBigBossCancelMatchProtoBufResponse, true);
        }

        private void HandleImBigBossCancelMatchProtoBufResponse(IExtensible obj)
        {
            ImBigBossCancelMatchProtoBufResponse res = obj as ImBigBossCancelMatchProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HandleImBigBossCancelMatch(res);
        }
	}
}
