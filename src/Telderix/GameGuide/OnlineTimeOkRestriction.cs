using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI.RedPoint;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Restriction type 2: an online-time reward must be ready to claim.
    /// </summary>
    public class OnlineTimeOkRestriction : GuideRestriction
    {
        public OnlineTimeOkRestriction(PlayGuide playGuide) : base(playGuide)
        {
        }

        public override bool CheckRestriction(GuideTrigger trigger, GuideEntity guideEntity)
        {
            return RedPointUtility.CheckIfRewardSysteGetRedPoint(RewardSystemRedPointEnum.REWARDSYSTEM_ONLINE);
        }
    }
}
