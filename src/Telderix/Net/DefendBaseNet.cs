/*
 * Sends the requests of the guard-base ladder mode to the server and hands each reply to the
 * DefendBaseManager reached through GecaoMonoBehaviourSingleton4UnityGolbal. Each plain Request
 * method builds a new protobuf request, copies its arguments into it and queues it with
 * ProtoBufRPCUtil.addReqTask together with a private handler. When the reply arrives, that handler
 * casts it to the matching response type and calls the manager method of the same name. The
 * methods under the 4CallBack marker queue the same request types but give the reply to the
 * caller's own callback, so this class does not route those replies to the manager. The class has
 * no fields, so nothing is kept between calls.
 */
using System.Collections.Generic;

namespace Telderix.Net
{
    /// <summary>
    /// There are no fields or constructor, so any instance behaves the same; replies from the plain
    /// Request methods go to the one manager behind the singleton, not back to the object that sent
    /// the request.
    /// </summary>
    public class DefendBaseNet
    {

        //-- 领土守卫战 --//
        public void RequestGuardBaseGetBastionList()
        {
            // A new request object is built on every call, so two calls in a row queue two
            // separate requests; this request type has no fields to fill.
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseGetBastionListProtoBufRequest();
            // The handler is wrapped in an Action<IExtensible> because addReqTask delivers the
            // reply typed as the base IExtensible; the handler recovers the concrete response
            // type.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseGetBastionListProtoBufResponse));
        }

        void HandleGuardBaseGetBastionListProtoBufResponse(ProtoBuf.IExtensible
            obj)
        {
            // The as cast yields null instead of throwing when obj is null or of another type, and
            // that null is passed to the manager unchanged; every handler in this class follows
            // the same pattern.
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseGetBastionListProtoBufResponse;
            // The manager is looked up through the singleton's Instance when the reply arrives,
            // not when the request was sent.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseGetBastionList(response);
        }

        /// <summary>
        /// Starts a fight for one ladder step: ladderStepId and stepType are copied as given, and
        /// the mecha and buff ids are appended to the request's lists in the caller's order, with
        /// no checks in this method.
        /// </summary>
        public void RequestGuardBaseBeginPkForBastion(int ladderStepId,
            int stepType, List<int> mechaIds, List<int> buffId)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseBeginPkForBastionProtoBufRequest();
            req.ladderStepId = ladderStepId;
            req.stepType = stepType;
            req.mechaIds.AddRange(mechaIds);
            req.buffId.AddRange(buffId);
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseBeginPkForBastionProtoBufResponse));
        }

        void
            HandleGuardBaseBeginPkForBastionProtoBufResponse(ProtoBuf.
                IExtensible obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseBeginPkForBastionProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseBeginPkForBastion(response);
        }

        /// <summary>
        /// Uploads the result of a ladder fight. It is the only request in this class queued with a
        /// timeout handler. The extra arguments true, false and the default timeout are passed to addReqTask as
        /// they stand.
        /// </summary>
        public void RequestGuardBaseReportResultPK(
            net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderPKReport
                pkReport,
            net.telderix.gecaoshoulie.mgameproto.common.CommFightReport
                commFightReport)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseReportResultPKProtoBufRequest();

            req.pkReport = pkReport;
            req.commFightReport = commFightReport;

            // Assigning the static method to a ProtbufRPCTimeoutHandler variable creates the
            // delegate that addReqTask receives, next to the normal response handler.
            net.telderix.common.util.ProtoBufRPCUtil.
                ProtbufRPCTimeoutHandler protbufTimeoutHandler =
                    HandleFightResultTimeout;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                    System.Action<ProtoBuf.
                        IExtensible>(
                    HandleGuardBaseReportResultPKProtoBufResponse), true, false, net.telderix.common.util.ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND,
                protbufTimeoutHandler);
        }

        void HandleGuardBaseReportResultPKProtoBufResponse(ProtoBuf.IExtensible
            obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseReportResultPKProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseReportResultPK(response);
        }

        /// <summary>
        /// Runs when the result upload gets no reply in time. It logs the task's reqSeq so the
        /// failed upload can be matched to its task, then tells the manager through
        /// HandleFightResultTimeout. Because it is static, it uses nothing from the DefendBaseNet
        /// instance.
        /// </summary>
        static void HandleFightResultTimeout(
            net.telderix.common.util.ProtoBufRPCUtil.ProtoBufTask task)
        {
            // The check keeps the string concatenation from running when error logging is off.
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("守卫基地战斗上报超时出错, 上报任务id:" + task.reqSeq);
            }
            // The manager is told of the timeout whether or not logging is on, since only the log
            // call sits inside the check.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                    Telderix.UI.DefendBaseManager>.
                    Instance.HandleFightResultTimeout();
        }

        /// <summary>
        /// The mop-up, reset, own-rank, buy-finish and preview requests carry no fields. Each is
        /// only the bare request type, and its reply goes to the manager method with the matching
        /// name.
        /// </summary>
        public void RequestGuardBaseMopUp()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseMopUpProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseMopUpProtoBufResponse));
        }

        void HandleGuardBaseMopUpProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseMopUpProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseMopUp(response);
        }

        public void RequestGuardBaseResetPKBastion()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseResetPKBastionProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseResetPKBastionProtoBufResponse));
        }

        void HandleGuardBaseResetPKBastionProtoBufResponse(ProtoBuf.
            IExtensible obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseResetPKBastionProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseResetPKBastion(response);
        }

        public void RequestGuardBaseGetOwnRank()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseGetOwnRankProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseGetOwnRankProtoBufResponse));
        }

        void HandleGuardBaseGetOwnRankProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseGetOwnRankProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseGetOwnRank(response);
        }

        public void RequestGuardBaseBuyFinishMopUp()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseBuyFinishMopUpProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseBuyFinishMopUpProtoBufResponse));
        }

        void HandleGuardBaseBuyFinishMopUpProtoBufResponse(ProtoBuf.
            IExtensible obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseBuyFinishMopUpProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseBuyFinishMopUp(response);
        }

        /// <summary>
        /// rewardStep and pickAll are both plain ints copied into the request. pickAll is an int
        /// rather than a bool, and this method neither checks nor converts either value before
        /// queuing.
        /// </summary>
        public void RequestGuardBasePickUpReward(int rewardStep, int pickAll)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBasePickUpRewardProtoBufRequest
                    ();
            req.rewardStep = rewardStep;
            req.pickAll = pickAll;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBasePickUpRewardProtoBufResponse));
        }

        void HandleGuardBasePickUpRewardProtoBufResponse(ProtoBuf.IExtensible
            obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBasePickUpRewardProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBasePickUpReward(response);
        }

        /// <summary>
        /// The preview is a separate request type from RequestGuardBaseMopUp, and its reply goes to
        /// its own manager handler, HandleGuardBaseMopUpPreView.
        /// </summary>
        public void RequestGuardBaseMopUpPreView()
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseMopUpPreViewProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, new
                System.Action<ProtoBuf.
                    IExtensible>(
                HandleGuardBaseMopUpPreViewProtoBufResponse));
        }

        void HandleGuardBaseMopUpPreViewProtoBufResponse(ProtoBuf.IExtensible
            obj)
        {
            var response =
                obj as net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseMopUpPreViewProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<
                Telderix.UI.DefendBaseManager>.
                Instance.HandleGuardBaseMopUpPreView(response);
        }


        //-- 领土守卫战4CallBack --//

        public void
            RequestGuardBaseGetBastionList4CallBack(
                System.Action<ProtoBuf.IExtensible> callBack)
        {
            // This sends the same request as RequestGuardBaseGetBastionList, but the caller's
            // callBack is queued instead of the private handler. The callback therefore gets the
            // reply typed as IExtensible and must do the cast itself.
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseGetBastionListProtoBufRequest();
            // callBack is handed to addReqTask as it is; this method does not check it for null.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        /// <summary>
        /// Fills ladderStepId, stepType and the two id lists exactly as
        /// RequestGuardBaseBeginPkForBastion does, so both paths build the same request and differ
        /// only in who receives the reply.
        /// </summary>
        public void RequestGuardBaseBeginPkForBastion4CallBack(int
            ladderStepId,
            int stepType, List<int> mechaIds,
            List<int> buffId,
            System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseBeginPkForBastionProtoBufRequest();
            req.ladderStepId = ladderStepId;
            req.stepType = stepType;
            req.mechaIds.AddRange(mechaIds);
            req.buffId.AddRange(buffId);
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        public void RequestGuardBaseReportResultPK4CallBack(
            net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderPKReport
                pkReport,
            net.telderix.gecaoshoulie.mgameproto.common.CommFightReport
                commFightReport,
            System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseReportResultPKProtoBufRequest();

            req.pkReport = pkReport;
            req.commFightReport = commFightReport;

            // This variant uses the two-argument addReqTask, so on this path a missing reply leads
            // to no HandleFightResultTimeout call and no log line.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        /// <summary>
        /// The 4CallBack forms of mop-up, reset, own rank, buy finish and preview differ from their
        /// plain forms only in the callback handed to addReqTask.
        /// </summary>
        public void RequestGuardBaseMopUp4CallBack(
            System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseMopUpProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        public void RequestGuardBaseResetPKBastion4CallBack(
            System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseResetPKBastionProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        public void RequestGuardBaseGetOwnRank4CallBack(
            System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseGetOwnRankProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        public void RequestGuardBaseBuyFinishMopUp4CallBack(
            System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseBuyFinishMopUpProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        /// <summary>
        /// Passes rewardStep and pickAll through unchanged, as RequestGuardBasePickUpReward does.
        /// </summary>
        public void
            RequestGuardBasePickUpReward4CallBack(int rewardStep, int pickAll,
                System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBasePickUpRewardProtoBufRequest
                    ();
            req.rewardStep = rewardStep;
            req.pickAll = pickAll;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        public void
            RequestGuardBaseMopUpPreView4CallBack(
                System.Action<ProtoBuf.IExtensible> callBack)
        {
            var req =
                new net.telderix.gecaoshoulie.mgameproto.guardbase.
                    GuardBaseMopUpPreViewProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack);
        }
    }
}
