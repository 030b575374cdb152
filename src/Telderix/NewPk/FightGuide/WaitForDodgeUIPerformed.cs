/*
 * Behavior-tree action that waits for a dodge done while the joystick is held down. OnEnter finds
 * three guide targets under the fight window (joystick move, joystick end, dodge), masks each in
 * turn, subscribes to all three and starts the joystick animation. OnUpdate reports needExit, and
 * OnExit unsubscribes and stops the animation. The joystick callbacks keep joystickReady current,
 * and the dodge callback copies it into needExit.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.FightGuide;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.UI;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForDodgeUIPerformed : Action
    {
        /// <summary>
        /// The expected stick direction; Vector2.down is (0, -1).
        /// </summary>
        private readonly Vector2 direction = Vector2.down;
        /// <summary>
        /// Tolerance in degrees. A stick at (0.2, -1) is about 11.3 degrees from down and counts;
        /// one at (0.5, -1) is about 26.6 degrees and does not.
        /// </summary>
        private readonly float thresholdOfAngle = 15f;

        private bool needExit;

        private GuideTargetIdentity joystickMoveTargetIdentity;
        private GuideTargetIdentity joystickEndTargetIdentity;
        private GuideTargetIdentity dodgeTargetIdentity;

        private bool joystickReady;

        protected override void OnEnter(BehaviorData data)
        {
            BLFightWindow window = PkViewManager.GetInstance().pkUIManager.pkWindow;
            var guideTargets = window.GetComponentsInChildren<GuideTargetIdentity>();
            joystickMoveTargetIdentity = GuideTargetUtility.FindGuideTarget(guideTargets, GuideTargetMapping.joystickMoveMaskId);
            // A missing target sets needExit and returns before any listener is added, so the next
            // update ends the node with Success.
            if (joystickMoveTargetIdentity == null)
            {
                needExit = true;
                return;
            }
            GuideTargetUtility.SetMask(joystickMoveTargetIdentity);
            joystickEndTargetIdentity = GuideTargetUtility.FindGuideTarget(guideTargets, GuideTargetMapping.joystickEndMaskId);
            if (joystickEndTargetIdentity == null)
            {
                needExit = true;
                return;
            }
            GuideTargetUtility.SetMask(joystickEndTargetIdentity);
            dodgeTargetIdentity = GuideTargetUtility.FindGuideTarget(guideTargets, GuideTargetMapping.dodgeMaskId);
            if (dodgeTargetIdentity == null)
            {
                needExit = true;
                return;
            }
            GuideTargetUtility.SetMask(dodgeTargetIdentity);

            joystickMoveTargetIdentity.AddListener(OnJoystickMove);
            joystickEndTargetIdentity.AddListener(OnJoystickEnd);
            dodgeTargetIdentity.AddListener(OnDodgePerformed);

            needExit = false;

            CaltariaWinManager.GetWindow<FightGuideWindow>().AnimateJoystickMovement(direction);
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return needExit ? BehaviorState.Success : BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            // Listeners are added only when all three targets were found, so unsubscribing is
            // gated on the same condition.
            if (joystickMoveTargetIdentity != null && joystickEndTargetIdentity != null && dodgeTargetIdentity != null)
            {
                GuideTargetUtility.ClearMask(dodgeTargetIdentity);
                joystickMoveTargetIdentity.RemoveListener(OnJoystickMove);
                joystickEndTargetIdentity.RemoveListener(OnJoystickEnd);
                dodgeTargetIdentity.RemoveListener(OnDodgePerformed);
            }

            CaltariaWinManager.GetWindow<FightGuideWindow>().StopJoystickMovement();
        }

        private void OnJoystickMove(object arg)
        {
            var vector = (Vector2) arg;

            BLPKCamera pkCamera = PkViewManager.GetInstance().pkCameraManager.pkCameraComponent;
            // The stick vector is mapped onto the camera's x and z axes, flattened to the ground
            // plane and normalized, so the role turns to the camera-relative direction the stick
            // points at.
            Vector3 vector3d = pkCamera.thisCamera.transform.TransformDirection(new Vector3(vector.x, 0, vector.y));
            vector3d.y = 0;
            vector3d.Normalize();

            RoleCollection collection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            Role role = collection.GetMainRole();
            role.SetForward(vector3d, false);

            joystickReady = Vector2.Angle(direction, vector) < thresholdOfAngle;
        }

        private void OnJoystickEnd(object arg)
        {
            joystickReady = false;
        }

        private void OnDodgePerformed(object arg)
        {
            // A dodge while the stick is off-angle or released leaves needExit false. Only a dodge
            // with the stick held within 15 degrees of down ends the node.
            needExit = joystickReady;
        }
    }
}
