/*
 * Guide trigger that fires only when the current team is full and every teammate except the local
 * player is ready. It checks on enable, on each team-info change while enabled, and after a
 * finished guide step, and each check waits 0.1 s before asking the guide manager to handle it.
 * The guide-done listener lives from Awake to OnDestroy, while the team listener lives only from
 * OnEnable to OnDisable.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.GameGuide
{
    public class GuideTeamOkTrigger : GuideTrigger
    {
        private void Awake()
        {
            InitGuideIds();
            GameGuideManager.Instance.onGuideDone.AddListener(OnGuideDone);
        }

        private void OnDestroy()
        {
            GameGuideManager _inst = GameGuideManager.InstanceWithNotCreate;
            if (_inst != null)
            {
                _inst.onGuideDone.RemoveListener(OnGuideDone);
            }
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("TeamInfoChanged", OnTeamInfoChanged);
            if (CheckIfTeamIsOk()) StartCoroutine(DelayCheckTrigger());
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("TeamInfoChanged", OnTeamInfoChanged);
        }

        protected override void OnGuideDone(GuideEntity entity, Transform sourceTransform)
        {
            if (sourceTransform == transform)
            {
                PostToParent();
            }
            // After a click is forwarded, the next step is chained only while the team is ready.
            if (CheckIfTeamIsOk()) CheckSelfIfIamNextTrigger(entity);
        }

        private void OnTeamInfoChanged()
        {
            if (CheckIfTeamIsOk()) StartCoroutine(DelayCheckTrigger());
        }

        /// <summary>
        /// Example: with a team max size of 3 and three fellows, the local player may be unready,
        /// but any other member whose raid topic status is not READY makes this return false.
        /// </summary>
        private bool CheckIfTeamIsOk()
        {
            TeamInfo teamInfo = TeamRaidManager.Instance.GetCurrentTeamInfo();
            if (TeamRaidManager.Instance.IsTeaming() && teamInfo.fellowZonePair.Count == TeamRaidManager.Instance.teamMaxSize)
            {
                for (var i = 0; i < teamInfo.teamInfo4Client.Count; i++)
                {
                    if (teamInfo.teammateRaidTopicArray[i].raidTopicStatus != RaidTopicStatusV2.READY && UserInfoManager.Instance.GetPlayerId() != teamInfo.teamInfo4Client[i].fellowId)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        protected override IEnumerator DelayCheckTrigger()
        {
            yield return new WaitForSeconds(delayTime);
            CheckTrigger();
        }
    }
}
