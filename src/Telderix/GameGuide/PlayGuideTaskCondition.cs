using net.telderix.common;
using Telderix.UI;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Guide of trigger type 2 ("2,taskId"): it may start once the main task is finished.
    /// </summary>
    public class PlayGuideTaskCondition : PlayGuide
    {
        private int requiredTaskId;

        protected override void OnConfigUpdated(string[] conditionArgs)
        {
            requiredTaskId = ReadArg(conditionArgs, 1);
        }

        protected override bool CheckPlayCondition()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.IsTaskFinished(requiredTaskId);
        }
    }
}
