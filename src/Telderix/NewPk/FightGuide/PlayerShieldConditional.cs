/*
 * Succeeds when the main role has a shield marked valid whose normalized value is below 1.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class PlayerShieldConditional : Conditional
    {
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
            Shield shield = role.GetShield();
            if (shield == null)
            {
                return BehaviorState.Failure;
            }
            if (!shield.validate)
            {
                return BehaviorState.Failure;
            }
            // Any valid shield below full passes; for example, 0.8 succeeds and 1.0 fails.
            if (shield.normalizedValue < 1f)
            {
                return BehaviorState.Success;
            }
            return BehaviorState.Failure;
        }
    }
}
