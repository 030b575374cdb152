/*
 * Passive that, on activation, adds configured attribute bonuses to its holder only when every
 * role in the holder's collection has the holder's element type. QingYiSe checks that condition.
 * OnSubOnActived reads ids, flat values and rates from parameters 0 to 2 and adds one attribute
 * per id.
 */
using Telderix.Common.Security;
using net.telderix.utils;

namespace Telderix.NewPk
{
    /// <summary>
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_TONGSHUXING_ZENGQIANG"/>
    /// </summary>
    public class TongShuxingZengqiangBLPassiveSkill : BLPassiveSkill
    {
        public TongShuxingZengqiangBLPassiveSkill()
        {
        }

        public override void OnSubOnActived()
        {
            if (QingYiSe())
            {
                SecurityLong[] attrIds = _skillTrigger.GetParameters(0);
                // Values and rates are passed through FixArrayLength against attrIds, because the
                // loop below indexes them by the id position.
                SecurityLong[] attrValues = BLArrayUtil.FixArrayLength(attrIds, _skillTrigger.GetParameters(1));
                SecurityLong[] wanfenbis = BLArrayUtil.FixArrayLength(attrIds, _skillTrigger.GetParameters(2));
                for (int i = 0; i < attrIds.Length; i++)
                {
                    holder.GetDamageProperty().AddAttr((int)(long)attrIds[i], (long)attrValues[i], (long)wanfenbis[i], "同属性增强");
                }
            }
        }

        public bool QingYiSe()
        {
            Core.RoleCollection roleCollection = holder.roleCollection;
            int size = roleCollection.GetRoleCount();
            // An empty collection returns true; the first role with a different element returns
            // false at once.
            for (int i = 0; i < size; i++)
            {
                Core.Role role = roleCollection.GetRoleByIndex(i);
                if (role.GetElementType() != holder.GetElementType())
                {
                    return false;
                }
            }
            return true;
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_TONGSHUXING_ZENGQIANG;
        }
    }
}
