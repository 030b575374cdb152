/*
 * Drives a pet role on each update. With no target, it sets an auto-forwarder toward the role it
 * follows and keeps the pet in a ring around that role. With a target, it clears the forwarder and
 * either walks up to the target or plays its first attack skill. Candidates must hate the followed
 * role and lie within the outer range plus attack range of that role. A chosen target is kept
 * until a countdown runs out. isFightingCurrent comes from the target held before each new search,
 * and it switches the inner range, outer range and refresh time between fighting and idle
 * settings.
 */
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class AIBrain4Pet : AIBrain
    {

        #region Constructors

        /// <summary>
        /// The brain's role seen as PetRole, used for the pet-only range, follow-position and
        /// refresh-time queries.
        /// </summary>
        PetRole petRole;
        /// <summary>
        /// Refreshed at the start of every update that passes CheckAICondition; InAttackRange,
        /// InFollowRange and IsMyEnemy all measure against it.
        /// </summary>
        Role petFollow;
        /// <summary>
        /// Computed before SelectTarget runs, so it reflects the target kept from the previous
        /// update, not the one about to be chosen.
        /// </summary>
        bool isFightingCurrent;
        /// <summary>
        /// Logic time at which HasArrived last returned true.
        /// </summary>
        float lastArriveTime;
        /// <summary>
        /// Counts down by the logic clock's delta in SelectTarget; while it is positive and a
        /// target is held, no new search runs.
        /// </summary>
        float selectTargetTimer;


        public AIBrain4Pet(Role role) : base(role)
        {
            this.petRole = role as PetRole;
        }

        #endregion


        #region Public methods
        public override void OnUpdate(float deltaTime)
        {
            if (!this.enableFlag)
                return;

            // Every return after BeginSample must be matched by EndSample, as the early exit just
            // below is.
            ProfileSample.BeginSample("AIBrain4Mecha.OnUpdate");
            if (!CheckAICondition())
            {
                ProfileSample.EndSample();
                return;
            }
            // Must be set before SelectTarget, which reads it for the hatred lookup and every
            // range check.
            petFollow = petRole.GetFollowRole();
            isFightingCurrent = IsFightingCurrently();

            this.targetRole = this.SelectTarget();
            if (this.targetRole == null)
            {
                //自动跟随主角
                if (thisRole.GetAutoFwder() == null)
                {
                    // The command is sent only while no forwarder is set, and it points the
                    // forwarder at the followed role.
                    SyncEventSender.SendSetFwderCmd(thisRole, petFollow);
                }
                Follow(petFollow, deltaTime);
            }
            else
            {
                if (thisRole.GetAutoFwder() != null)
                {
                    // The forwarder is dropped once a target exists and is set again after the
                    // target is lost.
                    SyncEventSender.SendSetFwderCmd(thisRole, null);
                }
                Skill skill = SelectSkill();
                if (skill == null)
                {
                    // No attack skill passed SelectSkill's timing and range gates, so the pet
                    // closes in on the target instead.
                    SimpleFollow(targetRole, deltaTime);
                }
                else
                {
                    PlaySkill(skill);
                }
            }

            ProfileSample.EndSample();
        }

        #endregion

        #region Protected methods

        private bool IsTooFar()
        {
            return false;
        }

        private void SimpleFollow(Role role, float deltaTime)
        {
            Vector3 p1 = thisRole.GetPosition();
            Vector3 p2 = role.GetPosition();
            // Stands off from the target along the flat line toward the pet, at the sum of both
            // radii. Example: pet at (5,0,0), target at origin, radii 0.5 and 1 gives the point
            // (1.5,0,0).
            Vector3 point = p2 + (p1 - p2).ZeroYNormal() * (thisRole.GetRadius() + role.GetRadius());
            MoveTo(point, deltaTime);
        }

        /// <summary>
        /// Distance is taken from the followed role, not from the pet. Example: an outer range of 6
        /// and an attack range of 2 accept roles within 8 units of the owner.
        /// </summary>
        private bool InAttackRange(Role r)
        {
            return (r.GetPosition() - petFollow.GetPosition()).magnitude < (petRole.GetOuterRange(isFightingCurrent) + petRole.GetAttactRange());
        }

        /// <summary>
        /// Follow calls this with the pet itself, so it asks whether the pet is still within the
        /// outer range of its owner.
        /// </summary>
        private bool InFollowRange(Role r)
        {
            return (r.GetPosition() - petFollow.GetPosition()).magnitude < petRole.GetOuterRange(isFightingCurrent);
        }

        protected override void Follow(Role role, float deltaTime)
        {
            float distance = (role.GetPosition() - thisRole.GetPosition()).magnitude;
            float inner = petRole.GetInnerRange(isFightingCurrent);
            // Outside the band from inner to inner + radius × GetOffset × 2, the pet moves; inside
            // it, the pet stops. Example: radius 1 and pathing_target_judge 0.5 while running give
            // an offset of 0.5, so the pet rests between inner and inner + 1.
            if (distance < inner || (inner + thisRole.GetRadius() * GetOffset() * 2.0f) < distance)
            {
                if (InFollowRange(petRole))
                {
                    MoveTo(petRole.GetFollowPosition(petFollow, isFightingCurrent), deltaTime);
                }
                else
                {
                    // Once the pet has left the outer range, it no longer walks back; a
                    // position-switch command is sent for its role collection.
                    SyncEventSender.SendPosSwitchCmd(this.petRole.roleCollection);
                }
            }
            else
            {
                StopMove();
            }

        }

        /// <summary>
        /// The tolerance scales with the radius and is three times wider when not running. A
        /// standing pet therefore tolerates more drift, while a running pet must come closer before
        /// it counts as arrived.
        /// </summary>
        private float GetOffset()
        {
            if (thisRole.stateMachine.IsRunning())
            {
                return thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
            }
            else
            {
                return thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge * 3.0f;
            }
        }

        protected override bool HasArrived(Vector3 point)
        {
            Vector3 p = thisRole.GetPosition();
            // Uses only the horizontal distance, with the same tolerance that Follow's dead band
            // uses.
            bool arrived = (p - point).ZeroY().magnitude < GetOffset();
            if (arrived)
                lastArriveTime = LogicTime.GetCurrent().time;
            return arrived;
        }

        protected override bool CheckAICondition()
        {
            // AI is paused while the collection is porting, frozen or fearing, and otherwise runs
            // only in fightable idle, run or attack states.
            if (thisRole.roleCollection.isPorting)
                return false;

            if (thisRole.IsFreezing() || thisRole.IsFearing())
                return false;

            return thisRole.stateMachine.IsFightable() && (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning() || thisRole.stateMachine.IsAttacking());
        }

        protected override Role SelectTarget()
        {
            // A target that can no longer fight is dropped first, which forces a fresh search
            // below.
            if (this.targetRole != null && !this.targetRole.stateMachine.IsFightable())
            {
                this.targetRole = null;
            }

            // Decremented with the logic clock's delta, not with OnUpdate's deltaTime argument.
            selectTargetTimer -= LogicTime.GetCurrent().deltaTime;
            //有目标，刷新时间没到之前不改变目标：
            if (this.targetRole != null && 0 < selectTargetTimer)
                return targetRole;
            // With no target, the search runs on every update whatever this timer says; the reset
            // only decides how long a found target is then kept.
            selectTargetTimer = petRole.GetRefreshTime(isFightingCurrent);

            float sqrDistance = float.MaxValue;
            Role result = null;
            Role hatredRole = petFollow.GetHatredRole();
            if (hatredRole != null)
            {
                if (!InAttackRange(hatredRole))
                    hatredRole = null;
            }

            if (hatredRole != null)
            {
                result = hatredRole;
                // The hatred role's squared flat distance becomes the bar; a scanned role replaces
                // it only if it is strictly nearer.
                sqrDistance = Vector3.SqrMagnitude(hatredRole.GetPosition().ZeroY() - thisRole.GetPosition().ZeroY());
            }

            PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
            int count_2 = pkLogicManager.GetRoleCollectionCount();
            for (int j = 0; j < count_2; j++)
            {
                RoleCollection temporyCollection = pkLogicManager.GetRoleCollectionByIndex(j);

                if (thisRole.roleCollection.IsMyThreateningEnemy(temporyCollection) && temporyCollection.stateMachine.IsActived())
                {
                    int count_3 = temporyCollection.GetRoleCount();
                    for (int k = 0; k < count_3; k++)
                    {
                        Role tmpRole = temporyCollection.GetRoleByIndex(k);
                        // Pets are never picked as targets.
                        if(tmpRole.GetRoleType() == RoleType.Pet)
                        {
                            continue;
                        }
                        if (IsMyEnemy(tmpRole)&& InAttackRange(tmpRole))
                        {
                            float distance = Vector3.SqrMagnitude(tmpRole.GetPosition().ZeroY() - thisRole.GetPosition().ZeroY());
                            if (distance < sqrDistance)
                            {
                                sqrDistance = distance;
                                result = tmpRole;
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// True exactly when a target is currently held.
        /// </summary>
        bool IsFightingCurrently()
        {
            if (targetRole != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// An enemy counts only if it is fightable, a common role, and its own hatred role is the
        /// followed role, so the pet defends its owner rather than seeking fights.
        /// </summary>
        bool IsMyEnemy(Role role)
        {
            if (role.stateMachine.IsFightable() && role.IsCommonRole())
            {
                Role hatredRole = role.GetHatredRole();
                if (hatredRole != null)
                {
                    return hatredRole == petFollow;
                }
            }
            return false;
        }
        protected override bool IsMovable()
        {
            return true;
        }

        protected override Skill SelectSkill()
        {
            // Only the first attack skill is ever considered. lastAttackListResfreshTime serves
            // here as the time that skill was last chosen, so the skill's time value acts as a
            // minimum gap between picks.
            Skill expectSkill = thisRole.GetSkillManager().GetAttackSkillByIndex(0);
            if (expectSkill != null)
            {
                if (LogicTime.GetCurrent().time - lastAttackListResfreshTime < expectSkill.time)
                    return null;

                distance = (thisRole.GetPosition() - targetRole.GetPosition()).ZeroY().magnitude;
                // In range when the flat distance is below range.y × player_attack_range_scale
                // plus the target radius. Example: 3 × 1.2 + 0.5 accepts up to 4.1 units.
                if (distance < expectSkill.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + targetRole.GetRadius())
                {
                    // A negative exitTime counts as ready; otherwise more than one second must
                    // have passed since exitTime.
                    if (expectSkill.exitTime < 0 || expectSkill.exitTime + 1.0f < LogicTime.GetCurrent().time)
                    {
                        lastAttackListResfreshTime = LogicTime.GetCurrent().time;
                        return expectSkill;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Even a selected skill is sent at most once per half second, facing the flattened
        /// direction to the target.
        /// </summary>
        protected override void PlaySkill(Skill skill)
        {
            if (IsTimeToPlaySkill())
            {
                SyncEventSender.SendPlaySkillCmd(thisRole, thisRole.GetPosition(), (targetRole.GetPosition() - thisRole.GetPosition()).ZeroYNormal(), skill.Id);
            }
        }

        /// <summary>
        /// Returns true at most once per 0.5 s of logic time and stamps lastPlaySkillTime only when
        /// it does.
        /// </summary>
        bool IsTimeToPlaySkill()
        {
            if (0.5f < LogicTime.GetCurrent().time - lastPlaySkillTime)
            {
                lastPlaySkillTime = LogicTime.GetCurrent().time;
                return true;
            }

            return false;
        }

        protected override void Move(Vector3 forward)
        {
            SyncEventSender.SendMoveCmd(thisRole, forward.ToXZ());
        }

        protected override void StopMove()
        {
            // Path progress is reset on every call, but the stop command is sent only while the
            // state machine is running, to avoid repeat stops.
            pathCornorsIndex = -1;
            if (thisRole.stateMachine.IsRunning())
            {
                SyncEventSender.SendStopMoveCmd(thisRole);
            }
        }

        #endregion
    }
}
