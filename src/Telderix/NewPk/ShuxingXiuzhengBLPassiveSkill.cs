/*
 * Passive that reads three parallel configuration arrays (attribute ids, flat values and
 * per-ten-thousand rates) and exposes them through read-only properties. OnSubInit fits the value
 * and rate arrays to the id array and logs all three when warning logging is on. OnSubOnActived
 * logs them again at error level and changes no attribute in this class.
 */
using Telderix.Common.Security;
using net.telderix.utils;

namespace Telderix.NewPk
{
    /// <summary>
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_SHUXING_XIUZHENG"/>
    /// </summary>
    public class ShuxingXiuzhengBLPassiveSkill : BLPassiveSkill
    {
        /// <summary>
        /// 属性种类
        /// </summary>
        private SecurityLong[] _attrIds;

        /// <summary>
        /// 属性值
        /// </summary>
        private SecurityLong[] _attrValues;

        /// <summary>
        /// 属性提高万份比，类似10表示千份之一
        /// </summary>
        private SecurityLong[] _attrWanfenbis;

        /// <summary>
        /// The properties hand out the stored arrays, so index i of each describes the same
        /// attribute entry.
        /// </summary>
        public SecurityLong[] attrIds { get { return _attrIds; } }
        public SecurityLong[] attrValues { get { return _attrValues; } }

        public SecurityLong[] attrWanfenbis { get { return _attrWanfenbis; } }

        public ShuxingXiuzhengBLPassiveSkill()
        {
        }

        public override void OnSubInit()
        {
            _attrIds = _skillTrigger.GetParameters(0);
            // Both secondary arrays are passed through FixArrayLength against _attrIds, so readers
            // can index all three by the same position.
            _attrValues = BLArrayUtil.FixArrayLength(_attrIds, _skillTrigger.GetParameters(1));
            _attrWanfenbis = BLArrayUtil.FixArrayLength(_attrIds, _skillTrigger.GetParameters(2));

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(holder.getRoleIdStr() + "属性修正|被动技能|初始化属性|_attrIds=" + StringUtil.ToString(_attrIds) + "|_attrValues=" + StringUtil.ToString(_attrValues) + "|_attrWanfenbis=" + StringUtil.ToString(_attrWanfenbis));
            }
        }

        public override void OnSubOnActived()
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("属性修正|被动技能|激活修正属性|" + "_attrIds=" + StringUtil.ToString(_attrIds) + "|_attrValues=" + StringUtil.ToString(_attrValues) + "|_attrWanfenbis=" + StringUtil.ToString(_attrWanfenbis));
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_SHUXING_XIUZHENG;
        }
    }
}
