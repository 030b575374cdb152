/*
 * Behavior-tree action that halts the main role's movement and returns Success on every path,
 * including when no collection or main role exists. Only a role that is not idling is touched: its
 * forward is set to its current forward with false, then a stop-move command is sent for it.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.UI;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class StopRoleMoving : Action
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

            role.SetForward(role.GetForward(), false);
            SyncEventSender.SendStopMoveCmd(role);
            return BehaviorState.Success;
        }
    }
}
