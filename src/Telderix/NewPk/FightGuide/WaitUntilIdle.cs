/*
 * Behavior-tree action that keeps running until the main role's state machine is idling. A missing
 * collection or main role counts as done and returns Success, so the tree moves on instead of
 * waiting on a role that is not there.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitUntilIdle : Action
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

            if (role.stateMachine.IsIdling())
            {
                return BehaviorState.Success;
            }

            return BehaviorState.Running;
        }
    }
}
