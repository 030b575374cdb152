/*
 * Succeeds when the main role's first normal attack skill is playable and at least one enemy lies
 * inside its detection area.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class NormalAttackConditional : Conditional
    {
        /// <summary>
        /// Set on every update before CheckEnemiesIfAny is called, so the InNormalAttackRange
        /// callback can read it.
        /// </summary>
        private Skill normalAttack;

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            RoleCollection roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (roleCollection == null)
            {
                return BehaviorState.Failure;
            }
            Role role = roleCollection.GetMainRole();
            if (role == null)
            {
                return BehaviorState.Failure;
            }
            SkillManager skillManager = role.GetSkillManager();
            // A role without any attack skills fails before index 0 is read.
            if (skillManager.GetAttackCount() < 1)
            {
                return BehaviorState.Failure;
            }
            normalAttack = skillManager.GetAttackSkillByIndex(0);
            // The enemy range scan runs only after the skill is found playable, because of the
            // short-circuit &&.
            if (skillManager.IsPlayable(normalAttack) &&
                FightGuideUtility.CheckEnemiesIfAny(InNormalAttackRange))
            {
                return BehaviorState.Success;
            }
            return BehaviorState.Failure;
        }

        private bool InNormalAttackRange(Role enemy)
        {
            return normalAttack.Detect(enemy) == AreaDetectType.Inside;
        }
    }
}
