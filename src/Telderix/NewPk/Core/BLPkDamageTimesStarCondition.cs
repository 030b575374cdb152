/*
 * Star condition that sums totalDamagedTimes from the hurt statistics of every non-Fenshen role in
 * the current collection. It passes only while that sum stays strictly below limit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 所有角色累积的被伤害次数小于limit
    /// </summary>
    public class BLPkDamageTimesStarCondition : BLPkStarCondition
    {
        public int limit;

        public BLPkDamageTimesStarCondition() { }

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }

        public override bool isSubPassed()
        {
            var total = 0;
            var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
            var rolecount = crtColl.GetRoleCount();
            for (int i = 0; i < rolecount; i++)
            {
                var role = crtColl.GetRoleByIndex(i);
                if(role.GetRoleType() == RoleType.Fenshen) // 忽略分身
                {
                    continue;
                }
                total += (int) role.statisticsFightData.hurtedMeters.totalDamagedTimes;
            }
            // The comparison is strict: with limit 3, a total of 2 passes and a total of 3 fails.
            // If limit is left at 0, a total of 0 fails.
            return total < limit;
        }
    }
}
