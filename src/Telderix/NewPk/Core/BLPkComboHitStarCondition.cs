/*
 * Star condition that passes when the current role collection's stored best combo,
 * pkComboHits.maxComboHits, reaches hitLimit. It reads only that recorded maximum and does not
 * walk the roles.
 */
namespace Telderix.NewPk.Core
{
    ///<summary>
    /// 星级通关条件 - 完成1次触发连击次数x或以上场
    ///<summary>
    public class BLPkComboHitStarCondition : BLPkStarCondition
    {
        public int hitLimit = 5;

        public BLPkComboHitStarCondition()
        {

        }
        public override string GetConditionDesc()
        {
            return conditionDesc;
        }

        public override bool isSubPassed()
        {
            var crtColl = PkLogicManager.GetInstance().GetCrtRoleCollection();
            var maxComboHits = crtColl.pkComboHits.maxComboHits;
            return hitLimit <= maxComboHits;
        }
    }
}
