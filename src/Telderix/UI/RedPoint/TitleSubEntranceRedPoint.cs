/*
 * Title sub-entrance red point read from GamePlayerInfoManager's red point info rather than from
 * RedPointUtility. It shows when leaderRedPoint lists at least one title.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.protocal;

namespace Telderix.UI.RedPoint
{
    public class TitleSubEntranceRedPoint : UIRedPoint
    {

        protected override bool Verify()
        {
            // Missing red point info or missing leader data falls through to false.
            if(Common.GamePlayerInfoManager.Instance.redPointInfo != null)
            {
                if(Common.GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint != null)
                {
                    LeaderRedPoint info = Common.GamePlayerInfoManager.Instance.redPointInfo.leaderRedPoint;
                    return info.title.Count > 0;
                }
            }

            
            return false;
        }
    }
}
