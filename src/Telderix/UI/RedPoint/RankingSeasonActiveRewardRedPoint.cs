/*
 * Ranking season daily active reward red point, answered by RankingSeasonManager and checked again
 * on each OnDailyInfoChanged event while the component is enabled.
 */
using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using net.telderix.common.ui;
using net.telderix.gecaoshoulie.mgameproto.competition.client;

namespace Telderix.UI.RedPoint
{
    public class RankingSeasonActiveRewardRedPoint : UIRedPoint
    {
        protected override void OnSunEnable()
        {
            // Refresh is a named method rather than a lambda, so RemoveListener receives a
            // delegate equal to the one added here.
            CaltariaUnityEventManager.AddListener("OnDailyInfoChanged", Refresh);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnDailyInfoChanged", Refresh);

        }

        private void Refresh()
        {
            SetContent();
        }

        protected override bool Verify()
        {
            return RankingSeasonManager.Instance.GetDailyActiveRedPoint();
        }
    }
}
