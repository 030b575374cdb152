/*
 * Star condition that scans the current collection's killEnimyRoleTimeLog for a run of
 * durationKillMinCount consecutive entries whose first and last times differ by at most timeLimit.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级挑战 - 连续杀死x名敌人用时小于y秒
    /// </summary>
	public class BLPkDurationKillLimitStarCondition :BLPkStarCondition
	{
		/// <summary>
		/// 连续杀死x名敌人最长时间 -X
		/// </summary>
		public int timeLimit;
		/// <summary>
		/// 连续杀死x名敌人最长时间 -N
		/// </summary>
		public int durationKillMinCount;

		public BLPkDurationKillLimitStarCondition(){}

		public override bool isSubPassed ()
		{
			var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
			// The condition passes outright in three cases: there is no collection,
			// durationKillMinCount is not positive, or fewer kills are logged than required.
			if(crtColl != null
				&& durationKillMinCount > 0
				&& crtColl.killEnimyRoleTimeLog.Count >= durationKillMinCount)
			{
				// The window slides one entry at a time. With 5 logged kills and a count of 3,
				// windows start at indexes 0, 1 and 2, and entry i is compared with entry i+2.
				for(var i = 0; i <= crtColl.killEnimyRoleTimeLog.Count - durationKillMinCount; ++i)
				{
					var firstKillTime = crtColl.killEnimyRoleTimeLog[i];
					var lastKillTime = crtColl.killEnimyRoleTimeLog[i+durationKillMinCount - 1];
					if ((lastKillTime - firstKillTime) <= timeLimit)
					{
						return true;
					}
				}
				return false;
			}
			return true;
		}

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }
    }
}
