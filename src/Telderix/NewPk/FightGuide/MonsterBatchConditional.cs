/*
 * Succeeds once monster wave BatchId has spawned and every role in that wave's collection is
 * either fightable or dead. It fails if the wave count is still lower or the collection is
 * missing.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class MonsterBatchConditional : Conditional
    {
        public const string BatchId = "BatchId";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            int batchId = GetValue<int>(data, BatchId);
            // Unlike the other batch checks, this one has no positive-only guard. A BatchId of 0
            // passes because the birth count is compared directly.
            var birthCount = PkLogicManager.GetInstance().batchBirthCount;
            if (birthCount < batchId)
            {
                return BehaviorState.Failure;
            }
            // Looks up the collection for wave BatchId.
            RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionById(0, batchId);
            if (roleCollection == null)
            {
                return BehaviorState.Failure;
            }
            // A single role that is neither fightable nor dead fails the whole wave. An empty
            // collection succeeds.
            for (int i = 0; i < roleCollection.GetRoleCount(); i++)
            {
                Role role = roleCollection.GetRoleByIndex(i);
                if (!role.stateMachine.IsFightable() && !role.stateMachine.IsDead())
                {
                    return BehaviorState.Failure;
                }
            }
            return BehaviorState.Success;
        }
    }
}
