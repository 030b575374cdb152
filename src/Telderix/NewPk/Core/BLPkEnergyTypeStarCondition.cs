/*
 * Star condition that counts like the element-type condition but uses GetEnergyType. It passes
 * when at least countLimit non-Fenshen roles in the current collection have energyType.
 */
namespace Telderix.NewPk.Core
{
    public class BLPkEnergyTypeStarCondition : BLPkStarCondition
    {
        public int countLimit = 1;
        public EnergyType energyType = EnergyType.Energy;

        public BLPkEnergyTypeStarCondition() { }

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
                if (role.GetEnergyType() == energyType)
                {
                    count++;
                }
            }
            // With the defaults, one role whose energy type is EnergyType.Energy satisfies the
            // condition. If no role matches, count stays 0 and any positive limit fails.
            return countLimit <= count;
        }
    }
}
