/*
 * Shows the red point when RedPointUtility reports one for REWARDSYSTEM_FIGHT_VALUE, through
 * AbstractHallItemRedPoint.
 */
using net.telderix.gecaoshoulie.mgameproto.common;


namespace Telderix.UI.RedPoint
{
    public class FightValueRewardRedPoint : AbstractHallItemRedPoint
    {
        protected override RewardSystemRedPointEnum GetRewardHallItemType()
        {
            return RewardSystemRedPointEnum.REWARDSYSTEM_FIGHT_VALUE;
        }
    }
}
