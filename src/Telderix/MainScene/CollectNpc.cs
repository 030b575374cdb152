/*
 * A task step that spawns a collection NPC at the position and rotation given by the current
 * task's collection progress entity and lets the player collect from it. A click on the NPC, or
 * the auto step's arrival at it, starts a timed progress bar on the NPC's head view, and any
 * joystick movement cancels it. When the bar finishes, the step reports contact with the NPC and
 * then either completes at once or first plays a dialogue built from dialogData. isCollecting
 * stops a second start and tells OnExit whether the bar and the joystick listener must be torn
 * down before the NPC is destroyed.
 */
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.utils;

namespace Telderix.MainScene
{
    public class CollectNpc : MainSceneTaskStepAction
    {
        private MainSceneTask currentMainSceneTask;
        private MainSceneCollectionTaskProgressEntity collectionTaskProgressEntity;
        private MainSceneNpc collectionNpc;
        private bool isCollectionCompleted;
        private bool isCollecting;

        protected override void OnEnter(BehaviorData data)
        {
            this.currentMainSceneTask = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            this.collectionTaskProgressEntity = (MainSceneCollectionTaskProgressEntity)this.currentMainSceneTask.taskEntity.taskProgressEntity;
            this.collectionNpc = MainSceneNpcManager.InstanceWithNotCreate.CreateNpc(this.collectionTaskProgressEntity.collectionNpcId,
                this.collectionTaskProgressEntity.position, this.collectionTaskProgressEntity.euler);

            // Points the NPC's click handler here, so a manual click and the auto step's arrival
            // callback run the same code.
            this.collectionNpc.npcSceneInfo.clicked = this.OnCollectionNpcClicked;

            this.isCollectionCompleted = false;
        }

        protected override bool IsTaskStepDone(BehaviorData data)
        {
            // Both the local flag and a task state value above 2 are needed; either one alone
            // keeps the step Running.
            return this.isCollectionCompleted && (int)this.currentMainSceneTask.taskEntity.taskState > 2;
        }

        protected override void OnAutoTaskStep(BehaviorData data)
        {
            MainSceneTaskManager.InstanceWithNotCreate.NavigatePlayertoNpc(this.collectionNpc, this.OnCollectionNpcClicked);
        }

        protected override void OnExit(BehaviorData data)
        {
            // Stopping first removes the joystick listener so that it does not outlive the step.
            if (this.isCollecting)
            {
                this.StopCollection();
            }

            MainSceneNpcManager.InstanceWithNotCreate.DestroyNpc(this.collectionNpc.npcId);
        }

        private void OnCollectionNpcClicked()
        {
            // Ignores repeated clicks while a collection runs; otherwise the bar would restart and
            // a second joystick listener would be added.
            if (this.isCollecting)
            {
                return;
            }

            this.isCollecting = true;

            this.collectionNpc.npcSceneInfo.headView.BeginProgress(this.collectionTaskProgressEntity.progressTime, this.collectionTaskProgressEntity.progressContent, this.CompleteCollect);
            JoystickController.current.OnMoveSpeed.AddListener(this.CancelCollect);
        }

        private void CompleteCollect()
        {
            // Stops the bar and unhooks the joystick before reporting, so a late joystick event
            // cannot reach CancelCollect after completion.
            this.StopCollection();

            TaskManager.InstanceWithNotCreate.TouchNpc(this.collectionNpc.npcId);

            if (string.IsNullOrEmpty(this.collectionTaskProgressEntity.dialogData))
            {
                this.isCollectionCompleted = true;
            }
            else
            {
                this.StartDialog();
            }
        }

        private void CancelCollect(Vector2 speed)
        {
            this.StopCollection();
        }

        /// <summary>
        /// Shared by cancel, completion and exit. A missing NPC, scene info or head view is logged
        /// on its own instead of throwing.
        /// </summary>
        private void StopCollection()
        {
            this.isCollecting = false;
 
            if (this.collectionNpc != null && this.collectionNpc.npcSceneInfo != null && this.collectionNpc.npcSceneInfo.headView != null)
            {
                this.collectionNpc.npcSceneInfo.headView.StopProgress();
            }
            else if (this.collectionNpc == null)
            {
                Debug.LogError("CollectNpc|collectionNpc == null");
            }
            else if (this.collectionNpc.npcSceneInfo == null)
            {
                Debug.LogError("CollectNpc|collectionNpc.npcSceneInfo == null");
            }
            else
            {
                Debug.LogError("CollectNpc|collectionNpc.npcSceneInfo.headView == null");
            }
  

            if(JoystickController.current != null)
            {
                JoystickController.current.OnMoveSpeed.RemoveListener(this.CancelCollect);
            }
            else
            {
                Debug.LogError("CollectNpc|JoystickController.current == null");
            }
        }

        private void StartDialog()
        {
            var dialogueEntities = new List<BaseTaskDialogueEntity>();

            // dialogData is read as a flat list of ints taken in pairs of npc id and content id:
            // values {7, 21, 8, 22} give two dialogue lines, NPC 7 first and then NPC 8.
            int[] values = collectionTaskProgressEntity.dialogData.ToInt32Array();

            for (int i = 0; i < values.Length; i += 2)
            {
                int npcId = values[i + 0];
                int contentId = values[i + 1];

                dialogueEntities.Add(new BaseTaskDialogueEntity()
                {
                    npcId = npcId,
                    contentId = contentId,
                });
            }

            TaskWindow taskWindow = CaltariaWinManager.Show<TaskWindow>(null);
            taskWindow.RunAsDialogue(dialogueEntities, this.OnDialogCompleted);
        }

        private void OnDialogCompleted()
        {
            this.isCollectionCompleted = true;
        }
    }
}
