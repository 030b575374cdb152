/*
 * Keeps a list of guide targets, each a position and a range, and reports them to the view through
 * PKViewEventManager. It sends an Add event when a target is created and a Remove event when one
 * is dropped. On every update, it also sends a Touch event for each target the chosen main role
 * stands within reach of. Updates are driven by PkLogicManager.OnUpdate, and the main role is
 * looked up again from the logic manager's collections on each tick.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class PkMoveGuideTargetManager
    {
        private readonly List<BLMoveGuideTarget> currentTargets = new List<BLMoveGuideTarget>();

        public static PkMoveGuideTargetManager GetInstance()
        {
            return PkLogicManager.GetInstance().pkMoveGuideTargetManager;
        }

        /// <summary>
        /// Touch is sent again on every tick while the role stays inside, because touching does not
        /// remove the target. With no available main role, nothing is checked.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkMoveGuideTargetManager.OnUpdate");
            Role mainRole = GetAvailableMainRole();
            if (mainRole == null)
            {
                ProfileSample.EndSample();
                return;
            }

            for (int i = currentTargets.Count - 1; i >= 0; --i)
            {
                BLMoveGuideTarget tmpTarget = currentTargets[i];
                if (IsTouch(mainRole, tmpTarget))
                {
                    var ev = MoveGuideTargetViewEvent.NewEvent();
                    ev.role = mainRole;
                    ev.target = tmpTarget;
                    ev.type = MoveGuideTargetViewEventType.Touch;
                    PKViewEventManager.Send(ev);
                }
            }
            ProfileSample.EndSample();
        }

        /// <summary>
        /// The caller keeps the returned target so it can later pass it to RemoveMoveGuideTarget.
        /// </summary>
        public BLMoveGuideTarget AddMoveGuideTarget(Vector3 position, float range)
        {
            BLMoveGuideTarget target = new BLMoveGuideTarget()
            {
                position = position,
                range = range,
            };
            currentTargets.Add(target);
            
            var ev = MoveGuideTargetViewEvent.NewEvent();
            ev.role = null;
            ev.target = target;
            ev.type = MoveGuideTargetViewEventType.Add;
            PKViewEventManager.Send(ev);

            return target;
        }

        /// <summary>
        /// The Remove event is sent even when the target was not in the list.
        /// </summary>
        public void RemoveMoveGuideTarget(BLMoveGuideTarget target)
        {
            currentTargets.Remove(target);
            var ev = MoveGuideTargetViewEvent.NewEvent();
            ev.role = null;
            ev.target = target;
            ev.type = MoveGuideTargetViewEventType.Remove;
            PKViewEventManager.Send(ev);
        }

        /// <summary>
        /// Returns the main role of the first active Camp01 collection whose main role exists and
        /// is fightable; later collections are tried only when an earlier one fails.
        /// </summary>
        private Role GetAvailableMainRole()
        {
            PkLogicManager logicMgr = PkLogicManager.GetInstance();
            for (int i = 0, imax = logicMgr.GetRoleCollectionCount(); i < imax; ++i)
            {
                var tmpRc = logicMgr.GetRoleCollectionByIndex(i);
                if (!tmpRc.stateMachine.IsActived())
                {
                    continue;
                }
                if (tmpRc.collectionType != RoleCollectionType.Camp01)
                {
                    continue;
                }
                var mainRole = tmpRc.GetMainRole();
                if (mainRole == null)
                {
                    continue;
                }
                if (mainRole.stateMachine.IsFightable())
                {
                    return mainRole;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares the squared horizontal distance with the squared sum of role radius and target
        /// range, with equality counting as a touch. For example, radius 0.5 and range 1.5 give 2,
        /// which squares to 4. An offset of (1, 3, 1.5) drops Y and gives 1 + 2.25 = 3.25, which
        /// touches.
        /// </summary>
        private bool IsTouch(Role role, BLMoveGuideTarget target)
        {
            Vector3 npos = role.GetPosition();
            float mrole_rad = role.GetRadius();

            float maxRadius = mrole_rad + target.range;
            float maxSqrRadius = maxRadius * maxRadius;

            // Y无影响
            var npos2 = (target.position - npos).ZeroY();
            float sqrDistanceNpos = Vector3.SqrMagnitude(npos2);
            return sqrDistanceNpos <= maxSqrRadius;
        }
    }
}
