/*
 * Star condition that passes when enough roles in the current role collection are still alive.
 * isSubPassed walks the collection from PkLogicManager, skips Fenshen roles, counts each role
 * whose state machine is not dead, and compares that count with aliveCountLimit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 存活人数x人及以上
    /// </summary>
	public class BLPkAliveCountStarCondition : BLPkStarCondition
    {
        /// <summary>
        /// 至少存活人数,单位：个
        /// </summary>
        public int aliveCountLimit = 2;

        public BLPkAliveCountStarCondition(){}

        public override bool isSubPassed ()
        {
            // 统计存活人数
            var count = 0;
            var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
            var rolecount = crtColl.GetRoleCount();
            for (int i = 0; i < rolecount; i++)
            {
                var role = crtColl.GetRoleByIndex(i);
                if(role.GetRoleType() == RoleType.Fenshen) // 忽略分身
                {
                    continue;
                }

                if(!role.stateMachine.IsDead()) { 
                    count++;
                }
            }
            // The comparison is inclusive: with the default limit of 2, exactly two living roles
            // pass and one fails.
            return (aliveCountLimit <= count);
        }

        public override string GetConditionDesc () {
            return conditionDesc;
        }
    }
}
