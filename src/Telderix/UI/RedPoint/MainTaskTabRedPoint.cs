/*
 * Shows the red point when TaskManager's CheckTaskCanBeAcceptedGift returns true for
 * TaskType.Main.
 */
using net.telderix.common;
using UnityEngine;


namespace Telderix.UI.RedPoint
{
    public class MainTaskTabRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.CheckTaskCanBeAcceptedGift(TaskType.Main);
        }
    }
}
