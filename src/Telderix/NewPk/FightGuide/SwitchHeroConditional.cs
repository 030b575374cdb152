/*
 * Succeeds when the role at RoleIndex 1 or 2 in the current collection exists and the role
 * switcher allows switching from the main role to it.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class SwitchHeroConditional : Conditional
    {
        public const string RoleIndex = "RoleIndex";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            int roleIndex = GetValue<int>(data, RoleIndex);
            // Only indices 1 and 2 are accepted; 0, negatives and anything from 3 upward fail.
            if (roleIndex >= 3 || roleIndex <= 0)
            {
                return BehaviorState.Failure;
            }
            RoleCollection roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (roleCollection == null)
            {
                return BehaviorState.Failure;
            }
            // A missing role at that index falls through to the final Failure.
            Role role = roleCollection.GetRoleByIndex(roleIndex);
            if (role != null)
            {
                RoleSwitcher roleSwitcher = roleCollection.GetRoleSwitcher();
                if (roleSwitcher == null)
                {
                    return BehaviorState.Failure;
                }
                Role mainRole = roleCollection.GetMainRole();
                if (mainRole == null)
                {
                    return BehaviorState.Failure;
                }

                // The switch is checked by role id, from the main role to the candidate.
                if (!roleSwitcher.IsSwitchable(mainRole.roleId, role.roleId))
                {
                    return BehaviorState.Failure;
                }
                return BehaviorState.Success;
            }
            return BehaviorState.Failure;
        }
    }
}
