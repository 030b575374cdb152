/*
 * Heals the receiver by a share of its max health plus a flat amount, once when the buff starts
 * and again on every update. OnSubInit reads the share, the flat amount and the period from
 * trigger parameters 3, 4 and 5 into the fields. OnSubStart and OnSubUpdate compute the heal from
 * those fields, and GetEventPeriodTime turns the period field into a time.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk
{
    public class HotBLSkillBuffRunner : BLSkillBuffRunner
    {
        protected long _zhiliaoWanfenbi;
        protected long _zhiliaozhi;
        protected long _zhiliaojiange;
        public HotBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        {
            
        }

        public override void OnSubInit()
        {
            _zhiliaoWanfenbi = (long)_skillTrigger.GetParameters(3)[0];
            _zhiliaozhi = (long)_skillTrigger.GetParameters(4)[0];
            _zhiliaojiange = (long)_skillTrigger.GetParameters(5)[0];
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|初始化Buff参数|" + "初始化_zhiliaoWanfenbi:" + _zhiliaoWanfenbi + "|" + "_zhiliaozhi=" + _zhiliaozhi + "|" + "_zhiliaojiange=" + _zhiliaojiange);
            }
        }

        public override void OnSubStart()
        {
            // The share is in ten-thousandths: max health 5000 with _zhiliaoWanfenbi 1000 gives
            // 5000*1000*0.0001 = 500, and adding _zhiliaozhi 50 heals 550. The cast drops any
            // fraction, and max health is read on each call, so a change to it during the buff
            // carries over.
            long zhiliaoshuzhi = (long)(receiver.hpValue.maxValue * _zhiliaoWanfenbi * 0.0001f) + _zhiliaozhi;
          
            receiver.RunZhiliaoEffect(zhiliaoshuzhi);
        }

        public override void OnSubUpdate(float deltaTime)
        {
            long zhiliaoshuzhi = (long)(receiver.hpValue.maxValue * _zhiliaoWanfenbi * 0.0001f) + _zhiliaozhi;

            receiver.RunZhiliaoEffect(zhiliaoshuzhi);
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_HOT;
        }

        public override float GetEventPeriodTime()
        {
            return net.telderix.utils.TimeUtil.WanfenbiLong2Time(_zhiliaojiange);
        }

    }
}
