/*
 * Shows the red point when RedPointUtility reports one for REWARDSYSTEM_SIGN, through
 * AbstractHallItemRedPoint.
 */
using net.telderix.gecaoshoulie.mgameproto.common;


namespace Telderix.UI.RedPoint
{
    public class SignRewardRedPoint : AbstractHallItemRedPoint
    {
        protected override RewardSystemRedPointEnum GetRewardHallItemType()
        {
            return RewardSystemRedPointEnum.REWARDSYSTEM_SIGN;
        }
    }
}
