/*
 * Aura passive that adds configured attribute values to selected roles on activation and removes
 * them when the holder dies. OnSubInit reads three parallel arrays: attribute ids, values and
 * target types. OnSubOnActived and OnDead each walk the ids and pick targets per entry with
 * GetTargetRoles. They then add or delete the attribute and register or unregister the aura.
 * IsGuanghuan reports true.
 */
using Telderix.Common.Security;
using net.telderix.utils;
using System.Collections.Generic;

namespace Telderix.NewPk
{
    /// <summary>
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_SHUXING_GUANGHUAN"/>
    /// </summary>
    public class ShuxingGuanghuanBLPassiveSkill : BLPassiveSkill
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
        /// 目标类型表
        /// </summary>
        private SecurityLong[] _targetTypes;

        /// <summary>
        /// These properties hand out the stored arrays themselves, so index i in each refers to the
        /// same aura entry.
        /// </summary>
        public SecurityLong[] attrIds { get { return _attrIds; } }
        public SecurityLong[] attrValues { get { return _attrValues; } }
        public SecurityLong[] targetTypes { get { return _targetTypes; } }

        public ShuxingGuanghuanBLPassiveSkill()
        {
        }

        public override bool IsGuanghuan()
        {
            return true;
        }

        public override void OnSubInit()
        {
            _attrIds = _skillTrigger.GetParameters(0);
            // The loops index all three arrays by position in _attrIds, so values and target types
            // are passed through FixArrayLength against the id array.
            _attrValues = BLArrayUtil.FixArrayLength(_attrIds, _skillTrigger.GetParameters(1));
            _targetTypes = BLArrayUtil.FixArrayLength(_attrIds, _skillTrigger.GetParameters(2));
            
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(holder.getRoleIdStr() + "属性光环|被动技能|初始化属性|_attrIds=" + StringUtil.ToString(_attrIds) + "|_attrValues=" + StringUtil.ToString(_attrValues) + "|_targetTypes=" + StringUtil.ToString(_targetTypes));
            }
        }

        public override void OnSubOnActived()
        {
            for (int i = 0; i < attrIds.Length; i++)
            {
                int attrId = (int)(long)_attrIds[i];
                long value = (long)_attrValues[i];
                int targetType = (int)(long)_targetTypes[i];

                // Targets are picked again for each entry, so entries with different target types
                // can reach different roles.
                List<Core.Role> targetRoles = GetTargetRoles(targetType);
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(holder.getRoleIdStr() + "属性光环OnSubOnActived|目标类型" + targetType + "选择选中的目标有：" + BLSkillTargetSelector.toDebugStr(targetRoles));
                }

                // A null target list is treated as empty.
                for (int j = 0; targetRoles != null && j < targetRoles.Count; j++)
                {
                    var target = targetRoles[j];
                    // Each target gets the flat value with a zero third argument, and this passive
                    // is added to its aura list.
                    target.GetDamageProperty().AddAttr(attrId, value, 0, "属性光环");
                    target.AddPassiveSkillList4Guanghuan(this);
                }
            }
        }

        public override void OnDead()
        {
            // _skillUsed lets the removal run at most once; a second call only logs an error.
            if (_skillUsed)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("属性光环|被动技能|只能触发一次" + holder.getRoleIdStr());
                }
                return;
            }
            _skillUsed = true;
            for (int i = 0; i < attrIds.Length; i++)
            {
                int attrId = (int)(long)_attrIds[i];
                long value = (long)_attrValues[i];
                int targetType = (int)(long)_targetTypes[i];

                // Targets are picked again at death rather than remembered from activation.
                List<Core.Role> targetRoles = GetTargetRoles(targetType);
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(holder.getRoleIdStr() + "属性光环OnDead|目标类型" + targetType + "选择选中的目标有：" + BLSkillTargetSelector.toDebugStr(targetRoles));
                }

                for (int j = 0; targetRoles != null && j < targetRoles.Count; j++)
                {
                    var target = targetRoles[j];
                    target.GetDamageProperty().DelAttr(attrId, value, 0, "属性光环");
                    target.RemovePassiveSkillList4Guanghuan(holder);
                }
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_SHUXING_GUANGHUAN;
        }

    }
}
