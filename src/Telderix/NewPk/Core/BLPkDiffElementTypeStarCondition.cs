/*
 * Star condition that collects the distinct element types among the non-Fenshen roles of the
 * current collection. It passes when the number of distinct types reaches diffTypeCount.
 */
namespace Telderix.NewPk.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// 星级通关条件 - 所选角色中拥有x种以上的不同属性
    /// </summary>
    public class BLPkDiffElementTypeStarCondition : BLPkStarCondition
    {
        public int diffTypeCount = 3;
        /// <summary>
        /// Scratch list reused on every check. isSubPassed clears it first, so results from one
        /// check never carry into the next. The capacity of 3 only presizes the list.
        /// </summary>
        List<ElementType> elementTypes = new List<ElementType>(3);

        public BLPkDiffElementTypeStarCondition() { }

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }

        public override bool isSubPassed()
        {
            elementTypes.Clear();
            var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
            var rolecount = crtColl.GetRoleCount();
            for (int i = 0; i < rolecount; i++)
            {
                var role = crtColl.GetRoleByIndex(i);
                if(role.GetRoleType() == RoleType.Fenshen) // 忽略分身
                {
                    continue;
                }
                if (!elementTypes.Contains(role.GetElementType()))
                {
                    elementTypes.Add(role.GetElementType());
                }
            }
            // Example: three roles with element types A, A and B leave two entries in the list, so
            // the default diffTypeCount of 3 fails.
            return diffTypeCount <= elementTypes.Count;
        }
    }
}
