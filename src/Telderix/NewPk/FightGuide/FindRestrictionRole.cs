/*
 * Decides whether the player's main role is weak against the boss and, if so, points the guide at
 * the first usable switch role that is strong against it. Both helpers take the boss as the first
 * role of the collection that includes BOSS roles and compare elements with
 * LogicUtils.GetElementCoefficient. On a match the node writes mask and image ids under
 * MaskTargetId and ImageTargetIds in tree scope and succeeds; otherwise it fails and writes
 * nothing.
 */
using Telderix.Common.BehaviorTree;
using Telderix.FightGuide;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class FindRestrictionRole : Action
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            if (IsCurrentMechaRestrictedByBoss())
            {
                int restrictionRoleIndex = FindRestrictionRoleIndexOfSwitcher();
                // A result of 0 means no candidate, because the search starts at index 1 and never
                // returns 0 for a match.
                if (restrictionRoleIndex > 0)
                {
                    // Index 1 uses the switchRole1 mask and image ids; any higher index uses the
                    // switchRole2 ids.
                    if (restrictionRoleIndex == 1)
                    {
                        SetTreeScopeValue(data, "MaskTargetId", GuideTargetMapping.switchRole1MaskId);
                        SetTreeScopeValue(data, "ImageTargetIds", new int[1] { GuideTargetMapping.switchRole1ImageId });
                    }
                    else
                    {
                        SetTreeScopeValue(data, "MaskTargetId", GuideTargetMapping.switchRole2MaskId);
                        SetTreeScopeValue(data, "ImageTargetIds", new int[1] { GuideTargetMapping.switchRole2ImageId });
                    }
                    return BehaviorState.Success;
                }
            }
            return BehaviorState.Failure;
        }

        /// <summary>
        /// 判断当前机甲是否被克制
        /// </summary>
        /// <returns>The current mecha restricted by boss.</returns>
        private bool IsCurrentMechaRestrictedByBoss()
        {
            RoleCollection bossRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
            Role boss = bossRoleCollection.GetRoleByIndex(0);
            ElementType bossElementType = boss.GetElementType();

            RoleCollection playerRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            Role mainRole = playerRoleCollection.GetMainRole();
            ElementType mechaElementType = mainRole.GetElementType();
            // Restricted means a coefficient strictly below 1 for the main role against the boss,
            // so a neutral 1 does not trigger the guide.
            return LogicUtils.GetElementCoefficient(mechaElementType, bossElementType) < 1;
        }

        /// <summary>
        /// 找出第一个能克制boss的机甲
        /// </summary>
        /// <returns>机械索引(0-第一个可选择的机甲)</returns>
        private int FindRestrictionRoleIndexOfSwitcher()
        {
            RoleCollection bossRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
            Role boss = bossRoleCollection.GetRoleByIndex(0);
            ElementType bossElementType = boss.GetElementType();

            RoleCollection playerRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            Role mainRole = playerRoleCollection.GetMainRole();

            int switcherCount = playerRoleCollection.GetRoleCount();
            // Index 0 is skipped; the bound is the collection's role count while the ids come from
            // the switcher's order.
            for (int i = 1; i < switcherCount; i++)
            {
                int switcherRoleId = playerRoleCollection.GetRoleSwitcher().GetRoleIdByIndex(i);
                Role switcherRole = playerRoleCollection.GetRoleById(switcherRoleId);
                // Missing, disabled or dead roles are passed over.
                if (switcherRole == null || switcherRole.stateMachine.IsDisable() || switcherRole.stateMachine.IsDead())
                {
                    continue;
                }

                // The switcher must also allow a switch from the current main role.
                if (!playerRoleCollection.GetRoleSwitcher().IsSwitchable(mainRole.roleId, switcherRoleId))
                {
                    continue;
                }

                ElementType switcherMechaElementType = switcherRole.GetElementType();
                // Strictly above 1 is required and the first hit wins, e.g. coefficients 1 at
                // index 1 and 1.5 at index 2 return 2.
                if (LogicUtils.GetElementCoefficient(switcherMechaElementType, bossElementType) > 1)
                {
                    return i;
                }
            }
            return 0;
        }
    }
}
