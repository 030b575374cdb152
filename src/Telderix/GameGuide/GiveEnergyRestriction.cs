using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI.RedPoint;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Restriction type 3: the energy handed out by the reward hall must be ready to claim.
    /// </summary>
    public class GiveEnergyRestriction : GuideRestriction
    {
        public GiveEnergyRestriction(PlayGuide playGuide) : base(playGuide)
        {
        }

        public override bool CheckRestriction(GuideTrigger trigger, GuideEntity guideEntity)
        {
            return RedPointUtility.CheckIfRewardSysteGetRedPoint(RewardSystemRedPointEnum.REWARDSYSTEM_PHYSICAL);
        }
    }
}
