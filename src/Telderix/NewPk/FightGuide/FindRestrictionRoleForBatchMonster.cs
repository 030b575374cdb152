/*
 * Runs the same weak-element check and switch-role search as FindRestrictionRole, but against the
 * first role of a monster batch collection instead of the boss. It fails when BatchId from the
 * behavior data is above PkLogicManager's batchBirthCount or when no collection is found. On a
 * match it writes the switchRole1 or switchRole2 mask and image ids under MaskTargetId and
 * ImageTargetIds in tree scope and succeeds; otherwise it fails.
 */
using Telderix.Common.BehaviorTree;
using Telderix.FightGuide;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class FindRestrictionRoleForBatchMonster : Action
    {
        public const string BatchId = "BatchId";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            int batchId = GetValue<int>(data, BatchId);
            int maxBirthCount = PkLogicManager.GetInstance().batchBirthCount;
            // For example BatchId 3 with a batchBirthCount of 2 fails here, while BatchId 2 or
            // lower goes on.
            if (maxBirthCount < batchId)
            {
                return BehaviorState.Failure;
            }
            // The lookup passes batchBirthCount, not BatchId, so BatchId only decides whether the
            // check runs at all.
            RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionById(0, maxBirthCount);
            if (roleCollection == null)
            {
                return BehaviorState.Failure;
            }
            if (IsCurrentMechaRestrictedByMonster(roleCollection))
            {
                int restrictionRoleIndex = FindRestrictionRoleIndexOfSwitcher(roleCollection);
                // 0 means no usable switch role beats the monster, so the node falls through to
                // Failure.
                if (restrictionRoleIndex > 0)
                {
                    // Index 1 uses the switchRole1 ids; any higher index uses the switchRole2 ids.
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
        private bool IsCurrentMechaRestrictedByMonster(RoleCollection roleCollection)
        {
            // The first role in the batch collection is the one whose element the main role is
            // compared against.
            Role boss = roleCollection.GetRoleByIndex(0);
            ElementType bossElementType = boss.GetElementType();

            RoleCollection playerRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            Role mainRole = playerRoleCollection.GetMainRole();
            ElementType mechaElementType = mainRole.GetElementType();
            // A coefficient below 1 counts as restricted; exactly 1 does not.
            return LogicUtils.GetElementCoefficient(mechaElementType, bossElementType) < 1;
        }

        /// <summary>
        /// 找出第一个能克制boss的机甲
        /// </summary>
        /// <returns>机械索引(0-第一个可选择的机甲)</returns>
        private int FindRestrictionRoleIndexOfSwitcher(RoleCollection roleCollection)
        {
            Role boss = roleCollection.GetRoleByIndex(0);
            ElementType bossElementType = boss.GetElementType();

            RoleCollection playerRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            Role mainRole = playerRoleCollection.GetMainRole();

            int switcherCount = playerRoleCollection.GetRoleCount();
            // Starts at 1 so index 0 is never a result; the ids come from the switcher's order.
            for (int i = 1; i < switcherCount; i++)
            {
                int switcherRoleId = playerRoleCollection.GetRoleSwitcher().GetRoleIdByIndex(i);
                Role switcherRole = playerRoleCollection.GetRoleById(switcherRoleId);
                // Missing, disabled or dead roles are skipped.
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
                // Strictly above 1 is required; the first such index is returned and later,
                // stronger roles are not considered.
                if (LogicUtils.GetElementCoefficient(switcherMechaElementType, bossElementType) > 1)
                {
                    return i;
                }
            }
            return 0;
        }
    }
}
