using net.telderix.common;
using Telderix.UI;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Guide of trigger type 1 ("1,level"): it may start once the player has reached the level.
    /// </summary>
    public class PlayGuideLevelCondition : PlayGuide
    {
        private int requiredLevel;

        protected override void OnConfigUpdated(string[] conditionArgs)
        {
            requiredLevel = ReadArg(conditionArgs, 1);
        }

        protected override bool CheckPlayCondition()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() >= requiredLevel;
        }
    }
}
