/*
 * Star condition that passes only if no non-Fenshen role in the current collection is dead.
 * isSubPassed returns false at the first dead role it finds.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级挑战 - 无人死亡
    /// </summary>
    public class BLPkDieCountStarCondition : BLPkStarCondition
    {
        public BLPkDieCountStarCondition() { }
        public override bool isSubPassed()
        {
            var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
            var rolecount = crtColl.GetRoleCount();
            for (int i = 0; i < rolecount; i++)
            {
                var role = crtColl.GetRoleByIndex(i);
                if(role.GetRoleType() == RoleType.Fenshen) // 忽略分身
                {
                    continue;
                }
                if (role.stateMachine.IsDead())
                {
                    return false;
                }
            }
            // This line is reached only when the loop found no dead role, so an empty collection
            // also passes.
            return true;
        }

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }
    }
}
