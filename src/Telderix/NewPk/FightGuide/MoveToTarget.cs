/*
 * Decorator that registers a movement guide target on enter and passes updates to its first child.
 * It succeeds immediately when it has no child, and removes the target on exit.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class MoveToTarget : Decorator
    {
        public const string TargetPosition = "TargetPosition";
        public const string Range = "Range";
        /// <summary>
        /// Handle returned by AddMoveGuideTarget in OnEnter. OnExit hands it back to the manager,
        /// so the two must pair up.
        /// </summary>
        private BLMoveGuideTarget target;

        protected override void OnEnter(BehaviorData data)
        {
            // TargetPosition and Range are read once on enter; later changes in the data do not
            // move the target.
            Vector3 pos = GetValue<Vector3>(data, TargetPosition);
            float range = GetValue<float>(data, Range);
            target = PkMoveGuideTargetManager.GetInstance().AddMoveGuideTarget(pos, range);
        }
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            if (GetChildCount() <= 0)
            {
                return BehaviorState.Success;
            }
            Behavior child = GetChild<Behavior>(0);
            return child.DoUpdate(data);
        }
        protected override void OnExit(BehaviorData data)
        {
            PkMoveGuideTargetManager.GetInstance().RemoveMoveGuideTarget(target);
        }
    }
}
