/*
 * Star condition that sums the callTimes of each non-Fenshen role's third skill, taken from that
 * role's skill manager. It passes when the total reaches timesLimit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 大招释放累计达到x次
    /// </summary>
	public class BLPkUseBigSkillStarCondition : BLPkStarCondition
    {
        public int timesLimit = 5;
        public BLPkUseBigSkillStarCondition() { }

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
                // A role without a third skill adds nothing to the total.
                Skill skill = role.GetSkillManager().GetThirdSkill();
                if (skill != null)
                {
                    total += skill.callTimes;
                }
            }
            // Example with the default limit of 5: two roles whose third skills were called 2 and
            // 3 times reach exactly 5 and pass.
            return timesLimit <= total;
        }
    }
}
