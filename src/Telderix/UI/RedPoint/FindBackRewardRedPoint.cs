/*
 * Shows the red point when RedPointUtility reports one for REWARDSYSTEM_FIND_BACK, through
 * AbstractHallItemRedPoint.
 */
using net.telderix.gecaoshoulie.mgameproto.common;


namespace Telderix.UI.RedPoint
{
    public class FindBackRewardRedPoint : AbstractHallItemRedPoint
    {
        protected override RewardSystemRedPointEnum GetRewardHallItemType()
        {
            return RewardSystemRedPointEnum.REWARDSYSTEM_FIND_BACK;
        }
    }
}
