/*
 * Shows the red point when RedPointUtility reports one for REWARDSYSTEM_LEVEL, through
 * AbstractHallItemRedPoint.
 */
using net.telderix.gecaoshoulie.mgameproto.common;


namespace Telderix.UI.RedPoint
{
    public class LevelRewardRedPoint : AbstractHallItemRedPoint
    {
        protected override RewardSystemRedPointEnum GetRewardHallItemType()
        {
            return RewardSystemRedPointEnum.REWARDSYSTEM_LEVEL;
        }
    }
}
