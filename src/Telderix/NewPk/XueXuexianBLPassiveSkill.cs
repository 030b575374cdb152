/*
 * Passive that stores two raw numbers, read from the first entry of parameters 0 and 1 in
 * OnSubInit, and exposes them through read-only properties. It applies no effect itself.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// 削血线被动技能，吸血效果增强 
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_XUE_XUEXIAN"/>
    /// </summary>
    public class XueXuexianBLPassiveSkill : BLPassiveSkill
    {
        /// <summary>
        /// 百分比阈值
        /// </summary>
        private long _hpWanfenbi;

        /// <summary>
        /// 伤害加深万份比
        /// </summary>
        private long _shanghaiWanfenbi;

        public XueXuexianBLPassiveSkill()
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
                BLDebug.LogWarning(holder.getRoleIdStr() + "削血线|被动技能|初始化属性|_hpWanfenbi=" + _hpWanfenbi + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi);
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_XUE_XUEXIAN;
        }
    }
}
