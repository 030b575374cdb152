/*
 * Star condition that passes exactly when PkLogicManager's fightClass reports success through
 * IsPkSucc. It reads no role data.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 星级通关条件 - 通关
	/// # 此条件依赖floorData
	/// # 此条件依赖fightClass.isEnd
    /// </summary>
    public class BLPkWinStarCondition : BLPkStarCondition
    {
        public BLPkWinStarCondition() { }
        public override bool isSubPassed()
        {
            return PkLogicManager.GetInstance().fightClass.IsPkSucc();
        }

        public override string GetConditionDesc()
        {
            return conditionDesc;
        }
    }
}
