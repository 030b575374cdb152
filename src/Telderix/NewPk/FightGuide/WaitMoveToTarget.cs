/*
 * Behavior-tree action that runs until the move guide target read from MoveTarget on entry is
 * touched. OnEnter subscribes to MoveGuideTargetViewEvent and resets needExit, so an earlier touch
 * does not carry over. OnExit unsubscribes.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitMoveToTarget : Action
    {
        private BLMoveGuideTarget target;

        private bool needExit;

        protected override void OnEnter(BehaviorData data)
        {
            target = GetValue<BLMoveGuideTarget>(data, "MoveTarget");
            needExit = false;
            PKViewEventManager.AddListener<MoveGuideTargetViewEvent>(OnMoveGuideTargetEventCallBack);
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return needExit ? BehaviorState.Success : BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            PKViewEventManager.RemoveListener<MoveGuideTargetViewEvent>(OnMoveGuideTargetEventCallBack);
        }

        private void OnMoveGuideTargetEventCallBack(MoveGuideTargetViewEvent viewEvent)
        {
            // Only Touch events end the wait, and the event's target must be the very same
            // instance, checked by reference, not by Equals.
            if (viewEvent.type == MoveGuideTargetViewEventType.Touch && object.ReferenceEquals(viewEvent.target, target))
            {
                needExit = true;
            }
        }
    }
}
