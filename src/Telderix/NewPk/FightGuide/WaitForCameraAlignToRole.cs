/*
 * Behavior-tree action that keeps running until the camera's horizontal view direction lines up
 * with the main role's facing within ThresholdAngle degrees. A missing collection, role or camera
 * ends it at once with Success, and so does a role that is neither idling nor running.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.UI;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForCameraAlignToRole : Action
    {
        public const string ThresholdAngle = "ThresholdAngle";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            float thresholdAngle = GetValue<float>(data, ThresholdAngle);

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

            if (!role.stateMachine.IsIdling() && !role.stateMachine.IsRunning())
            {
                return BehaviorState.Success;
            }

            BLPKCamera pkCamera = PkViewManager.GetInstance().pkCameraManager.pkCameraComponent;
            if (pkCamera == null)
            {
                return BehaviorState.Success;
            }

            Vector3 roleForward = role.GetForward().XZOnly();
            Vector3 cameraForward = pkCamera.thisCamera.transform.forward.XZOnly();
            // Vector3.Angle yields 0 to 180 degrees. With ThresholdAngle 30, an angle of 45 keeps
            // the node Running, and 30 or less lets it succeed.
            float angle = Vector3.Angle(roleForward, cameraForward);
            if (angle > thresholdAngle)
            {
                return BehaviorState.Running;
            }

            return BehaviorState.Success;
        }
    }
}
