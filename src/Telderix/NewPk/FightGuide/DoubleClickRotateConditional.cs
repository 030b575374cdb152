/*
 * Succeeds when the main role is idling or running and its horizontal facing differs from the
 * camera's horizontal forward by more than the ThresholdAngle value read from the behavior data.
 * It fails if the role collection, main role or camera component is missing, or if the role is
 * doing anything else.
 */
using UnityEngine;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk.FightGuide
{
    public class DoubleClickRotateConditional : Conditional
    {
        public const string ThresholdAngle = "ThresholdAngle";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            float thresholdAngle = GetValue<float>(data, ThresholdAngle);
            var roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (roleCollection == null)
            {
                return BehaviorState.Failure;
            }
            var mainRole = roleCollection.GetMainRole();
            if (mainRole == null)
            {
                return BehaviorState.Failure;
            }
            // A role in any state other than idle or running fails the check, even when the angle
            // is large.
            if (!mainRole.stateMachine.IsIdling() && !mainRole.stateMachine.IsRunning())
            {
                return BehaviorState.Failure;
            }
            var camera = PkViewManager.GetInstance().pkCameraManager.pkCameraComponent;
            if (camera == null)
            {
                return BehaviorState.Failure;
            }
            // Both directions are flattened to the XZ plane so camera pitch does not count. For
            // example, with a threshold of 30, a role facing +X and a camera looking along +Z give
            // 90 degrees, which succeeds.
            Vector3 dir1 = mainRole.GetForward().XZOnly();
            Vector3 dir2 = camera.thisCamera.transform.forward.XZOnly();
            var angle = Vector3.Angle(dir1, dir2);
            // An angle exactly equal to the threshold still fails.
            if (angle <= thresholdAngle)
            {
                return BehaviorState.Failure;
            }
            return BehaviorState.Success;
        }
    }
}
