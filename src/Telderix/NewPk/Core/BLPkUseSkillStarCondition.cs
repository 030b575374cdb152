/*
 * Star condition that sums the callTimes of the first, second and third skills of every
 * non-Fenshen role in the current collection. It passes when the total reaches timesLimit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 累计使用战技次数达到x次
    /// </summary>
    public class BLPkUseSkillStarCondition : BLPkStarCondition
    {
        public int timesLimit = 5;
        public BLPkUseSkillStarCondition() { }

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
                // Each skill slot is null-checked on its own, so a missing skill adds 0 while the
                // other slots still count.
                var skmgr = role.GetSkillManager();
                var skill = skmgr.GetFirstSkill();
                if (skill != null)
                {
                    total += skill.callTimes;
                }
                skill = skmgr.GetSecondSkill();
                if (skill != null)
                {
                    total += skill.callTimes;
                }
                skill = skmgr.GetThirdSkill();
                if (skill != null)
                {
                    total += skill.callTimes;
                }
            }
            // Example with the default limit of 5: one role has skills called 1, 0 and 2 times and
            // another role has a skill called 2 times, giving 5, which passes. Third-skill calls
            // also feed the separate third-skill-only condition.
            return timesLimit <= total;
        }
    }
}
