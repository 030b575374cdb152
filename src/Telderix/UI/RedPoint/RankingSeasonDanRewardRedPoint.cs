/*
 * Ranking season dan reward red point, answered by RankingSeasonManager and checked again on each
 * OnPlayerInfoChanged event while the component is enabled.
 */
using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using net.telderix.common.ui;
using net.telderix.gecaoshoulie.mgameproto.competition.client;

namespace Telderix.UI.RedPoint
{
    public class RankingSeasonDanRewardRedPoint : UIRedPoint
    {
        protected override void OnSunEnable()
        {
            // Only OnPlayerInfoChanged triggers a check here, not the daily info event used by the
            // active reward point.
            CaltariaUnityEventManager.AddListener("OnPlayerInfoChanged", Refresh);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnPlayerInfoChanged", Refresh);

        }

        private void Refresh()
        {
            SetContent();
        }

        protected override bool Verify()
        {
            return RankingSeasonManager.Instance.GetDanRewardRedPoint();
        }
    }
}
