/*
 * Star condition that compares the current logic time with timeLimit and fails once that time has
 * passed the limit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 在x秒内通关
    /// </summary>
	public class BLPkTimeLimitStarCondition : BLPkStarCondition
    {
        /// <summary>
        /// 限制时间,单位：文档策划规定为s
        /// </summary>
        public int timeLimit;

        public BLPkTimeLimitStarCondition(){}

        public override bool isSubPassed ()
        {
            // A timeLimit of zero or less turns the check off.
            if(timeLimit <= 0)
            {
                return true;
            }
            // The comparison is strict: a time equal to timeLimit still passes. With timeLimit 60
            // and a time of 61 the condition fails, and the warning reports a difference of 1.
            if (LogicTime.GetCurrent().time > timeLimit)
            {
                if(BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("星级通关时间超时了" + (LogicTime.GetCurrent().time - timeLimit) + "秒");
                }

                return false;
            }
            return true;
        }

        public override string GetConditionDesc () {
            return conditionDesc;
        }
    }
}
