/*
 * Shows the red point when RedPointUtility reports one for REWARDSYSTEM_ENERGY_CUBE, through
 * AbstractHallItemRedPoint.
 */
using net.telderix.gecaoshoulie.mgameproto.common;


namespace Telderix.UI.RedPoint
{
    public class EnergyCubeRewardRedPoint : AbstractHallItemRedPoint
    {
        protected override RewardSystemRedPointEnum GetRewardHallItemType()
        {
            return RewardSystemRedPointEnum.REWARDSYSTEM_ENERGY_CUBE;
        }
    }
}
