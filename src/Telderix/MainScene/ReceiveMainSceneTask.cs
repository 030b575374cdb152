/*
 * A task step for accepting the current task. It hooks the click of the already spawned receive
 * NPC to open the task window in receive mode, whose button asks the task manager to start the
 * task. The step finishes once the task's state value exceeds 1. The auto step walks the player to
 * that NPC with the same click handler, and on exit the hook is cleared and any open task window
 * is closed.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;

namespace Telderix.MainScene
{
    using Telderix.Common.BehaviorTree;

    public class ReceiveMainSceneTask : MainSceneTaskStepAction
    {
        private MainSceneNpc receiveNpc;

        protected override void OnEnter(BehaviorData data)
        {
            MainSceneTask task = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;

            this.receiveNpc = MainSceneNpcManager.InstanceWithNotCreate.FindNpc(task.taskEntity.receiveNpcId);
            this.receiveNpc.npcSceneInfo.clicked = this.OnReceiveNpcClicked;
        }

        protected override bool IsTaskStepDone(BehaviorData data)
        {
            MainSceneTask task = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            // The threshold is lower than in the other steps: any state value above 1 counts as
            // accepted.
            if((int)task.taskEntity.taskState > 1)
            {
                return true;
            }

            return false;
        }

        protected override void OnAutoTaskStep(BehaviorData data)
        {
            MainSceneTaskManager.InstanceWithNotCreate.NavigatePlayertoNpc(this.receiveNpc, this.OnReceiveNpcClicked);
        }
        protected override void OnExit(BehaviorData data)
        {
            this.receiveNpc.npcSceneInfo.clicked = null;

            var taskWindow = CaltariaWinManager.GetWindow<TaskWindow>();

            if (taskWindow.IsOpened())
            {
                taskWindow.Close();
            }
        }

        private void OnReceiveNpcClicked()
        {
            MainSceneTask task = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;

            TaskWindow taskWindow = CaltariaWinManager.Show<TaskWindow>(null);
            taskWindow.RunAsReceiveAndReward(new BaseTaskRewardEntity()
            {
                npcId = this.receiveNpc.npcId,
                content = task.taskEntity.receiveTaskDialog,
                buttonText = Localization.GetTextByKey("jie_shou_ren_wu"),
                buttonAction = () =>
                {
                    // The lambda uses the task captured when the window opened and the receiveNpc
                    // field as it stands when the button is pressed.
                    GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.InstanceWithNotCreate.StartTask(this.receiveNpc.npcId, task.taskEntity.taskId, 2);
                },
                rewardList = MainSceneTaskManager.InstanceWithNotCreate.GetRewardList()
            });
        }
    }
}
