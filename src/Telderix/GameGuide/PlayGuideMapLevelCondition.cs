using net.telderix.common;
using Telderix.UI;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Guide of trigger type 4 ("4,levelId"): it may start once the PVE level has been passed.
    /// </summary>
    public class PlayGuideMapLevelCondition : PlayGuide
    {
        private int requiredLevelId;

        protected override void OnConfigUpdated(string[] conditionArgs)
        {
            requiredLevelId = ReadArg(conditionArgs, 1);
        }

        protected override bool CheckPlayCondition()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(requiredLevelId);
        }
    }
}
