/*
 * Shows the red point when TaskManager's CheckTaskCanBeAcceptedGift returns true for
 * TaskType.Achievements.
 */
using net.telderix.common;
using UnityEngine;


namespace Telderix.UI.RedPoint
{
    public class SecondaryTaskTabPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.CheckTaskCanBeAcceptedGift(TaskType.Achievements);
        }
    }
}
