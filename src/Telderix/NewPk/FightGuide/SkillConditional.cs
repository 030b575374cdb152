/*
 * Succeeds when the role at RoleIndex in the role switcher can play skill number SkillOrder and at
 * least one enemy is inside that skill's detection area. An optional BatchId gate waits for that
 * many waves to spawn.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class SkillConditional : Conditional
    {
        public const string RoleIndex = "RoleIndex";
        public const string SkillOrder = "SkillOrder";
        public const string BatchId = "BatchId";
        /// <summary>
        /// skill and offset are refreshed on each update and then read by the InSkillRange callback
        /// while the enemies are scanned.
        /// </summary>
        private Skill skill;
        private Vector3 offset;

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            int roleIndex = GetValue<int>(data, RoleIndex);
            int skillOrder = GetValue<int>(data, SkillOrder);
            int batchId = GetValue<int>(data, BatchId);
            RoleCollection roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (roleCollection == null)
            {
                return BehaviorState.Failure;
            }
            // As in EnergyRecoveryConditional, only a positive BatchId requires that many waves to
            // have spawned.
            if (batchId > 0)
            {
                var birthCount = PkLogicManager.GetInstance().batchBirthCount;
                if (birthCount < batchId)
                {
                    return BehaviorState.Failure;
                }
            }
            RoleSwitcher roleSwitcher = roleCollection.GetRoleSwitcher();
            if (roleSwitcher == null)
            {
                return BehaviorState.Failure;
            }
            int roleId = roleSwitcher.GetRoleIdByIndex(roleIndex);
            // A role id of zero or less from the switcher is treated as having no role in that
            // slot.
            if (roleId <= 0)
            {
                return BehaviorState.Failure;
            }
            Role role = roleCollection.GetRoleById(roleId);
            if (role == null)
            {
                return BehaviorState.Failure;
            }
            // A role that is dead, in a skill, or in the Fangun state cannot be guided to cast.
            if (role.stateMachine.IsDead() || role.stateMachine.IsSkilling() || role.stateMachine.IsFangun())
            {
                return BehaviorState.Failure;
            }
            SkillManager skillManager = role.GetSkillManager();
            // SkillOrder counts from 1, so SkillOrder 1 reads index 0.
            skill = skillManager.GetSkillSkillByIndex(skillOrder - 1, true);
            if (skill == null)
            {
                return BehaviorState.Failure;
            }
            if (!skillManager.IsPlayable(skill))
            {
                return BehaviorState.Failure;
            }
            // The offset is reset to zero first, so a value from an earlier update never carries
            // over.
            offset = Vector3.zero;
            // In this skill action status, detection is shifted by the vector from the role to
            // LogicUtils.GetTriSkillPoint. For example, a role at (0,0,0) with the point at
            // (2,0,1) gives an offset of (2,0,1). If there is no main role, the offset stays zero.
            if (role.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN)
            {
                Role mainRole = roleCollection.GetMainRole();
                if (mainRole != null)
                {
                    Vector3 pos = role.GetPosition();
                    Vector3 trickPoint = LogicUtils.GetTriSkillPoint(mainRole, role);
                    offset = trickPoint - pos;
                }
            }
            if (!FightGuideUtility.CheckEnemiesIfAny(InSkillRange))
            {
                return BehaviorState.Failure;
            }
            return BehaviorState.Success;
        }

        private bool InSkillRange(Role enemy)
        {
            return skill.Detect(enemy, offset) == AreaDetectType.Inside;
        }
    }
}
