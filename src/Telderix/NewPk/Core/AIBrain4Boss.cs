/*
 * Drives a boss role on each logic tick: once the role is free to act, it picks a target, then a
 * skill, and either sends a play-skill command or moves. Targeting keeps the current target until
 * a randomized refresh interval runs out, then prefers the hatred role within discard range, else
 * the nearest fightable non-pet within search range among active, threatening collections. Skill
 * choice alternates basic attacks with other skills through crtPugongCount, checked against
 * pugongMin and pugongMax, and drops the last non-basic skill cast from the candidates.
 * SelectSkill sorts playable skills into four lists by detect result, and OnUpdate reads those
 * lists afterwards to decide whether to chase or back away when nothing can be cast. All actions
 * go out as commands through SyncEventSender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Telderix.NewPk.Core;
using Telderix.NewPk.Core.fp;
using Telderix.NewPk.Message.Core.PKLogin;
using Telderix.NewPk.UI;
using Telderix.Common;

namespace Telderix.NewPk.Core
{
    public class AIBrain4Boss : Core.AIBrain
    {
        /// <summary>
        /// Set by UseDazhaoAtFirst. While the skill manager has no crtSkill, SelectSkill considers
        /// only GetSecondSkill and nothing else.
        /// </summary>
        private bool useDazhaoAtFirst = false;

        /// <summary>
        /// crtPugongCount counts basic attacks since the last non-basic skill. At a count of 0 or
        /// 1, only basic attacks are candidates. At 2 or 3, both kinds are. At 4 or more, only
        /// other skills are, unless none of them is Inside or InRange, in which case basic attacks
        /// are tried again.
        /// </summary>
        private int pugongMin = 2;
        private int pugongMax = 4;
        private int crtPugongCount = 0;

        /// <summary>
        /// The last non-basic skill sent by PlaySkill. It is removed from the Inside and InRange
        /// candidates so it is not chosen twice in a row; if it was the only one, basic attacks
        /// become eligible.
        /// </summary>
        private Skill preSelectedSkill = null;

        /// <summary>
        /// These four lists are cleared at the start of each SelectSkill call and stay filled after
        /// it returns, because OnUpdate reads the TooNear and TooFar counts to choose a movement.
        /// </summary>
        private List<Skill> detectTypeInsideSkills = new List<Skill>();
        private List<Skill> detectTypeInrangeSkills = new List<Skill>();
        private List<Skill> detectTypeToofarSkills = new List<Skill>();
        private List<Skill> detectTypeToonearSkills = new List<Skill>();

        /// <summary>
        /// When true, PlaySkill logs each skill it sends through Debug.LogError.
        /// </summary>
        public bool showLog4playskill = false;

        public AIBrain4Boss(Core.Role role) : base(role) {}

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
                // Both lists are empty when SelectSkill returned early during a cooldown or the
                // dazhao-first wait, because they are cleared before those checks. The boss then
                // stands still.
                if (detectTypeToonearSkills.Count == 0 && detectTypeToofarSkills.Count == 0)
                {
                    return;
                }
                else if (detectTypeToonearSkills.Count <= detectTypeToofarSkills.Count)
                {
                    // Ties go to chasing. For example, 1 skill too near and 1 too far gives
                    // Follow.
                    Follow(targetRole, deltaTime);
                }
                else
                {
                    // Aims 10 units away from the target, along the horizontal direction from the
                    // target to the boss, so the boss backs off when more skills are too near than
                    // too far.
                    Vector3 forward = (thisRole.GetPosition() - targetRole.GetPosition()).ZeroYNormal() * 10;
                    // If both positions match horizontally, the normal is zero. In that case the
                    // boss steps along its own facing instead.
                    if (forward.magnitude <= float.Epsilon)
                    {
                        forward = thisRole.GetForward() * 10;
                    }

                    Vector3 position = thisRole.GetPosition() + forward;
                    MoveTo(position, deltaTime);
                }
            }
            else
            {
                PlaySkill(skill);
            }
        }

        /// <summary>
        /// Limits skill commands to one per 0.5 s of logic time. The timestamp is updated only when
        /// it returns true, so each successful call uses up the slot.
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

        /// <summary>
        /// Decisions are made only from idle or running, so the boss never picks a new action in
        /// the middle of a skill.
        /// </summary>
        protected override bool CheckAICondition()
        {
            if (thisRole.IsFreezing()) return false;
            if (thisRole.IsFearing()) return false;
            return thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning();
        }

        public override void UseDazhaoAtFirst()
        {
            this.useDazhaoAtFirst = true;
        }

        /// <summary>
        /// A target that is no longer fightable is dropped at once, which forces a refresh even
        /// before the interval runs out.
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
            // Each refresh draws a new interval between the min and max, so the boss re-evaluates
            // targets at irregular times.
            attackListRefreshTime = RandomUtils.Range(minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.NpcAI);

            // 处理仇恨玩家
            Role hatredRole = thisRole.GetHatredRole();
            if (hatredRole != null && hatredRole.stateMachine.IsFightable())
            {
                // Squared horizontal distance is compared with sqrDiscardRng, so the range is held
                // as a square and no square root is needed.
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

                // Only collections that count as threatening enemies are scanned here.
                // AIBrain4Fenshen uses IsMyEnemy instead.
                if (!thisRole.roleCollection.IsMyThreateningEnemy(roleCollect)) continue;
                if (!roleCollect.stateMachine.IsActived()) continue;

                for (int index = 0, count = roleCollect.GetRoleCount(); index < count; ++index)
                {
                    Role role = roleCollect.GetRoleByIndex(index);
                    if (role.GetRoleType() == RoleType.Pet) continue;
                    if (role.stateMachine.IsFightable())
                    {
                        float distance = (role.GetPosition().ZeroY() - thisRole.GetPosition().ZeroY()).sqrMagnitude;
                        // Only roles within sqrSearchRng count. The strict < keeps the first role
                        // found when distances are equal.
                        if (distance <= sqrSearchRng && distance < nearest_distance)
                        {
                            nearest_distance = distance;
                            nearestRequiredRole = role;
                        }
                    }
                }
            }
            // This is null when no one is within search range, and OnUpdate then does nothing for
            // this tick.
            return nearestRequiredRole;
        }

        protected override Skill SelectSkill()
        {
            SkillManager skillManager = thisRole.GetSkillManager();
            detectTypeInsideSkills.Clear();
            detectTypeInrangeSkills.Clear();
            detectTypeToofarSkills.Clear();
            detectTypeToonearSkills.Clear();

            // 检查公共cd 普攻
            if (skillManager.crtSkill != null)
            {
                // The cooldown depends on the type of the last skill and is measured from its
                // exitTime. For example, with attackTimeInterval 1.0 and a basic attack that
                // exited 0.6 s ago, no skill is chosen.
                if (skillManager.crtSkill.type == SkillType.Pugong && LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < attackTimeInterval)
                {
                    // 如果上一个技能是普攻，检查攻击CD
                    return null;
                }
                else if (skillManager.crtSkill.type == SkillType.Jineng && LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < skillTimeInterval)
                {
                    // 如果上一个技能是技能，检查技能CD
                    return null;
                }
                else if (skillManager.crtSkill.type == SkillType.Dazhao && LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < dazhaoTimeInterval)
                {
                    // 如果上一个技能是大招，检查大招CD
                    return null;
                }
            }

            // 检查大招设定
            if (skillManager.crtSkill == null && this.useDazhaoAtFirst)
            {
                // The opening move is whatever GetSecondSkill returns. Until crtSkill is set, no
                // other skill is considered.
                Skill firstSkill = skillManager.GetSecondSkill();
                if (firstSkill != null)
                {
                    if (skillManager.IsPlayable(firstSkill))
                    {
                        AreaDetectType detectType = firstSkill.Detect(targetRole);

                        if (detectType == AreaDetectType.InRangeButnotInside || detectType == AreaDetectType.Inside)
                        {
                            return firstSkill;
                        }
                    }
                    // Returns null if the opening skill cannot be played or is out of range. The
                    // lists are still empty, so OnUpdate neither casts nor moves, and the boss
                    // waits for the target to come close.
                    return null;
                }
            }

            // 检查技能
            if (pugongMin <= crtPugongCount)
            {
                // Each playable skill is sorted into one of the four lists by how the target sits
                // relative to its area.
                int count = skillManager.GetSkillCount();
                for (int index = 0; index < count; ++index)
                {
                    Skill skill = skillManager.GetSkillSkillByIndex(index, true);
                    if (!skillManager.IsPlayable(skill))
                    {
                        continue;
                    }

                    AreaDetectType detectType = skill.Detect(targetRole);
                    switch (detectType)
                    {
                        case AreaDetectType.TooNear: detectTypeToonearSkills.Add(skill); break;
                        case AreaDetectType.InRangeButnotInside: detectTypeInrangeSkills.Add(skill); break;
                        case AreaDetectType.Inside: detectTypeInsideSkills.Add(skill); break;
                        case AreaDetectType.TooFar: detectTypeToofarSkills.Add(skill); break;
                        // Any other detect result is only logged and is not placed in any list.
                        default: if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| detectType="+ detectType); } break;
                    }
                }
                if (preSelectedSkill != null)
                {
                    if (detectTypeInsideSkills.Contains(preSelectedSkill))
                    {
                        detectTypeInsideSkills.Remove(preSelectedSkill);
                    }
                    else if (detectTypeInrangeSkills.Contains(preSelectedSkill))
                    {
                        detectTypeInrangeSkills.Remove(preSelectedSkill);
                    }
                }
            }

            // 检查普攻
            if ((pugongMin <= crtPugongCount && crtPugongCount < pugongMax) || (detectTypeInsideSkills.Count == 0 && detectTypeInrangeSkills.Count == 0))
            {
                // Basic attacks are added to the same four lists, so they compete with skills
                // already collected.
                int count = skillManager.GetAttackCount();
                for (int index = 0; index < count; ++index)
                {
                    Skill skill = skillManager.GetAttackSkillByIndex(index);
                    if (!skillManager.IsPlayable(skill))
                    {
                        continue;
                    }

                    AreaDetectType detectType = skill.Detect(targetRole);
                    switch (detectType)
                    {
                        case AreaDetectType.TooNear: detectTypeToonearSkills.Add(skill); break;
                        case AreaDetectType.InRangeButnotInside: detectTypeInrangeSkills.Add(skill); break;
                        case AreaDetectType.Inside: detectTypeInsideSkills.Add(skill); break;
                        case AreaDetectType.TooFar: detectTypeToofarSkills.Add(skill); break;
                        default: if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| detectType="+ detectType); } break;
                    }
                }
            }

            // 检查加血技能
            Skill skillAssistant = this.SelectAssistantSkill(skillManager);
            // Whatever SelectAssistantSkill returns joins the Inside candidates without a Detect
            // check.
            if (skillAssistant != null)
            {
                this.detectTypeInsideSkills.Add(skillAssistant);
            }

            // 优先返回在范围内的技能
            if (0 < detectTypeInsideSkills.Count)
            {
                // Inside candidates take priority, and one is picked at random with the NpcAI
                // random key.
                return detectTypeInsideSkills[RandomUtils.Range(0, detectTypeInsideSkills.Count, RandomKey.NpcAI)];
            }

            // If nothing is Inside, the pick falls back to InRange candidates.
            if (0 < detectTypeInrangeSkills.Count)
            {
                return detectTypeInrangeSkills[RandomUtils.Range(0, detectTypeInrangeSkills.Count, RandomKey.NpcAI)];
            }

            return null;
        }

        /// <summary>
        /// While runTimer is positive, the boss heads to the edge of the target's radius on its own
        /// side. Otherwise it moves toward the target's centre only when IsTimeToBossMove allows
        /// it.
        /// </summary>
        protected override void Follow(Role role ,float deltaTime)
        {
            if (0 < thisRole.speed.runTimer)
            {
                Vector3 position = thisRole.GetPosition();
                Vector3 point = role.GetPosition();
                point = point + (position - point).ZeroYNormal() * role.GetRadius();
                this.MoveTo(point, deltaTime);
            }
            else if (IsTimeToBossMove())
            {
                this.MoveTo(role.GetPosition(), deltaTime);
            }
        }

        /// <summary>
        /// With no crtSkill, the boss moves only if the target is closer than bodyHeight ×
        /// boss_view or if a hatred role exists. After any skill, it waits boss_move_delay past
        /// that skill's exitTime.
        /// </summary>
        private bool IsTimeToBossMove()
        {
            if (thisRole.GetSkillManager().crtSkill == null)
            {
                float distance = (targetRole.GetPosition() - thisRole.GetPosition()).magnitude;
                Role hatredRole = thisRole.GetHatredRole();
                return distance < thisRole.GetBodyHeight() * ConfigData.GetInstance().aiSet.boss_view || hatredRole != null;
            }

            if (LogicTime.GetCurrent().time - thisRole.GetSkillManager().crtSkill.exitTime < ConfigData.GetInstance().aiSet.boss_move_delay)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always true, so movement is never blocked by the role's own state.
        /// </summary>
        protected override bool IsMovable()
        {
            // BOSS 不受霸体，眩晕等影响
            return true;
        }

        /// <summary>
        /// Arrival ignores height. For example, with radius 1 and pathing_target_judge 0.5, the
        /// boss has arrived within 0.5 units horizontally.
        /// </summary>
        protected override bool HasArrived(Vector3 point)
        {
            Vector3 position = thisRole.GetPosition();
            // 忽略 高度后 广义追上
            return (position - point).ZeroY().magnitude < thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
        }

        /// <summary>
        /// Only the XZ part of the direction is sent.
        /// </summary>
        protected override void Move(Vector3 forward)
        {
            SyncEventSender.SendMoveCmd(thisRole, forward.ToXZ());
        }

        protected override void StopMove()
        {
            // Resets path-following, and sends a stop command only if the role is actually
            // running.
            pathCornorsIndex = -1;
            if (thisRole.stateMachine.IsRunning())
            {
                SyncEventSender.SendStopMoveCmd(thisRole);
            }
        }

        /// <summary>
        /// Counters change only when the throttle lets the command through. A basic attack
        /// increments crtPugongCount, and any other skill resets it to 0 and becomes
        /// preSelectedSkill.
        /// </summary>
        protected override void PlaySkill(Skill skill)
        {
            if (IsTimeToPlaySkill())
            {
                if (skill.type == SkillType.Pugong)
                {
                    crtPugongCount++;
                }
                else
                {
                    this.preSelectedSkill = skill;
                    crtPugongCount = 0;
                }

                if (showLog4playskill)
                {
                    Debug.LogError(thisRole.name + "|本次触发：" + skill.name);
                }
                // The cast faces the target along the horizontal direction from the boss's current
                // position.
                SyncEventSender.SendPlaySkillCmd(thisRole, thisRole.GetPosition(), (targetRole.GetPosition() - thisRole.GetPosition()).ZeroYNormal(), skill.Id);
            }
        }
    }
}
