/*
 * Behavior-tree action that waits until the joystick is pushed within 15 degrees of straight down,
 * then stores the matching camera-relative ground direction. OnEnter masks the joystick move
 * target, subscribes to its moves and starts the joystick animation. The callback records each
 * vector and sets needExit, and OnExit clears the mask, unsubscribes and stops the animation.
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
    public class WaitForJoystickMoveDownPerformed : Action
    {
        private readonly Vector2 direction = Vector2.down;
        private readonly float thresholdOfAngle = 15f;

        private bool needExit;
        /// <summary>
        /// The last stick vector, held as a Vector3 with z at 0; only its x and y are used.
        /// </summary>
        private Vector3 vector;

        private GuideTargetIdentity joystickMoveTargetIdentity;

        protected override void OnEnter(BehaviorData data)
        {
            BLFightWindow window = PkViewManager.GetInstance().pkUIManager.pkWindow;
            var guideTargets = window.GetComponentsInChildren<GuideTargetIdentity>();
            joystickMoveTargetIdentity = GuideTargetUtility.FindGuideTarget(guideTargets, GuideTargetMapping.joystickMoveMaskId);
            if (joystickMoveTargetIdentity == null)
            {
                needExit = true;
                return;
            }
            GuideTargetUtility.SetMask(joystickMoveTargetIdentity);

            joystickMoveTargetIdentity.AddListener(OnJoystickMove);

            needExit = false;

            CaltariaWinManager.GetWindow<FightGuideWindow>().AnimateJoystickMovement(direction);
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            if (needExit)
            {
                // With no joystick target found in OnEnter, the node succeeds without writing
                // TargetForward.
                if (joystickMoveTargetIdentity == null)
                {
                    return BehaviorState.Success;
                }
                BLPKCamera pkCamera = PkViewManager.GetInstance().pkCameraManager.pkCameraComponent;
                Vector3 targetForward = pkCamera.thisCamera.transform.TransformDirection(new Vector3(vector.x, 0, vector.y));
                targetForward.y = 0;
                targetForward.Normalize();
                // Written to the tree scope under the same key name that WaitForTargetForward
                // reads as its target.
                SetTreeScopeValue(data, "TargetForward", targetForward);

                return BehaviorState.Success;
            }

            return BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            if (joystickMoveTargetIdentity != null)
            {
                GuideTargetUtility.ClearMask(joystickMoveTargetIdentity);
                joystickMoveTargetIdentity.RemoveListener(OnJoystickMove);
            }

            CaltariaWinManager.GetWindow<FightGuideWindow>().StopJoystickMovement();
        }

        private void OnJoystickMove(object arg)
        {
            vector = (Vector2) arg;
            // needExit follows the latest vector, so moving the stick off-angle before the next
            // update cancels a pending exit.
            needExit = Vector2.Angle(direction, vector) < thresholdOfAngle;
        }
    }
}
