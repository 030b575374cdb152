/*
 * Passive that stores two raw numbers, read from the first entry of parameters 0 and 1 in
 * OnSubInit, and exposes them through read-only properties. It applies no effect itself.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// 斩杀被动技能，斩杀线增强
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_ZHAN_SHA"/>
    /// </summary>
    public class ZhanShaBLPassiveSkill : BLPassiveSkill
    {
        /// <summary>
        /// 斩杀线阈值
        /// </summary>
        private long _hpWanfenbi;

        /// <summary>
        /// 伤害加深万份比
        /// </summary>
        private long _shanghaiWanfenbi;

        public ZhanShaBLPassiveSkill()
        {
        }

        /// <summary>
        /// Both values stay 0 until OnSubInit has run.
        /// </summary>
        public long hpWanfenbi { get { return _hpWanfenbi; } }

        public long shanghaiWanfenbi { get { return _shanghaiWanfenbi; } }

        public override void OnSubInit()
        {
            // Only the first entry of each parameter array is used; any further entries are
            // ignored.
            _hpWanfenbi = (long)_skillTrigger.GetParameters(0)[0];
            _shanghaiWanfenbi = (long)_skillTrigger.GetParameters(1)[0];

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(holder.getRoleIdStr() + "斩杀|被动技能|初始化属性|_hpWanfenbi=" + _hpWanfenbi + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi);
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_ZHAN_SHA;
        }
    }
}
