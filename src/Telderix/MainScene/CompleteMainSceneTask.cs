/*
 * A task step for handing in the current task. It finds the submit NPC, which is already spawned,
 * and hooks its click to open the task window in receive-and-reward mode, where the button asks
 * the task manager for the reward. The step finishes once the task's state value exceeds 3. On
 * exit it clears the click hook, closes the task window if it is open and shows the reward window
 * with the same reward list.
 */
using Telderix.UI;
using Telderix.Common.BehaviorTree;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.MainScene
{
    public class CompleteMainSceneTask : MainSceneTaskStepAction
    {
        private MainSceneNpc completeNpc;

        protected override void OnEnter(BehaviorData data)
        {
            MainSceneTask task = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            this.completeNpc = MainSceneNpcManager.InstanceWithNotCreate.FindNpc(task.taskEntity.submitNpcId);
            // FindNpc does not spawn anything, so this expects the submit NPC to be in the scene
            // already with its scene info set.
            this.completeNpc.npcSceneInfo.clicked = this.OnCompleteNpcClicked;
        }

        protected override bool IsTaskStepDone(BehaviorData data)
        {
            MainSceneTask task = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            if ((int)task.taskEntity.taskState > 3)
            {
                return true;
            }

            return false;
        }

        protected override void OnAutoTaskStep(BehaviorData data)
        {
            MainSceneTaskManager.InstanceWithNotCreate.NavigatePlayertoNpc(this.completeNpc, this.OnCompleteNpcClicked);
        }
        protected override void OnExit(BehaviorData data)
        {
            // Clearing the hook stops later clicks on this persistent NPC from reopening the
            // hand-in dialogue.
            this.completeNpc.npcSceneInfo.clicked = null;

            var taskWindow = CaltariaWinManager.GetWindow<TaskWindow>();

            if (taskWindow.IsOpened())
            {
                taskWindow.Close();
            }

            CaltariaWinManager.Show<RewardWindow>(MainSceneTaskManager.InstanceWithNotCreate.GetRewardList());
        }

        private void OnCompleteNpcClicked()
        {
            MainSceneTask task = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;

            TaskWindow taskWindow = CaltariaWinManager.Show<TaskWindow>(null);
            taskWindow.RunAsReceiveAndReward(new BaseTaskRewardEntity()
            {
                npcId = this.completeNpc.npcId,
                content = task.taskEntity.submitTaskDialog,
                buttonText = Localization.GetTextByKey("ling_qu_jiang_li"),
                buttonAction = () =>
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.InstanceWithNotCreate.ReqGetReward(task.taskEntity.taskId, 2);
                },
                rewardList = MainSceneTaskManager.InstanceWithNotCreate.GetRewardList()
            });
        }
    }
}
