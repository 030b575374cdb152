/*
 * Star condition that counts the non-Fenshen roles in the current collection whose element type
 * equals elementType. It passes when that count reaches countLimit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 上场角色不少于x各（一）属性角色
    /// </summary>
    public class BLPkElementTypeStarCondition : BLPkStarCondition
    {
        public int countLimit = 1;
        /// <summary>
        /// With the defaults, a single role of ElementType.Dark is enough to pass.
        /// </summary>
        public ElementType elementType = ElementType.Dark;

        public BLPkElementTypeStarCondition() { }

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }

        public override bool isSubPassed()
        {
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
                if (role.GetElementType() == elementType)
                {
                    count++;
                }
            }
            // The comparison is inclusive: a countLimit of 2 passes with two matching roles and
            // fails with one. A countLimit of 0 or less always passes, because count never drops
            // below 0.
            return countLimit <= count;
        }
    }
}
