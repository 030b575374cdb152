/*
 * Passive that, on activation, adds the first entry of parameter 0 to the holder's current MP, and
 * does nothing when the holder has no MP value.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_ZENGJIA_CHUSHI_NENGLIANG"/>
    /// </summary>
    public class ZengjiaChushiNengliangBLPassiveSkill : BLPassiveSkill
    {
        public ZengjiaChushiNengliangBLPassiveSkill()
        {
        }

        public override void OnSubOnActived()
        {
            long value = (long)_skillTrigger.GetParameters(0)[0];

            var mpValue = holder.GetMPValue();
            if (mpValue != null)
            {
                // The value is added to crtValue directly, so a negative parameter lowers MP.
                mpValue.crtValue += value;
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_ZENGJIA_CHUSHI_NENGLIANG;
        }
    }
}
