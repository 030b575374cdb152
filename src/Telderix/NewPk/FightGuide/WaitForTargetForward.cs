/*
 * Behavior-tree action that runs until the main role faces within 15 degrees of a target direction
 * read once from TargetForward on entry. Unlike the other main-role waits, it returns Failure, not
 * Success, when the collection or main role is missing.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForTargetForward : Action
    {
        public const string TargetForward = "TargetForward";

        private readonly float thresholdOfAngle = 15f;

        private Vector3 targetForward;

        protected override void OnEnter(BehaviorData data)
        {
            targetForward = GetValue<Vector3>(data, TargetForward);
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            RoleCollection collection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (collection == null)
            {
                return BehaviorState.Failure;
            }

            Role role = collection.GetMainRole();
            if (role == null)
            {
                return BehaviorState.Failure;
            }

            // Only the role's forward goes through XZOnly; targetForward is compared as stored, so
            // it is expected to lie on the ground plane.
            float angle = Vector3.Angle(targetForward, role.GetForward().XZOnly());
            if (angle < thresholdOfAngle)
            {
                return BehaviorState.Success;
            }
            else
            {
                return BehaviorState.Running;
            }
        }
    }
}
