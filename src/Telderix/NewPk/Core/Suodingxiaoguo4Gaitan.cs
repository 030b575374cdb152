/*
 * A boss dash skill that runs in several movement windows. Each window is a configured [begin,
 * end) range of the skill's normalized time. On entering a new window it picks a destination: a
 * random enemy near the cast's start point, or a point straight ahead. It also picks a middle
 * waypoint. The caster then moves along that two-point path, paced so the remaining distance is
 * covered by the end of the window. index records the current window and is reset on enter and
 * exit, so the first window always re-plans. Root motion for the skill's animation is switched off
 * at construction, so only this effect moves the caster.
 */
using System;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class Suodingxiaoguo4Gaitan : AdvancedSkillEffect
    {
        public const int xiaoguoId = 188;

        /// <summary>
        /// The caster's position at cast start, used as the center of the enemy search in
        /// SelectPoint.
        /// </summary>
        private Vector3 center;
        private Vector3 cachedPosition;
        private Vector3 targetPositionIfNull;

        /// <summary>
        /// 0 while heading to the middle waypoint, 1 while heading to the destination.
        /// </summary>
        private int skillPathsIndex = 0;

        /// <summary>
        /// Holds the middle waypoint in slot 0 and the destination in slot 1.
        /// </summary>
        private Vector3[] skillPathPoints = new Vector3[2];
        private float bigSkillLength = 0;

        /// <summary>
        /// -1 means no window has been entered during this cast.
        /// </summary>
        private int index = -1;

        public Suodingxiaoguo4Gaitan(Role role, Skill skill, SkillTriggerBase skillTrigger) : base(role, skill, skillTrigger)
        {
            
            role.logicAnimator.SetApplyRootMotion(skill.name, false);
        }

        public override void OnEnter()
        {
            bigSkillLength = thisSkill.length;
            index = -1;
            center = thisRole.GetPosition();
            cachedPosition = thisRole.GetPosition();
        }

        public override void OnExit()
        {
            index = -1;
        }

        public override void OnUpdate(float deltaTime)
        {
            var norlizedTime = thisSkill.normalizeTime;//当前技能时间轴播放到的比例，0到1
            bool contains = false;
            float beginPoint = 0;
            float endPoint = 0;
            int indexTemp = 0;
            // beginPoints and endPoints are parallel arrays, and the first window that matches
            // wins. Example: begins {0.1, 0.5}, ends {0.4, 0.9} and time 0.6 give window 1 with
            // end 0.9.
            for (int i = 0; i < ConfigData.GetInstance().gaitanSet.beginPoints.Length; i++)
            {
                beginPoint = ConfigData.GetInstance().gaitanSet.beginPoints[i];
                endPoint = ConfigData.GetInstance().gaitanSet.endPoints[i];
                if (beginPoint <= norlizedTime && norlizedTime < endPoint)
                {
                    contains = true;
                    indexTemp = i;
                    break;
                }
            }
            if (!contains)
            {
                return;
            }

            // Still in the same window, so the existing path continues.
            if (index == indexTemp)
            {
                float normalizedTimeLeft = endPoint - norlizedTime;
                MotionUpate(deltaTime, normalizedTimeLeft);
            }
            else
            {
                // A new window plans a new path from the caster's current position and restarts at
                // the first leg.
                index = indexTemp;
                targetPositionIfNull = SelectPoint();
                var ds = Vector3.Distance(targetPositionIfNull, thisRole.GetPosition());
                skillPathPoints[0] = GetMiddlePoint(thisRole.GetPosition(), targetPositionIfNull);
                skillPathPoints[1] = targetPositionIfNull;

                skillPathsIndex = 0;
                // Example: end 0.9 and time 0.6 leave 0.3 of the skill's length for this window.
                float normalizedTimeLeft = endPoint - norlizedTime;
                MotionUpate(deltaTime, normalizedTimeLeft);
            }            
        }
        
        Vector3 SelectPoint()
        {
            // This is a random enemy within gaitanSet.range of the cast's start point. With none,
            // the point range units ahead of the caster is used.
            var enemy = PkLogicManager.GetInstance().GetEnemyRoleRandomly(thisRole, center, 0, ConfigData.GetInstance().gaitanSet.range);
            if (enemy != null)
            {
                return enemy.GetPosition();
            }
            return thisRole.GetPosition() + thisRole.GetForward() * ConfigData.GetInstance().gaitanSet.range;
        }

        /// <summary>
        /// An enemy is returned at once if its horizontal distance from both ends lies strictly
        /// between minRange and maxRange. Otherwise the from-to direction is rotated toward its
        /// reverse by a random amount up to maxAngle. Vector3.RotateTowards takes that amount in
        /// radians. The rotated direction is scaled by a random distance in the range, snapped to
        /// the NavMesh, and the caster's position is used if no NavMesh point is found.
        /// </summary>
        Vector3 GetMiddlePoint(Vector3 from, Vector3 to)
        {
            //为了防止重合
            var rolecCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < rolecCount; i++)
            {
                var rolec = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (!rolec.stateMachine.IsActived())
                {
                    continue;
                }
                if (!rolec.IsMyEnemy(thisRole.roleCollection))
                {
                    continue;
                }
                var roleCount = rolec.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    var role = rolec.GetRoleByIndex(j);
                    if(!role.stateMachine.IsFightable())
                    {
                        continue;
                    }
                    var d0 = (role.GetPosition() - from).ZeroY().magnitude;
                    if (!(ConfigData.GetInstance().gaitanSet.minRange < d0 && d0 < ConfigData.GetInstance().gaitanSet.maxRange))
                    {
                        continue;
                    }

                    var d1 = (role.GetPosition() - to).ZeroY().magnitude;
                    if(!(ConfigData.GetInstance().gaitanSet.minRange < d1 && d1 < ConfigData.GetInstance().gaitanSet.maxRange))
                    {
                        continue;
                    }
                    return role.GetPosition();
                }
            }

            var dir = (to - from).ZeroYNormal();
            // Zero when both ends coincide horizontally; the caster's forward is used instead.
            if(dir == Vector3.zero)
            {
                dir = thisRole.GetForward();                
            }
            //随机角度
            var onTentrans = Vector3.RotateTowards(dir, -dir, RandomUtils.Range(0, ConfigData.GetInstance().gaitanSet.maxAngle, RandomKey.GaitanBigSkill), 0);
            //随机距离
            var randomDistance = RandomUtils.Range(ConfigData.GetInstance().gaitanSet.minRange, ConfigData.GetInstance().gaitanSet.maxRange, RandomKey.GaitanBigSkill);
            var end = thisRole.GetPosition() + randomDistance * onTentrans;
            NavMeshHit navMeshHit;
            // A max distance of float.MaxValue lets the NavMesh search reach any distance.
            if (NavMesh.SamplePosition(end, out navMeshHit, float.MaxValue, NavMesh.AllAreas))
            {
                return navMeshHit.position;
            }
            return thisRole.GetPosition();
        }

        void MotionUpate(float deltaTime, float normalizedTimeLeft)
        {
            // Returns when no time is left, which also keeps the division below from dividing by
            // zero.
            if (normalizedTimeLeft <= 0)
            {
                return;
            }

            // On the first leg, the path length still to cover includes the
            // waypoint-to-destination stretch.
            var middleDistance = 0.0f;
            if (skillPathsIndex == 0)
            {
                middleDistance = Vector3.Distance(skillPathPoints[0], skillPathPoints[1]);
            }
            var currentToTargetDistance = Vector3.Distance(skillPathPoints[skillPathsIndex], thisRole.GetPosition());
            var totalDistance = currentToTargetDistance + middleDistance;
            
            var currentToTargetDirection = (skillPathPoints[skillPathsIndex] - thisRole.GetPosition()).ZeroY().normalized;

            var normilzedTimeLeftInSecond = normalizedTimeLeft * bigSkillLength;
            // Example: total 8 units, 0.2 normalized left on a 2 s skill (0.4 s) and deltaTime
            // 0.05 give a step of 1 unit. Capping the ratio at 1 means one step never goes past
            // the remaining path.
            var motionLength = (float)totalDistance * Mathf.Min(deltaTime / normilzedTimeLeftInSecond, 1);

            if (motionLength <= 0)
            {
                return;
            }

            if (skillPathsIndex == 0)
            {
                // When the step would pass the waypoint, the caster moves exactly to it and
                // switches to leg 1. Leftover time is spent by recursion. Example: 0.6 to the
                // waypoint with a step of 1.0 and deltaTime 0.05 uses 0.03 s and recurses with
                // 0.02 s.
                if(currentToTargetDistance < motionLength)
                {
                    Vector3 beforeMotion = currentToTargetDistance * currentToTargetDirection;
                    BigSkillMove(beforeMotion, currentToTargetDirection);
                    skillPathsIndex ++;

                    float transedTime = deltaTime * (currentToTargetDistance / motionLength);

                    MotionUpate(deltaTime - transedTime, normalizedTimeLeft - transedTime / bigSkillLength);
                }
                else
                {
                    Vector3 motion = motionLength * currentToTargetDirection;
                    BigSkillMove(motion, currentToTargetDirection);
                }
            }
            else
            {
                Vector3 motion = motionLength * currentToTargetDirection;
                BigSkillMove(motion, currentToTargetDirection);
            }
        }
        
        void BigSkillMove(Vector3 motion, Vector3 forward)
        {
            // The caster turns to face the leg it is moving along; the move then goes through
            // Mover with true as its third argument.
            thisRole.SetForward(forward);
            Vector3 newPosition = Mover.Move(thisRole, thisRole.GetPosition() + motion, true);
            thisRole.SetPosition(newPosition);
        }
    }
}
