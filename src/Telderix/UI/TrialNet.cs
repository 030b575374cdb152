/*
 * Builds the two trial protobuf requests, one fixing the chosen mechas for a sub-level and one
 * submitting a finished fight, and queues them with ProtoBufRPCUtil.addReqTask. Each reply is cast
 * to its response type and handed to the shared TrialManager instance. No state is kept between
 * calls.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.trial;

namespace Telderix.UI
{
    public class TrialNet
    {

        /// <summary>
        /// selectedMechaIds is appended into the request's own list, so it must not be null;
        /// challengeSubLevelIx is sent without any range check.
        /// </summary>
        public void RequestTrialEnsureLineup(System.Collections.Generic.List<int> selectedMechaIds, int challengeSubLevelIx)
        {
            TrialEnsureLineupProtoBufRequest req = new TrialEnsureLineupProtoBufRequest();
            req.selectedMechaIds.AddRange(selectedMechaIds);
            req.challengeSubLevelIx = challengeSubLevelIx;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleTrialEnsureLineupProtoBufResponse);

        }


        private void HandleTrialEnsureLineupProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            TrialEnsureLineupProtoBufResponse res = obj as TrialEnsureLineupProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.HandleTrialEnsureLineup(res);
        }

        /// <summary>
        /// Copies fields out of report, which must not be null: damagePercent is sent as
        /// damageHpRatio and pkFightNo as pkTicketNo. A new CommFightReport is built from the map
        /// id, fight type and dps info.
        /// </summary>
        public void RequestTrialSubmitTrialResult(TrialReport report)
        {

            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(new net.telderix.gecaoshoulie.mgameproto.trial.TrialSubmitTrialResultProtoBufRequest()
            {
                fightTime = report.fightTime,
                damageHpRatio = report.damagePercent,
                commFightReport = new net.telderix.gecaoshoulie.mgameproto.common.CommFightReport()
                {
                    pkTicketNo = report.pkFightNo,
                    mapId = report.mapId,
                    fightType = report.fightType,
                    dpsInfo = report.dpsInfo,
                },
            }, HandleTrialSubmitTrialResultProtoBufResponse);
            
        }

        /// <summary>
        /// A reply of another type becomes null through as, and null is passed to TrialManager.
        /// </summary>
        private void HandleTrialSubmitTrialResultProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            TrialSubmitTrialResultProtoBufResponse res = obj as TrialSubmitTrialResultProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.HandleTrialSubmitTrialResult(res);
        }
        
    }

}
