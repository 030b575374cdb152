/*
 * Succeeds when the main role's mana, measured in tenths, sits in the upper half of its current
 * tenth. If BatchId is positive, it also requires that many monster waves to have spawned first.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class EnergyRecoveryConditional : Conditional
    {
        public const string BatchId = "BatchId";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            int batchId = GetValue<int>(data, BatchId);
            // A BatchId of zero or less skips the wave check entirely.
            if (batchId > 0)
            {
                var birthCount = PkLogicManager.GetInstance().batchBirthCount;
                if (birthCount < batchId)
                {
                    return BehaviorState.Failure;
                }
            }
            RoleCollection collection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (collection == null)
            {
                return BehaviorState.Failure;
            }
            Role role = collection.GetMainRole();
            if (role == null)
            {
                return BehaviorState.Failure;
            }
            MPValue mp = role.GetMPValue();
            // Worked example: normalized MP 0.37 gives a total of 3.7, floor 3 and a remainder of
            // 0.7, which is at least 0.5 and succeeds. Normalized MP 0.32 leaves a remainder of
            // 0.2 and fails.
            var total = mp.GetNormalizedMP() * 10;
            var n = Mathf.FloorToInt(total);
            var x = total - n;
            if (x < 0.5f)
            {
                return BehaviorState.Failure;
            }
            return BehaviorState.Success;
        }
    }
}
