/*
 * Looks up the target a CreateMoveTarget node saved under its MoveTarget key, removes it from the
 * move guide target manager and succeeds in the same update.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class DestroyMoveTarget : Action
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            BLMoveGuideTarget moveTarget = GetValue<BLMoveGuideTarget>(data, CreateMoveTarget.MoveTarget);
            PkMoveGuideTargetManager.GetInstance().RemoveMoveGuideTarget(moveTarget);

            return BehaviorState.Success;
        }
    }
}
