/*
 * Star condition that reads the current collection's killEnimyRoleTimeLog. It passes when the
 * entry recorded for the atleastKillCount-th kill is no greater than timeLimit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 狩猎x名敌人用时小于y秒
    /// </summary>
	public class BLPkTimeKillLimitStarCondition : BLPkStarCondition
    {
        /// <summary>
        /// 狩猎x名敌人最长时间 - Y
        /// </summary>
        public int timeLimit; 

        /// <summary>
        /// 狩猎x名敌人数量 - X
        /// </summary>
        public int atleastKillCount;

        public BLPkTimeKillLimitStarCondition() { }

        public override bool isSubPassed()
        {
            var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
            // The condition also passes when there is no collection, when atleastKillCount is not
            // positive, or when too few kills are logged.
            if(crtColl != null
                && atleastKillCount > 0
                && crtColl.killEnimyRoleTimeLog.Count >= atleastKillCount)
            {
                // With atleastKillCount 3, the entry at index 2 is compared, so the log's third
                // entry decides the result.
                return crtColl.killEnimyRoleTimeLog[atleastKillCount - 1] <= timeLimit;
            }
            return true;
        }

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }
    }
}
