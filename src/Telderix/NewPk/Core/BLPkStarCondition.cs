/*
 * Abstract base for star conditions. Callers use isPassed, which returns true at once when
 * historyPassed is set and logs a warning with the description. Otherwise it defers to the
 * subclass's isSubPassed, and GetConditionDesc supplies the text.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级条约
    /// </summary>
	public abstract class BLPkStarCondition
	{
        /// <summary>
        /// 历史上是否已经星级通关
        /// </summary>
        public bool historyPassed = false;

        /// <summary>
        /// 星级条约id
        /// </summary>
        public int conditionId;
        /// <summary>
        /// 星级条约的名称
        /// </summary>
        public string conditionDesc;      
		
		public abstract bool isSubPassed();
        protected BLPkStarCondition(){}

        public bool isPassed()
        {
            // This short-circuit means isSubPassed is not evaluated at all. A star already earned
            // stays earned even when the current fight would fail the condition.
            if (historyPassed)
            {
                if(BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(GetConditionDesc() + "是历史已经星级通关OK了");
                }
                return true;
            }

            var isPassed = this.isSubPassed();
            
            return isPassed;
        }

        public abstract string GetConditionDesc();
	}
}
