/*
 * Gives a PkRole receiver a set of attribute changes for the life of the buff. Init reads three
 * parallel arrays from trigger parameter slots 3, 4 and 5: attribute ids, flat values and a third
 * value per attribute. Start hands the runner itself to the receiver's IncreaseAttrBuff, and end
 * hands it to DecreaseAttrBuff, so the receiver reads the arrays through the public getters.
 * GetCoverCompareShuzhi adds up a per-attribute strength from the receiver's damage property. For
 * ids 11 and 13 it also adds an amount scaled from current HP or MP, then returns the magnitude. A
 * receiver that is not a PkRole gets no effect and a compare value of 0.
 */
using System;
using Telderix.NewPk.Core;
using net.telderix.common.util;
using net.telderix.utils;
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    // 加减属性Buff
    public class ChgAtbBLSkillBuffRunner : BLSkillBuffRunner
    {
        public ChgAtbBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        {
        }
        /// <summary>
        /// Parallel with _attrValues and _attrWanfenbis: entry i of each array describes one
        /// attribute change, and the loop in GetCoverCompareShuzhi walks all three with the same
        /// index.
        /// </summary>
        SecurityLong[] _attrIds;

        public SecurityLong[] attrIds
        {
            get { return _attrIds; }
        }

        SecurityLong[] _attrValues;

        public SecurityLong[] attrValues
        {
            get { return _attrValues; }
        }

        SecurityLong[] _attrWanfenbis;

        public SecurityLong[] attrWanfenbis
        {
            get { return _attrWanfenbis; }
        }

        /// <summary>
        /// Set to 0 and never written in this class; here the two fields appear only in the start
        /// and end logs.
        /// </summary>
        public long maxHpWanfenbi = 0;
        public long maxMpWanfenbi = 0;

        public override void OnSubInit()
        {
            _attrIds = _skillTrigger.GetParameters(3);
            // The values and the third array pass through FixArrayLength against the id array, so
            // their lengths are set from the id count before the check below.
            _attrValues = BLArrayUtil.FixArrayLength(_attrIds, _skillTrigger.GetParameters(4));
            _attrWanfenbis = BLArrayUtil.FixArrayLength(_attrIds, _skillTrigger.GetParameters(5));
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.GetType().Name + "|初始化Buff参数|attrIds=" + StringUtil.ToString(attrIds) + "|attrValues=" + StringUtil.ToString(attrValues) + "|attrWanfenbis=" + StringUtil.ToString(attrWanfenbis));
            // A length mismatch is only logged as an error; initialisation goes on with the arrays
            // as they are.
            if (_attrIds.Length != _attrValues.Length || _attrIds.Length != _attrWanfenbis.Length || _attrValues.Length != _attrWanfenbis.Length)
            {


                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("参数配置有误，数组长度不相等" + StringUtil.ToString(attrIds) + "|" + StringUtil.ToString(attrValues) + "|" + StringUtil.ToString(attrWanfenbis) + "|");
            }

        }

        public override void OnSubStart()
        {
            if (this.receiver is PkRole)
            {
                PkRole pkReceiver = this.receiver as PkRole;
                // Passes the runner itself, and OnSubEnd passes the same object to
                // DecreaseAttrBuff, which pairs the add and the remove on the receiver.
                pkReceiver.IncreaseAttrBuff(this);
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning(this.GetType().Name + "|Buff开始生效|maxHpWanfenbi=" + this.maxHpWanfenbi + "|maxMpWanfenbi=" + this.maxMpWanfenbi + "|attrIds=" + StringUtil.ToString(attrIds) + "|attrValues=" + StringUtil.ToString(attrValues) + "|attrWanfenbis=" + StringUtil.ToString(attrWanfenbis));

            }
        }

        public override void OnSubEnd()
        {
            if (this.receiver is PkRole)
            {
                PkRole pkReceiver = this.receiver as PkRole;
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning(this.GetType().Name + "|Buff结束效果|maxHpWanfenbi=" + this.maxHpWanfenbi + "|maxMpWanfenbi=" + this.maxMpWanfenbi + "|attrIds=" + StringUtil.ToString(attrIds) + "|attrValues=" + StringUtil.ToString(attrValues) + "|attrWanfenbis=" + StringUtil.ToString(attrWanfenbis));
                pkReceiver.DecreaseAttrBuff(this);

            }
        }

        public override long GetCoverCompareShuzhi()
        {
            if (this.receiver is PkRole)
            {
                PkRole pkReceiver = this.receiver as PkRole;
                long shuzhi = 0;
                for (int i = 0; i < this.attrIds.Length; i++)
                {
                    // For each entry, first add CalcStrengthen's result for that id, flat value
                    // and third value, taken from the receiver's read-only damage property.
                    shuzhi += pkReceiver.GetDamageProperty().damagePerprotyReadonly.CalcStrengthen((int)(long)attrIds[i], (long)attrValues[i], (long)attrWanfenbis[i]);
                    int attrId = (int)(long)attrIds[i];
                    switch (attrId)
                    {
                        case 11:
                            // Example: maxValue 5000, with CalcAttrValueByJiacheng returning 500,
                            // gives 500 * 10000 / 5000 = 1000. MultiplyByWanfenbi then applies
                            // 1000 to current HP. Integer division truncates any remainder.
                            long hegnBattleStuDeltaWanfenbi = DamageProperty.CalcAttrValueByJiacheng(receiver.hpValue.maxValue, (long)attrValues[i], (long)attrWanfenbis[i]) * 10000L / receiver.hpValue.maxValue;//新加成百分比
                            shuzhi += WanfenbiUtil.MultiplyByWanfenbi(receiver.hpValue.crtValue, hegnBattleStuDeltaWanfenbi);
                            break;
                        case 13:
                            // Same steps as case 11, but against the max and current values of the
                            // MP value.
                            long hegnBattleMagicDeltaWanfenbi = DamageProperty.CalcAttrValueByJiacheng(receiver.GetMPValue().maxValue, (long)attrValues[i], (long)attrWanfenbis[i]) * 10000L / receiver.GetMPValue().maxValue;//新加成百分比
                            shuzhi += (long)WanfenbiUtil.MultiplyByWanfenbi(receiver.GetMPValue().crtValue, hegnBattleMagicDeltaWanfenbi);
                            break;
                    }
                }
                // Only the magnitude is compared, so a reducing buff that sums to -300 reports
                // 300.
                return Math.Abs(shuzhi);
            }
            else
                return 0;

        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_CHG_ATB;
        }
    }
}
