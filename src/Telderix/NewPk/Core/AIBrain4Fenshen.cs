/*
 * Controls a role that only chases and uses basic attacks. On each tick when it is fightable and
 * idle, running or attacking, it selects a target and then either sends the expected basic attack,
 * if the target is close enough, or moves next to the target. Target selection keeps the current
 * target until a randomized refresh interval runs out, then prefers a hatred role within discard
 * range, else the nearest fightable non-pet in any active enemy collection, with no search-range
 * cap. Commands are sent through SyncEventSender, and skill commands are throttled to one per 0.5
 * s.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;
using Telderix.NewPk.Core.fp;
using Telderix.NewPk.Message.Core.PKLogin;
using Telderix.NewPk.UI;

namespace Telderix.NewPk.Core
{
    public class AIBrain4Fenshen : AIBrain
    {
        private List<Skill> selectedSkills = new List<Skill>();

        public AIBrain4Fenshen(Core.Role role) : base(role) {;}

        /// <summary>
        /// With no castable skill, it always follows the target. Unlike the boss, it never backs
        /// away.
        /// </summary>
        public override void OnUpdate(float deltaTime)
        {
            if (!enableFlag) return;
            if (!CheckAICondition()) return;

            targetRole = SelectTarget();
            if (targetRole == null)
            {
                return;
            }

            Skill skill = SelectSkill();
            if (skill == null)
            {
                Follow(targetRole, deltaTime);
            }
            else
            {
                PlaySkill(skill);
            }
        }

        protected override bool CheckAICondition()
        {
            // Attacking is allowed as well as idling and running, so a new attack can be queued
            // while one is in progress.
            return thisRole.stateMachine.IsFightable() && (thisRole.stateMachine.IsIdling() ||  thisRole.stateMachine.IsRunning() || thisRole.stateMachine.IsAttacking());
        }

        /// <summary>
        /// Same refresh and hatred rules as the boss. The nearest-role scan differs in the
        /// collections it checks and in having no range limit.
        /// </summary>
        protected override Role SelectTarget()
        {
            if (targetRole != null)
            {
                if (!targetRole.stateMachine.IsFightable())
                {
                    targetRole = null;
                }
            }

            // 如果 列表没有过期 且 上一个目标没死。 直接继续打
            if (targetRole != null && LogicTime.GetCurrent().time - lastAttackListResfreshTime < attackListRefreshTime)
            {
                return targetRole;
            }

            // 列表刷新
            lastAttackListResfreshTime = LogicTime.GetCurrent().time;
            attackListRefreshTime = RandomUtils.Range(minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.NpcAI);

            // 处理仇恨玩家
            Role hatredRole = thisRole.GetHatredRole();
            if (hatredRole != null && hatredRole.stateMachine.IsFightable())
            {
                float distance = (hatredRole.GetPosition().ZeroY() - thisRole.GetPosition().ZeroY()).sqrMagnitude;
                if (distance <= sqrDiscardRng)
                {
                    return hatredRole;
                }
            }

            float nearest_distance = float.MaxValue;
            Role nearestRequiredRole = null;

            PkLogicManager logicMgr = PkLogicManager.GetInstance();
            for (int collectIndex = 0, collectCount = logicMgr.GetRoleCollectionCount(); collectIndex < collectCount; collectIndex++)
            {
                RoleCollection roleCollect = logicMgr.GetRoleCollectionByIndex(collectIndex);

                // Uses IsMyEnemy, not the threatening-enemy check that the boss uses.
                if (!thisRole.roleCollection.IsMyEnemy(roleCollect)) continue;
                if (!roleCollect.stateMachine.IsActived()) continue;

                for (int index = 0, count = roleCollect.GetRoleCount(); index < count; ++index)
                {
                    Role role = roleCollect.GetRoleByIndex(index);
                    if (role.GetRoleType() == RoleType.Pet) continue;
                    if (role.stateMachine.IsFightable())
                    {
                        float distance = (role.GetPosition().ZeroY() - thisRole.GetPosition().ZeroY()).sqrMagnitude;
                        // There is no search-range check, so the nearest fightable enemy is chosen
                        // wherever it is.
                        if (distance < nearest_distance)
                        {
                            nearest_distance = distance;
                            nearestRequiredRole = role;
                        }
                    }
                }
            }
            return nearestRequiredRole;
        }

        /// <summary>
        /// The timestamp advances only when this returns true. Calling it therefore uses up the 0.5
        /// s slot.
        /// </summary>
        private bool IsTimeToPlaySkill()
        {
            if (0.5f < LogicTime.GetCurrent().time - lastPlaySkillTime)
            {
                lastPlaySkillTime = LogicTime.GetCurrent().time;
                return true;
            }
            return false;
        }

        protected override Skill SelectSkill()
        {
            // The result is stored in the inherited distance field, measured horizontally.
            distance = (thisRole.GetPosition() - targetRole.GetPosition()).ZeroY().magnitude;

            // 判断老六行为，是直接走开，还是放技能
            SkillManager skillManager = thisRole.GetSkillManager();
            float attackRandom = ConfigData.GetInstance().aiSet.player_first_attack_random;
            if (skillManager.IsInLastPugong())
            {
                attackRandom = ConfigData.GetInstance().aiSet.player_last_attack_random;
            }
            else
            {
                attackRandom = ConfigData.GetInstance().aiSet.player_attack_random;
            }

            // 放技能
            Skill skill = skillManager.GetExpectedPugong();
            // Casts when the horizontal distance is below the skill's range.y ×
            // player_attack_range_scale plus the target's radius. For example, with range.y 2,
            // scale 0.9 and radius 0.5, the limit is 2.3.
            if (distance < skill.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + this.targetRole.GetRadius())
            {
                return skill;
            }

            return null;
        }

        /// <summary>
        /// Aims at the point where the two bodies just touch, offset from the target toward this
        /// role by the sum of both radii.
        /// </summary>
        protected override void Follow(Role role, float deltaTime)
        {
            Vector3 position = thisRole.GetPosition();
            Vector3 point = role.GetPosition();
            point = point + (position - point).ZeroYNormal() * (thisRole.GetRadius() + role.GetRadius());
            this.MoveTo(point, deltaTime);
        }

        protected override bool IsMovable()
        {
            return true;
        }

        /// <summary>
        /// Arrival ignores height and uses own radius × pathing_target_judge as the threshold.
        /// </summary>
        protected override bool HasArrived(Vector3 point)
        {
            Vector3 position = thisRole.GetPosition();
            return (position - point).ZeroY().magnitude < thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
        }

        /// <summary>
        /// Sends the skill facing the target horizontally, but only when the 0.5 s throttle allows
        /// it.
        /// </summary>
        protected override void PlaySkill(Skill skill)
        {
            if (IsTimeToPlaySkill())
            {
                SyncEventSender.SendPlaySkillCmd(thisRole, thisRole.GetPosition(), (targetRole.GetPosition() - thisRole.GetPosition()).ZeroYNormal(), skill.Id);
            }
        }

        protected override void Move(Vector3 forward)
        {
            SyncEventSender.SendMoveCmd(thisRole, forward.ToXZ());
        }
        protected override void StopMove()
        {
            // Resets path-following. The stop command is sent only while running, so no extra stop
            // is issued from other states.
            pathCornorsIndex = -1;
            if (thisRole.stateMachine.IsRunning())
            {
                SyncEventSender.SendStopMoveCmd(thisRole);
            }
        }
    }
}
