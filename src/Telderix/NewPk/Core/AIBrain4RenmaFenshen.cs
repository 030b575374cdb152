/*
 * Drives a RenmaFenshen role. With no target, it points an auto-forwarder at its host and walks to
 * the host-given follow point. With a target, it clears the forwarder and either plays attack
 * skill 0 when in range or moves up to the target. A target is kept until a randomized refresh
 * interval ends. After that, the role prefers its own hatred role within sqrDiscardRng, then any
 * enemy that no sibling fenshen of the same host is targeting, and falls back to the nearest
 * enemy. Siblings' choices are read from their aiBrain.targetRole, so the outcome depends on the
 * order in which siblings update.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class AIBrain4RenmaFenshen : AIBrain
    {
        #region Constructors

        /// <summary>
        /// The role seen as RenmaFenshen, used for its host and its follow point.
        /// </summary>
        private RenmaFenshen renmaFenshen;
        public AIBrain4RenmaFenshen(Role role) : base(role)
        {
            this.renmaFenshen = role as RenmaFenshen;
        }

        #endregion

        #region Public methods

        private List<Skill> selectedSkills = new List<Skill>();

        public override void OnUpdate(float deltaTime)
        {
            if (!this.enableFlag)
                return;

            if (!CheckAICondition())
                return;

            this.targetRole = this.SelectTarget();
            if (this.targetRole == null)
            {
                if(thisRole.GetAutoFwder() == null)
                {
                    // Sent only while no forwarder is set, pointing it at the host.
                    SyncEventSender.SendSetFwderCmd(thisRole, this.renmaFenshen.GetHost());
                }
                BackToFollow();
            }
            else
            {
                if (thisRole.GetAutoFwder() != null)
                {
                    SyncEventSender.SendSetFwderCmd(thisRole, null);
                }
                Skill skill = SelectSkill();
                if(skill == null)
                {
                    Follow(this.targetRole, deltaTime);
                }
                else
                {
                    PlaySkill(skill);
                }
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Moves with the logic clock's delta rather than the deltaTime passed to OnUpdate.
        /// </summary>
        void BackToFollow()
        {
            Vector3 dst = this.renmaFenshen.GetFollowPoint();
            this.MoveTo(dst, LogicTime.GetCurrent().deltaTime);
        }
    

        protected override bool CheckAICondition()
        {
            // Unlike the other brains, there is no freeze or fear check; only fightable idle, run
            // or attack states let the AI act.
            return this.thisRole.stateMachine.IsFightable() && (this.thisRole.stateMachine.IsIdling() || this.thisRole.stateMachine.IsRunning() || this.thisRole.stateMachine.IsAttacking());
        }

        protected override Role SelectTarget()
        {
            if (this.targetRole != null && !this.targetRole.stateMachine.IsFightable())
                this.targetRole = null;

            //有目标，刷新时间没到之前不改变目标：
            if (this.targetRole != null && LogicTime.GetCurrent().time - lastAttackListResfreshTime < attackListRefreshTime)
                return this.targetRole;

            lastAttackListResfreshTime = LogicTime.GetCurrent().time;
            attackListRefreshTime = RandomUtils.Range(minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.NpcAI);

            Role hatre = this.thisRole.GetHatredRole();

            if (hatre != null)
            {
                if (hatre.stateMachine.IsFightable())
                {
                    float sqrDistance = Vector3.SqrMagnitude(hatre.GetPosition().ZeroY() - this.thisRole.GetPosition().ZeroY());
                    // Both sides are squared flat distances; an out-of-range hatred role is
                    // skipped but left set for later searches.
                    if (sqrDistance <= sqrDiscardRng)
                    {
                        return hatre;
                    }
                }
            }


            // The first pass finds the nearest fightable non-pet enemy with no range limit and
            // keeps it only as the fallback.
            float sqrDistance1 = float.MaxValue;
            Role result = null;
            PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
            int count_2 = pkLogicManager.GetRoleCollectionCount();
            for (int j = 0; j < count_2; j++)
            {
                RoleCollection temporyCollection = pkLogicManager.GetRoleCollectionByIndex(j);

                if (this.thisRole.roleCollection.IsMyEnemy(temporyCollection) && temporyCollection.stateMachine.IsActived())
                {
                    int count_3 = temporyCollection.GetRoleCount();
                    for (int k = 0; k < count_3; k++)
                    {
                        Role tmpRole = temporyCollection.GetRoleByIndex(k);
                        if(tmpRole.GetRoleType() == RoleType.Pet)
                        {
                            continue;
                        }
                        if (tmpRole.stateMachine.IsFightable())
                        {
                            float distance = Vector3.SqrMagnitude(tmpRole.GetPosition().ZeroY() - this.thisRole.GetPosition().ZeroY());

                            if (distance < sqrDistance1)
                            {
                                sqrDistance1 = distance;
                                result = tmpRole;
                            }

                        }
                    }
                }
            }

            // The second pass returns the first unclaimed enemy in collection and role order, not
            // the nearest. Example: if a sibling targets the nearest enemy A, a farther B is
            // returned. If every enemy is claimed, the nearest from the first pass is shared.
            for (int j = 0; j < count_2; j++)
            {
                RoleCollection temporyCollection = pkLogicManager.GetRoleCollectionByIndex(j);
                if (this.thisRole.roleCollection.IsMyEnemy(temporyCollection) && temporyCollection.stateMachine.IsActived())
                {
                    int count_3 = temporyCollection.GetRoleCount();

                    for (int k = 0; k < count_3; k++)
                    {
                        Role tmpRole = temporyCollection.GetRoleByIndex(k);
                        if(tmpRole.GetRoleType() == RoleType.Pet)
                        {
                            continue;
                        }
                        if (tmpRole.stateMachine.IsFightable())
                        {
                            //是否有其他人攻击？
                            bool attacted = false;
                            // The host's fenshen list is walked once per candidate; the entry that
                            // is this role is skipped so its own stale target does not count.
                            Role host = this.renmaFenshen.GetHost();
                            List<Fenshen> fenshenList = host.GetFenshen();
                            for (int i = 0; i < fenshenList.Count; i++)
                            {
                                Fenshen fenshen = fenshenList[i];
                                if (fenshen == this.thisRole)
                                    continue;
                                // Once set, attacted stays true; the rest of the siblings are
                                // still checked.
                                if (fenshen.aiBrain.targetRole == tmpRole)
                                {
                                    attacted = true;
                                }
                            }
                            if (!attacted)
                            {
                                return tmpRole;
                            }
                        }
                    }
                }
            }

            return result;
        }


        bool IsTimeToPlaySkill()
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
            // Also stores the flat distance in the base distance field.
            this.distance = Vector3.Distance(this.thisRole.GetPosition().ZeroY(), this.targetRole.GetPosition().ZeroY());
            SkillManager skillMgr = this.thisRole.GetSkillManager();
            //优先攻击
            Skill result = skillMgr.GetAttackSkillByIndex(0);
            // Same range rule as the other brains: range.y × player_attack_range_scale plus the
            // target radius. There is no timing gate here, so pacing comes only from PlaySkill's
            // half-second check.
            if (this.distance < result.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + this.targetRole.GetRadius())
            {
                return result;
            }

            return null;
        }

        protected override void Follow(Role role, float deltaTime)
        {
            Vector3 p1 = thisRole.GetPosition();
            Vector3 p2 = role.GetPosition();
            // Stands off from the target along the flat line toward this role, at the sum of both
            // radii.
            Vector3 point = p2 + (p1 - p2).ZeroYNormal() * (thisRole.GetRadius() + role.GetRadius());
            this.MoveTo(point, deltaTime);
        }

        protected override bool IsMovable()
        {
            return true;
        }

        protected override bool HasArrived(Vector3 point)
        {
            Vector3 p = thisRole.GetPosition();
            // Arrival tolerance is radius × pathing_target_judge on the flat plane, with no
            // widening when standing.
            return (p - point).ZeroY().magnitude < thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
        }

        protected override void PlaySkill(Skill skill)
        {
            if (this.IsTimeToPlaySkill())
            {
                // At most one command per 0.5 s of logic time, aimed along the flattened direction
                // to the target.
                SyncEventSender.SendPlaySkillCmd(this.thisRole, this.thisRole.GetPosition(), (this.targetRole.GetPosition() - this.thisRole.GetPosition()).ZeroYNormal(), skill.Id);
            }
        }

        protected override void Move(Vector3 forward)
        {
            SyncEventSender.SendMoveCmd(this.thisRole, forward.ToXZ());
        }

        protected override void StopMove()
        {
            // Path progress is always reset; the stop command goes out only while running.
            pathCornorsIndex = -1;
            if (this.thisRole.stateMachine.IsRunning())
            {
                SyncEventSender.SendStopMoveCmd(thisRole);
            }
        }

        #endregion
    }
}
