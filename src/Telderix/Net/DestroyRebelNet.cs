/*
 * Sends the requests of the destroy-rebel mode to the server and passes each reply to
 * DestroyRebelManager, reached through GecaoMonoBehaviourSingleton4UnityScene rather than the
 * UnityGolbal singleton used by DefendBaseNet. Each Request method builds a new protobuf request,
 * copies its arguments in and queues it with ProtoBufRPCUtil.addReqTask and a private handler.
 * That handler casts the reply with as and calls the manager method with the matching name. Fight
 * calls share inputs: CheckFightStatus and StartFight both take a seqId, and FightReport and
 * QuitFight both build a CommFightReport from a DestroyRebelReport's pkFightNo, mapId and
 * fightType. The class has no fields.
 */
using System.Collections.Generic;

namespace Telderix.Net
{
    /// <summary>
    /// No request here has a callback variant, so the reply to every request sent from this class
    /// goes to the manager.
    /// </summary>
    public class DestroyRebelNet
    {
        public void
            RequestDestroyRebelGetBaseInfo()
        {
            // The base-info request has no fields; RequestDestroyRebelGetBaseInfoFirst sends this
            // very same request type.
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelGetBaseInfoProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelGetBaseInfoProtoBufResponse));
        }

        void HandleDestroyRebelGetBaseInfoProtoBufResponse(ProtoBuf.IExtensible
            obj)
        {
            // as gives null when obj is null or not a DestroyRebelGetBaseInfoProtoBufResponse, and
            // that null still reaches the manager; every handler in this class does the same.
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelGetBaseInfoProtoBufResponse;
            // The manager comes from the UnityScene singleton's Instance at the time the reply
            // arrives.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelGetBaseInfo(response);
        }

        /// <summary>
        /// Sends the same request as RequestDestroyRebelGetBaseInfo and differs only in its
        /// handler, which calls HandleDestroyRebelGetBaseInfoFirst. The caller's choice of method
        /// therefore decides which manager method sees the base info.
        /// </summary>
        public void
            RequestDestroyRebelGetBaseInfoFirst()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelGetBaseInfoProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelGetBaseInfoProtoBufResponseFirst));
        }

        void
            HandleDestroyRebelGetBaseInfoProtoBufResponseFirst(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelGetBaseInfoProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelGetBaseInfoFirst(response);
        }

        public void
            RequestDestroyRebelGetGroupRanking()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelGetGroupRankingProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelGetGroupRankingProtoBufResponse));
        }

        void
            HandleDestroyRebelGetGroupRankingProtoBufResponse(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelGetGroupRankingProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelGetGroupRanking(response);
        }

        /// <summary>
        /// Asks for the member ranking of one group; groupId and groupRank are copied into the
        /// request without checks.
        /// </summary>
        public void
            RequestDestroyRebelGetGroupMemberRanking(int groupId, int groupRank)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelGetGroupMemberRankingProtoBufRequest();
            req.groupId = groupId;
            req.groupRank = groupRank;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelGetGroupMemberRankingProtoBufResponse));
        }

        void
            HandleDestroyRebelGetGroupMemberRankingProtoBufResponse(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelGetGroupMemberRankingProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelGetGroupMemberRanking(response);
        }

        public void
            RequestDestroyRebelPayForRefreshRebel()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelPayForRefreshRebelProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelPayForRefreshRebelProtoBufResponse));
        }

        void
            HandleDestroyRebelPayForRefreshRebelProtoBufResponse(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelPayForRefreshRebelProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelPayForRefreshRebel(response);
        }

        /// <summary>
        /// seqId is the only field set. RequestDestroyRebelStartFight takes a seqId as well, but
        /// this class neither stores nor compares it between the two calls.
        /// </summary>
        public void RequestDestroyRebelCheckFightStatus(int seqId)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelCheckFightStatusProtoBufRequest();
            req.seqId = seqId;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelCheckFightStatusProtoBufResponse));
        }

        void
            HandleDestroyRebelCheckFightStatusProtoBufResponse(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelCheckFightStatusProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelCheckFightStatus(response);
        }

        /// <summary>
        /// seqId is copied as given and the mecha ids are appended in the caller's order; nothing
        /// here ties this seqId to an earlier status check.
        /// </summary>
        public void
            RequestDestroyRebelStartFight(int seqId, List<int> mechaIds)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelStartFightProtoBufRequest();
            req.seqId = seqId;
            req.mechaIds.AddRange(mechaIds);
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelStartFightProtoBufResponse));
        }

        void
            HandleDestroyRebelStartFightProtoBufResponse(ProtoBuf.IExtensible
                obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelStartFightProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelStartFight(response);
        }

        /// <summary>
        /// Turns a DestroyRebelReport into the upload request. validateCode, fightTime and the
        /// attack HP map go on the request itself, while the ticket number, map, fight type and dps
        /// info go into a new CommFightReport.
        /// </summary>
        public void
            RequestDestroyRebelFightReport(
                Telderix.UI.DestroyRebelReport report)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelFightReportProtoBufRequest();
            req.validateCode = report.validateCode;
            req.fightTime = report.fightTime;
            req.attackMechaIdHPMap.AddRange(report.attackMechaIdHPMap);
            // The report's pkFightNo becomes pkTicketNo here; RequestDestroyRebelQuitFight uses
            // the same mapping.
            req.commFightReport = new
                    net.telderix.gecaoshoulie.mgameproto.common.CommFightReport
                {
                    pkTicketNo = report.pkFightNo,
                    mapId = report.mapId,
                    fightType = report.fightType,
                    dpsInfo = report.dpsInfo
                };

            // As in the defence mode, only the fight report is queued with the timeout handler and
            // the arguments true, false and the default timeout. All other rebel requests use the plain overload.
            net.telderix.common.util.ProtoBufRPCUtil.ProtbufRPCTimeoutHandler
                protbufTimeoutHandler = HandleDestroyRebelFightReportTimeout;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                    System.Action<ProtoBuf.
                        IExtensible>(
                    HandleDestroyRebelFightReportProtoBufResponse), true, false, net.telderix.common.util.ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND,
                protbufTimeoutHandler);
        }

        void
            HandleDestroyRebelFightReportProtoBufResponse(ProtoBuf.IExtensible
                obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelFightReportProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelFightReport(response);
        }

        /// <summary>
        /// Runs when the fight report gets no reply in time: it logs the task's reqSeq when error
        /// logging is on, then tells the manager through HandleDestroyRebelFightReportTimeout.
        /// Unlike the guard-base handler it is an instance method, so the delegate made from it
        /// holds this DestroyRebelNet.
        /// </summary>
        void HandleDestroyRebelFightReportTimeout(
            net.telderix.common.util.ProtoBufRPCUtil.ProtoBufTask task)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("剿灭叛军战斗上报超时出错, 上报任务id:" + task.reqSeq);
            }
            // The manager call sits outside the logging check, so it runs whether or not the log
            // line is written.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                    Telderix.UI.DestroyRebelManager>.
                    Instance.HandleDestroyRebelFightReportTimeout();
        }

        /// <summary>
        /// The update-list request has no fields and is a separate request type from the paid
        /// refresh sent by RequestDestroyRebelPayForRefreshRebel.
        /// </summary>
        public void
            RequestDestroyRebelUpdateRebelList()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelUpdateRebelListProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelUpdateRebelListProtoBufResponse));
        }

        void
            HandleDestroyRebelUpdateRebelListProtoBufResponse(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelUpdateRebelListProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelUpdateRebelList(response);
        }

        /// <summary>
        /// Only the report's pkFightNo, mapId and fightType are sent. Unlike
        /// RequestDestroyRebelFightReport, no dpsInfo, validateCode, fightTime or HP map is copied.
        /// </summary>
        public void
            RequestDestroyRebelQuitFight(Telderix.UI.DestroyRebelReport report)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                    DestroyRebelQuitFightProtoBufRequest();
            req.commFightReport = new
                    net.telderix.gecaoshoulie.mgameproto.common.CommFightReport
                {
                    pkTicketNo = report.pkFightNo,
                    mapId = report.mapId,
                    fightType = report.fightType
                };
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleDestroyRebelQuitFightProtoBufResponse));
        }

        void
            HandleDestroyRebelQuitFightProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            var response =
                obj as
                    net.telderix.gecaoshoulie.mgameproto.destroyrebel.
                        DestroyRebelQuitFightProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<
                Telderix.UI.DestroyRebelManager>.
                Instance.HandleDestroyRebelQuitFight(response);
        }
    }
}
