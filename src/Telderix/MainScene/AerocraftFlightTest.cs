/*
 * A task step that spawns a companion NPC behind the player and keeps it following the player on
 * every tick. OnEnter reads the NPC id from the current task's aerocraft progress entity,
 * OnTaskStepUpdate handles the following and the arrival check, and OnExit destroys the spawned
 * NPC. The step finishes once the player has reached a fixed ground point and the task's state
 * value has gone above 2.
 */
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using UnityEngine;

namespace Telderix.MainScene
{
    public class AerocraftFlightTest : MainSceneTaskStepAction
    {
        private MainSceneTask currentMainSceneTask;
        private MainSceneAerocraftTaskProgressEntity aerocraftTaskProgressEntity;
        private MainSceneNpc aerocraftNpc;
        private bool isDestinationReached;
        /// <summary>
        /// Arrival tolerance used by both the arrival check and the auto navigation, so the two
        /// agree on what counts as reached.
        /// </summary>
        private readonly float range = 1;
        private readonly Vector3 destination = new Vector3(4, 0, 170);

        protected override void OnEnter(BehaviorData data)
        {
            this.currentMainSceneTask = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
            this.aerocraftTaskProgressEntity = (MainSceneAerocraftTaskProgressEntity)currentMainSceneTask.taskEntity.taskProgressEntity;

            SimpleCharacter player = CaltariaMainSceneManager.InstanceWithNotCreate.player;

            // Places the NPC two units behind the player: a player at (10, 0, 10) facing +Z puts
            // it at (10, 0, 8), and it copies the player's rotation.
            Vector3 npcPos = player.cachedTransform.position - player.cachedTransform.forward * 2;
            this.aerocraftNpc = MainSceneNpcManager.InstanceWithNotCreate.CreateNpc(this.aerocraftTaskProgressEntity.aerocraftNpcId,
                npcPos, player.cachedTransform.eulerAngles);

            this.isDestinationReached = false;
        }

        protected override void OnTaskStepUpdate(BehaviorData data)
        {
            SimpleCharacter player = CaltariaMainSceneManager.InstanceWithNotCreate.player;

            // The speed is copied every tick so the follower keeps pace if the player's run speed
            // changes.
            this.aerocraftNpc.npcSceneInfo.character.runSpeed = player.runSpeed;
            this.aerocraftNpc.npcSceneInfo.character.AIFollow(player);

            if(player.HasArrivedPoint(destination, range))
            {
                this.OnDestinationReached();
            }
        }

        protected override bool IsTaskStepDone(BehaviorData data)
        {
            return this.isDestinationReached && (int)this.currentMainSceneTask.taskEntity.taskState > 2;
        }
        protected override void OnAutoTaskStep(BehaviorData data)
        {
            MainSceneTaskManager.InstanceWithNotCreate.NavigatePlayerToGroundPosition(this.destination, this.range);
        }
        protected override void OnExit(BehaviorData data)
        {
            MainSceneNpcManager.InstanceWithNotCreate.DestroyNpc(this.aerocraftNpc.npcId);
        }

        private void OnDestinationReached()
        {
            // Reports contact with the NPC before raising the local flag; completion still waits
            // on the task state checked in IsTaskStepDone.
            TaskManager.InstanceWithNotCreate.TouchNpc(this.aerocraftNpc.npcId);
            this.isDestinationReached = true;
        }
    }
}
