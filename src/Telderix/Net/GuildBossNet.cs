/*
 * Sends guild boss protobuf requests and passes each reply on to the GuildBossManager singleton.
 * Each public Request method builds a request, copies its arguments into it, and queues it with
 * ProtoBufRPCUtil.addReqTask together with a private callback. Each callback casts the IExtensible
 * reply to its expected response type with `as` and forwards it to the matching Handle method on
 * the manager. The class keeps no state of its own. Only the two fight-result uploads register a
 * timeout handler, which logs the request sequence and then tells the manager that the report
 * timed out.
 */
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.common;
using ProtoBuf;

namespace Telderix.Net
{
    /// <summary>
    /// 军团Boss网络职责类
    /// </summary>
    public class GuildBossNet
    {
        /// <summary>
        /// queryType is copied into the request unchanged; this class does not check its range.
        /// </summary>
        public void RequestArmyBossGetArmyBossRaidRankInfoList(int queryType)
        {
            ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest req = new ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest()
            {
                queryType = queryType,
            };
            // Passes the same two flags (true, false) as every request in this class; the reply
            // comes back through the callback below.
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossGetArmyBossRaidRankInfoListProtoBufResponse, true, false);
        }

        private void HandleArmyBossGetArmyBossRaidRankInfoListProtoBufResponse(IExtensible obj)
        {
            // `as` yields null if the reply is another type, and that null is passed on to the
            // manager unchanged.
            var resp = obj as ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossGetArmyBossRaidRankInfoList(resp);
        }

        
        public void RequestArmyBossGetArmyBossRaidDetail()
        {
            // No fields are set, so the server receives an empty request.
            var req = new ArmyBossGetArmyBossRaidDetailProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossGetArmyBossRaidDetailProtoBufResponse, true, false);
        }

        private void HandleArmyBossGetArmyBossRaidDetailProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossGetArmyBossRaidDetailProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossGetArmyBossRaidDetail(resp);
        }


        /// <summary>
        /// Despite "Push" in its name, this is sent as a normal request and answered through a
        /// callback.
        /// </summary>
        public void RequestArmyBossPushArmyBossPointChangeInfo()
        {
            var req = new ArmyBossPushArmyBossPointChangeInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossPushArmyBossPointChangeInfoProtoBufResponse, true, false);
        }

        private void HandleArmyBossPushArmyBossPointChangeInfoProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossPushArmyBossPointChangeInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossPushArmyBossPointChangeInfo(resp);
        }


        public void RequestArmyBossSpoliateOtherPlayer(List<int> mecha, int targetPlayerId)
        {
            var req = new ArmyBossSpoliateOtherPlayerProtoBufRequest();
            // The caller's mecha ids are appended in order to the request's own repeated field,
            // which starts empty on a new request.
            req.mecha.AddRange(mecha);
            req.targetPlayerId = targetPlayerId;
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossSpoliateOtherPlayerProtoBufResponse, true, false);
        }

        private void HandleArmyBossSpoliateOtherPlayerProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossSpoliateOtherPlayerProtoBufResponse;
            // The manager receives the raw response; here nothing is unpacked into the
            // OnRobPlayerResultData event payload.
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossSpoliateOtherPlayer(resp);

        }

        public void RequestArmyBossChallengeArmyBoss(List<int> Mecha)
        {
            var req = new ArmyBossChallengeArmyBossProtoBufRequest();
            // The request field is named Mecha with a capital M, unlike the lowercase mecha on the
            // rob request.
            req.Mecha.AddRange(Mecha);
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossChallengeArmyBossProtoBufResponse, true, false);
        }

        private void HandleArmyBossChallengeArmyBossProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossChallengeArmyBossProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossChallengeArmyBoss(resp);
        }


        public void RequestArmyBossPushNewestBossHPInfo(long damageCaused, long seq, int mechaId, int skillId)
        {
            // All four values are copied as given; seq is supplied by the caller and not generated
            // or checked here.
            var req = new ArmyBossPushNewestBossHPInfoProtoBufRequest()
            {
                damageCaused = damageCaused,
                seq = seq,
                mechaId = mechaId,
                skillId = skillId
            };
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossPushNewestBossHPInfoProtoBufResponse, true, false);
        }

        private void HandleArmyBossPushNewestBossHPInfoProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossPushNewestBossHPInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossPushNewestBossHPInfo(resp);
        }

        public void RequestArmyBossGetArmyBossRaidLegionRankList()
        {
            // Requests the per-legion rank list; the total rank list below uses its own request
            // and response types.
            var req = new ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossGetArmyBossRaidLegionRankListProtoBufResponse, true, false);
        }

        private void HandleArmyBossGetArmyBossRaidLegionRankListProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossGetArmyBossRaidLegionRankList(resp);

        }

        public void RequestArmyBossGetArmyBossRaidLegionTotalRankList()
        {
            // Like the legion rank list request, it carries no fields.
            var req = new ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse, true, false);
        }
        private void HandleArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossGetArmyBossRaidLegionTotalRankList(resp);
        }

        public void RequestArmyBossGetAvailableSpoliateList()
        {
            // An empty request for the list of players that can currently be robbed.
            var req = new ArmyBossGetAvailableSpoliateListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossGetAvailableSpoliateListProtoBufResponse, true, false);
        }

        private void HandleArmyBossGetAvailableSpoliateListProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossGetAvailableSpoliateListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossGetAvailableSpoliateList(resp);
        }

        /// <summary>
        /// 军团boss战斗结果上报，仅玩家主动挑战军团boss才会上报
        /// </summary>
        public void RequestArmyBossArmyBossChallengeResultUpload(List<int> mechaId, List<long> damage, int isWin, CommFightReport commFightReport)
        {
            // mechaId and damage are appended as two parallel lists; nothing here checks that
            // their lengths match.
            var req = new ArmyBossArmyBossChallengeResultUploadProtoBufRequest();
            req.mechaId.AddRange(mechaId);
            req.damage.AddRange(damage);
            req.isWin = isWin;
            req.commFightReport = commFightReport;
            // The timeout delegate is bound to this instance's HandleGuildBossResultReportTimeout.
            ProtoBufRPCUtil.ProtbufRPCTimeoutHandler timeoutHandler = new ProtoBufRPCUtil.ProtbufRPCTimeoutHandler(HandleGuildBossResultReportTimeout);
            // The default timeout is passed to the RPC utility. Only the two result uploads set a
            // timeout handler; the other requests use the default call.
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossArmyBossChallengeResultUploadProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, timeoutHandler);
        }

        private void HandleArmyBossArmyBossChallengeResultUploadProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossArmyBossChallengeResultUploadProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossArmyBossChallengeResultUpload(resp);

        }

        /// <summary>
        /// Called with the task that timed out; the manager is notified whether or not error
        /// logging is on.
        /// </summary>
        private void HandleGuildBossResultReportTimeout(ProtoBufRPCUtil.ProtoBufTask task)
        {
            // task.reqSeq is put in the log so that this timeout can be matched to the request
            // that was queued.
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("军团Boss战斗上报超时出错, 上报任务id:" + task.reqSeq);
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleGuildBossFightReportTimeout();
        }
        /// <summary>
        /// 军团掠夺结果上报，仅玩家主动发起掠夺时上报
        /// </summary>
        public void RequestArmyBossArmyBossSpoliateResultUpload(List<int> mechaId, List<long> damage, int targetPlayerId, int isWin, CommFightReport commFightReport)
        {
            // Same shape as the boss challenge upload, plus the id of the robbed player.
            var req = new ArmyBossArmyBossSpoliateResultUploadProtoBufRequest();
            req.mechaId.AddRange(mechaId);
            req.damage.AddRange(damage);
            req.targetPlayerId = targetPlayerId;
            req.isWin = isWin;
            req.commFightReport = commFightReport;
            // Uses a separate timeout handler so that the manager can tell a timed-out rob report
            // from a timed-out boss report.
            ProtoBufRPCUtil.ProtbufRPCTimeoutHandler timeoutHandler = new ProtoBufRPCUtil.ProtbufRPCTimeoutHandler(HandleGuildRobResultReportTimeout);
            ProtoBufRPCUtil.addReqTask(req, HandleArmyBossArmyBossSpoliateResultUploadProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, timeoutHandler);
        }

        private void HandleArmyBossArmyBossSpoliateResultUploadProtoBufResponse(IExtensible obj)
        {
            var resp = obj as ArmyBossArmyBossSpoliateResultUploadProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleArmyBossArmyBossSpoliateResultUpload(resp);

        }

        /// <summary>
        /// The rob counterpart of HandleGuildBossResultReportTimeout: it logs the sequence, then
        /// calls the manager's rob timeout handler.
        /// </summary>
        private void HandleGuildRobResultReportTimeout(ProtoBufRPCUtil.ProtoBufTask task)
        {
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("军团掠夺战斗上报超时出错, 上报任务id:" + task.reqSeq);
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.HandleGuildRobFightReportTimeout();
        }
    }
}
