/*
 * Behavior-tree action that keeps running while the main role is idling or running, and succeeds
 * as soon as its state machine is in any other state. A missing collection or main role returns
 * Success at once, so the step does not stall.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitWhileIdleOrWalking : Action
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            RoleCollection collection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (collection == null)
            {
                return BehaviorState.Success;
            }

            Role role = collection.GetMainRole();
            if (role == null)
            {
                return BehaviorState.Success;
            }

            if (role.stateMachine.IsIdling() || role.stateMachine.IsRunning())
            {
                return BehaviorState.Running;
            }

            return BehaviorState.Success;
        }
    }
}
