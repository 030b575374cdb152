/*
 * Passive that, on activation, counts the roles in the holder's collection whose element type is
 * listed in parameter 0. If any match, it adds each attribute id from parameter 1 to the holder.
 * The third argument for each is the matching rate from parameter 2 times that count.
 */
using Telderix.Common.Security;
using net.telderix.utils;

namespace Telderix.NewPk
{
    public class YuansuJiachengBLPassiveSkill : BLPassiveSkill
    {
        private SecurityLong[] elementTypes;
        private SecurityLong[] propertyIds;
        private SecurityLong[] increaseValues;

        public YuansuJiachengBLPassiveSkill()
        {
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_YUANSU_JIACHENG;
        }

        public override void OnSubInit()
        {
            elementTypes = _skillTrigger.GetParameters(0);
            propertyIds = _skillTrigger.GetParameters(1);
            // Only the increase array is fitted to propertyIds; elementTypes may have any length.
            increaseValues = BLArrayUtil.FixArrayLength(propertyIds, _skillTrigger.GetParameters(2));
        }

        public override void OnSubOnActived()
        {
            int num = 0;
            Core.RoleCollection _roleCollection = holder.roleCollection;
            int size = _roleCollection.GetRoleCount();
            for (int i = 0; i < size; i++)
            {
                Core.Role role = _roleCollection.GetRoleByIndex(i);
                if (ContainElement(role.GetElementType()))
                {
                    num++;
                }
            }
            // With no matching roles, nothing is added.
            if (0 < num)
            {
                for (int i = 0; i < propertyIds.Length; i++)
                {
                    // The bonus scales with the count: a rate of 500 with three matching roles
                    // gives 1500, with a flat value of 0.
                    holder.GetDamageProperty().AddAttr((int)(long)propertyIds[i], 0, (long)increaseValues[i] * num, "元素加成");
                }
            }

        }

        private bool ContainElement(Core.ElementType elementType)
        {
            for (int i = 0; i < elementTypes.Length; i++)
            {

                if ((long)elementTypes[i] == (int)elementType)
                {
                    return true;
                }
            }
            return false;
        }

    }
}
