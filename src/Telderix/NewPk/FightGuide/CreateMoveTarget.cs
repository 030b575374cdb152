/*
 * Registers a move guide target at the position and range taken from the behavior data and saves
 * it in tree scope under the MoveTarget key, where DestroyMoveTarget later looks it up to remove
 * it; the node succeeds on its first update.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class CreateMoveTarget : Action
    {
        public const string TargetPosition = "TargetPosition";
        public const string Range = "Range";
        public const string MoveTarget = "MoveTarget";

        protected override void OnEnter(BehaviorData data)
        {
            Vector3 targetPosition = GetValue<Vector3>(data, TargetPosition);
            float range = GetValue<float>(data, Range);

            BLMoveGuideTarget moveTarget = PkMoveGuideTargetManager.GetInstance().AddMoveGuideTarget(targetPosition, range);
            SetTreeScopeValue(data, MoveTarget, moveTarget);
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return BehaviorState.Success;
        }
    }
}
