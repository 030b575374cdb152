/*
 * Drives a small boss. With no target, it clears any auto-forwarder and may claim a slot in
 * PkAIManager's shared patrollingRoles array, walking to a random point and freeing the slot on
 * arrival. With a target, it points the forwarder at that target and either plays a chosen skill
 * or moves up to it. Target choice keeps a target until a randomized refresh time ends. It keeps
 * the hatred role only when it is close and a probability roll passes, then prefers a freed
 * hostage or a crystal, and otherwise picks the nearest enemy within sqrSearchRng. Skill choice
 * rolls for a basic attack first, then picks at random among ready skills.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class AIBrain4SmallBoss : AIBrain
    {
        #region Constructors

        public AIBrain4SmallBoss(Role role) : base(role)
        {

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Scratch list reused across calls and cleared at the start of each skill search.
        /// </summary>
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
                if (thisRole.GetAutoFwder() != null)
                {
                    SyncEventSender.SendSetFwderCmd(thisRole, null);
                }
                if (AskForPatrol())
                {
                    PatrolUpdate();

                    // A true result from MoveTo is taken as arrival at cachedPoint, which releases
                    // the patrol slot.
                    if (MoveTo(cachedPoint, deltaTime))
                    {
                        //当前位置为目的地，解除巡逻状态
                        CompletedPatrol();
                    }
                }
            }
            else
            {
                if (thisRole.GetAutoFwder() == null)
                {
                    // Unlike the pet and fenshen brains, the forwarder here is aimed at the target
                    // itself.
                    SyncEventSender.SendSetFwderCmd(thisRole, targetRole);
                }
                Skill skill = SelectSkill();
                if (skill == null)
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
        /// 获取巡逻权，保证一定数量的人在巡逻
        /// </summary>
        /// <returns>true得到巡逻权；false巡逻人数足够，或者随机决定自己不再巡逻</returns>
        private bool AskForPatrol()
        {
            Role[] patrollingRoles = PkAIManager.GetInstance().patrollingRoles;
            int count = patrollingRoles.Length;
            for (int i = 0; i < count; i++)
            {
                // A role already holding a slot keeps patrolling without the time or random
                // checks.
                if (patrollingRoles[i] == this.thisRole)
                {
                    return true;
                }
            }
            // Within patrol_duration of the last patrol stamp, no new slot is claimed; after
            // CompletedPatrol this acts as a rest period.
            if (LogicTime.GetCurrent().time - cachedTimePoint < ConfigData.GetInstance().aiSet.patrol_duration)
                return false;

            // Draws below patrol_random refuse. Example: with draws from 0 to 10000, a setting of
            // 2500 refuses roughly a quarter of the time.
            if (RandomUtils.Range(0, 10000, RandomKey.NpcAI) < ConfigData.GetInstance().aiSet.patrol_random)
                return false;

            for (int i = 0; i < count; i++)
            {
                Role role = patrollingRoles[i];
                // A slot is free if it is empty or its holder has found a target; the holder is
                // overwritten without being told.
                if (role == null || role.aiBrain.targetRole != null)
                {
                    Vector3 center = this.thisRole.GetPosition();
                    Vector3 point = AIHelper.GetRandomPoint(center, this.patrolRadiusMin, this.patrolRadiusMax, RandomKey.NpcAI);
                    // GetRandomPoint returns the center when navmesh sampling fails, so an equal
                    // point means no usable destination and the slot is not taken.
                    if (center != point)
                    {
                        patrollingRoles[i] = this.thisRole;
                        //保留该标志，保证一定巡逻时间
                        cachedTimePoint = LogicTime.GetCurrent().time;
                        cachedPoint = point;
                        return true;
                    }
                }
            }
            return false;
        }

        private void PatrolUpdate()
        {
            // Waits 0.3 s after the last stamp before checking again, so the destination is not
            // rerolled every update.
            if (LogicTime.GetCurrent().time - cachedTimePoint < 0.3f)
                return;

            // If another friendly fightable role stands in the lane ahead, a new random
            // destination is drawn and the stamp is renewed.
            if (AIHelper.SeeSimilarRole(this.thisRole))
            {
                Vector3 center = this.thisRole.GetPosition();
                Vector3 point = AIHelper.GetRandomPoint(center, this.patrolRadiusMin, this.patrolRadiusMax, RandomKey.NpcAI);
                if (center != point)
                {
                    //配置为定时刷新点
                    cachedTimePoint = LogicTime.GetCurrent().time;
                    cachedPoint = point;
                }
            }
        }

        /// <summary>
        /// 巡逻结束，解除标识
        /// </summary>
        private void CompletedPatrol()
        {
            Role[] patrollingRoles = PkAIManager.GetInstance().patrollingRoles;
            int count = patrollingRoles.Length;
            // Every slot holding this role is cleared. cachedTimePoint is left as it is, which
            // starts the patrol_duration wait in AskForPatrol.
            for (int i = 0; i < count; i++)
            {
                if (patrollingRoles[i] == thisRole)
                {
                    patrollingRoles[i] = null;
                }
            }
        }

        protected override bool CheckAICondition()
        {
            if (thisRole.IsFreezing() || thisRole.IsFearing())
                return false;

            // No IsFightable check here; frozen or fearing bosses are skipped, and otherwise idle,
            // run or attack states let the AI act.
            return thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning() || thisRole.stateMachine.IsAttacking();
        }

        protected override Role SelectTarget()
        {
            if (this.targetRole != null && !this.targetRole.stateMachine.IsFightable())
                this.targetRole = null;

            //有目标，刷新时间没到之前不改变目标：
            if (this.targetRole != null && LogicTime.GetCurrent().time - lastAttackListResfreshTime < attackListRefreshTime)
                return this.targetRole;

            lastAttackListResfreshTime = LogicTime.GetCurrent().time;
            // The hold time is redrawn between the min and max refresh times on each search.
            attackListRefreshTime = RandomUtils.Range(minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.NpcAI);

            Role hatre = this.thisRole.GetHatredRole();

            if (hatre != null)
            {
                if (hatre.stateMachine.IsFightable())
                {
                    float sqrDistance = Vector3.SqrMagnitude(hatre.GetPosition().ZeroY() - this.thisRole.GetPosition().ZeroY());
                    if (sqrDistance <= sqrDiscardRng)
                    {
                        float rnd = rnd = RandomUtils.Range(0, 100, RandomKey.NpcAI);
                        // Keeps the hatred role when a draw from 0 to 100 is at or below the fight
                        // class's monster hatred probability. Example: a probability of 70 keeps
                        // it on draws up to 70.
                        if (rnd <= PkLogicManager.GetInstance().fightClass.GetMonsterHatredProbability())
                            return hatre;
                        else
                            thisRole.SetHatredRole(null);
                    }
                    else
                        thisRole.SetHatredRole(null);
                }
                else
                    thisRole.SetHatredRole(null);
            }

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
                            RoleType roleType = tmpRole.GetRoleType();
                            // A freed hostage or any crystal is returned at once regardless of
                            // distance, ending the scan early; an unfreed hostage falls through to
                            // the distance test.
                            if (roleType == RoleType.Hostage)
                            {
                                //人质已被解救：要优先级最高
                                if (tmpRole.IsFreedom())
                                {
                                    return tmpRole;
                                }
                            }
                            else if (roleType == RoleType.Crystal)
                            {
                                return tmpRole;
                            }
                            float distance = Vector3.SqrMagnitude(tmpRole.GetPosition().ZeroY() - this.thisRole.GetPosition().ZeroY());
                            // Only enemies within the squared search range compete; with none,
                            // null is returned and the boss goes back to patrol logic.
                            if (distance <= sqrSearchRng && distance < sqrDistance1)
                            {
                                sqrDistance1 = distance;
                                result = tmpRole;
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
            this.distance = Vector3.Distance(this.thisRole.GetPosition().ZeroY(), this.targetRole.GetPosition().ZeroY());
            SkillManager skillMgr = this.thisRole.GetSkillManager();
            float rnd;
            ////优先攻击
            if (skillMgr.IsInLastPugong())
            {
                // The basic-attack probability differs depending on whether the last attack of the
                // sequence is in progress.
                rnd = ConfigData.GetInstance().aiSet.player_last_attack_random;
            }
            else
            {
                rnd = ConfigData.GetInstance().aiSet.player_attack_random;
            }
            // A probability of exactly 1 skips the roll; otherwise a draw below it chooses the
            // basic attack.
            bool issta = rnd == 1 || RandomUtils.Range(0.0f, 1.0f, RandomKey.NpcAI) < rnd;
            if (issta)
            {
                Skill expectPugong = skillMgr.GetExpectedPugong();
                // The expected basic attack is used only if it reaches: range.y ×
                // player_attack_range_scale plus the target radius. Otherwise skills are tried.
                if (this.distance < expectPugong.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + this.targetRole.GetRadius())
                {
                    return expectPugong;
                }
            }

            //是否用技能
            selectedSkills.Clear();
            for (int i = 0, count = skillMgr.GetSkillCount(); i < count; i++)
            {
                Skill tempSkill = skillMgr.GetSkillSkillByIndex(i, true);
                if (!skillMgr.IsPlayable(tempSkill))
                    continue;

                //距离是否合理〉
                if (tempSkill.GetRange().y * ConfigData.GetInstance().aiSet.player_skill_range_scale < this.distance - this.targetRole.GetRadius())
                    continue;

                //cd好了没
                if (LogicTime.GetCurrent().time < tempSkill.lastCdStartTime + tempSkill.cdTotal + ConfigData.GetInstance().aiSet.player_skill_cd_offset)
                    continue;

                selectedSkills.Add(tempSkill);
            }

            // A single candidate is returned directly; with several, one is picked at random; with
            // none, Follow runs instead.
            if (selectedSkills.Count == 1)
            {
                return selectedSkills[0];
            }
            else if (1 <= selectedSkills.Count)
            {
                int index = RandomUtils.Range(0, selectedSkills.Count, RandomKey.NpcAI);
                return selectedSkills[index];
            }

            return null;
        }

        protected override void Follow(Role role, float deltaTime)
        {
            Vector3 p1 = thisRole.GetPosition();
            Vector3 p2 = role.GetPosition();
            // Stands off from the target along the flat line toward the boss, at the sum of both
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
            // Arrival tolerance is radius × pathing_target_judge, measured on the flat plane.
            return (p - point).ZeroY().magnitude < thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
        }

        protected override void PlaySkill(Skill skill)
        {
            if (this.IsTimeToPlaySkill())
            {
                // Throttled to one command per 0.5 s of logic time, aimed along the flattened
                // direction to the target.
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
