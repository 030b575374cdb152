/*
 * A task step in which the player character dances for a timed span, with no NPC spawned. The
 * dance starts only from the auto step: it reports contact with a fixed NPC id, shows a progress
 * view on the player model and listens to the joystick so that any movement cancels it. The step
 * completes when the dance has finished and the task's state value exceeds 2.
 */
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using net.telderix.common;
using UnityEngine;

namespace Telderix.MainScene
{
    public class Dance : MainSceneTaskStepAction
    {
        private MainSceneTask currentMainSceneTask;
        private MainSceneDanceTaskProgressEntity danceTaskProgressEntity;
        private bool isDanceCompleted;
        private bool isDancing;
        private ReadView readView;
        private readonly int danceNpcId = 10000;

        protected override void OnEnter(BehaviorData data)
        {
            this.currentMainSceneTask = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            this.danceTaskProgressEntity = (MainSceneDanceTaskProgressEntity)this.currentMainSceneTask.taskEntity.taskProgressEntity;
      
        }

        protected override bool IsTaskStepDone(BehaviorData data)
        {
            return this.isDanceCompleted && (int)this.currentMainSceneTask.taskEntity.taskState > 2;
        }

        protected override void OnAutoTaskStep(BehaviorData data)
        {
            StartDance();
        }
        protected override void OnExit(BehaviorData data)
        {
            if (this.isDancing)
            {
                this.StopDance();
            }
        }

        private void StartDance()
        {
            // Stops a second auto step from creating another view and listener while a dance is
            // already running.
            if (this.isDancing)
            {
                return;
            }

            this.isDancing = true;

            // Contact is reported before the player is checked, so it is sent even when the dance
            // then aborts.
            TaskManager.Instance.TouchNpc(danceNpcId);

            var player = CaltariaMainSceneManager.Instance.player;

            if (player == null)
            {
                this.isDancing = false;
                return;
            }

            this.readView = HeadViewManager.Instance.CreateOnModel<ReadView>(player.modelGo, player.name);
            this.readView.Begin(5, "跳舞中…", CompleteDance);
            JoystickController.current.OnMoveSpeed.AddListener(CancelDance);
        }

        private void CompleteDance()
        {
            // The flag is set before stopping because StopDance on its own is also the cancel path
            // and must not mark completion.
            this.isDanceCompleted = true;
            this.StopDance();
        }

        private void CancelDance(Vector2 speed)
        {
            this.StopDance();
        }

        private void StopDance()
        {
            this.isDancing = false;

            GameObject.Destroy(this.readView.gameObject);
            JoystickController.current.OnMoveSpeed.RemoveListener(CancelDance);
        }
    }
}
