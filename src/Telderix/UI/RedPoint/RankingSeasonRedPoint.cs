/*
 * Combined ranking season red point: shows the overall status RankingSeasonManager reports and
 * listens for no events itself.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using net.telderix.common.ui;
using net.telderix.gecaoshoulie.mgameproto.competition.client;

namespace Telderix.UI.RedPoint
{
    public class RankingSeasonRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return RankingSeasonManager.Instance.GetAllRedPointStatus();
        }
    }
}
