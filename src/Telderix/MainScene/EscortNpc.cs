/*
 * A task step in which the player escorts one NPC to another. OnEnter spawns the escorted NPC two
 * units behind the player and looks up the destination NPC, which is already in the scene. On
 * every tick the escorted NPC copies the player's run speed and follows the player. A click on the
 * destination NPC, or arrival there through the auto step, reports contact and plays a dialogue,
 * and the step completes once that dialogue ends and the task's state value exceeds 2.
 */
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.utils;

namespace Telderix.MainScene
{
    public class EscortNpc : MainSceneTaskStepAction
    {
        private MainSceneTask currentMainSceneTask;
        private MainSceneEscortTaskProgressEntity escortTaskProgressEntity;
        private MainSceneNpc escortDestinationNpc;
        private MainSceneNpc escortedNpc;
        private bool isDialogCompleted;

        protected override void OnEnter(BehaviorData data)
        {
            this.currentMainSceneTask = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            this.escortTaskProgressEntity = (MainSceneEscortTaskProgressEntity)currentMainSceneTask.taskEntity.taskProgressEntity;

            SimpleCharacter player = CaltariaMainSceneManager.InstanceWithNotCreate.player;

            Vector3 npcPos = player.cachedTransform.position - player.cachedTransform.forward * 2;
            this.escortedNpc = MainSceneNpcManager.InstanceWithNotCreate.CreateNpc(this.escortTaskProgressEntity.escortedNpcId,
                npcPos, player.cachedTransform.eulerAngles);

            this.escortDestinationNpc = MainSceneNpcManager.InstanceWithNotCreate.FindNpc(this.escortTaskProgressEntity.escortDestinationNpcId);
            // The destination NPC is found, not created, so OnExit only clears this hook on it and
            // destroys just the escorted NPC.
            this.escortDestinationNpc.npcSceneInfo.clicked = this.OnEscortDestinationNpcClicked;

            this.isDialogCompleted = false;
        }

        protected override void OnTaskStepUpdate(BehaviorData data)
        {
            SimpleCharacter player = CaltariaMainSceneManager.InstanceWithNotCreate.player;

            this.escortedNpc.npcSceneInfo.character.runSpeed = player.runSpeed;
            this.escortedNpc.npcSceneInfo.character.AIFollow(player);
        }

        protected override bool IsTaskStepDone(BehaviorData data)
        {
            return this.isDialogCompleted && (int)this.currentMainSceneTask.taskEntity.taskState > 2;
        }

        protected override void OnAutoTaskStep(BehaviorData data)
        {
            MainSceneTaskManager.InstanceWithNotCreate.NavigatePlayertoNpc(this.escortDestinationNpc, this.OnEscortDestinationNpcClicked);
        }

        protected override void OnExit(BehaviorData data)
        {
            this.escortDestinationNpc.npcSceneInfo.clicked = null;
            MainSceneNpcManager.InstanceWithNotCreate.DestroyNpc(this.escortedNpc.npcId);
        }

        private void OnEscortDestinationNpcClicked()
        {
            // Contact is reported before the dialogue opens; completion comes from the dialogue's
            // callback, not from this click.
            TaskManager.InstanceWithNotCreate.TouchNpc(this.escortDestinationNpc.npcId);

            var dialogueEntities = new List<BaseTaskDialogueEntity>();

            // Each pair of ints gives the npc id and content id of one line: {3, 40, 5, 41} has
            // NPC 3 say content 40 and then NPC 5 say content 41.
            int[] values = escortTaskProgressEntity.dialogData.ToInt32Array();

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
            this.isDialogCompleted = true;
        }
    }
}
