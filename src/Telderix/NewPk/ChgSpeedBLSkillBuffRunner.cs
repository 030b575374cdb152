/*
 * Changes the receiver's movement speed for the life of the buff. Init reads one amount from
 * trigger parameter slot 3. Start adds that amount to the receiver's speed and end removes the
 * same amount. The absolute value of the amount serves as the cover-compare number.
 */
using System;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    /// <summary>
    /// 改变移动速度的BUFF
    /// </summary>
    public class ChgSpeedBLSkillBuffRunner : BLSkillBuffRunner
    {
        public ChgSpeedBLSkillBuffRunner(int buffId, Role sender)
            : base(buffId, sender)
        { }

        protected long speedWanfenbi;


        public override void OnSubInit()
        {
            // Only the first entry of slot 3 is read; any further entries are ignored.
            this.speedWanfenbi = (long)this._skillTrigger.GetParameters(3)[0];
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetType().Name + "|初始化Buff参数|初始化移动速度的万分比为:" + this.speedWanfenbi);
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetType().Name + "|Buff开始生效|增加速度" + this.speedWanfenbi);
            // Start and end both pass the stored speedWanfenbi, so the increase and decrease
            // cancel as long as the field stays unchanged in between.
            this._receiver.speed.IncreaseSpeedAdditionWanfenbi(this.speedWanfenbi);

        }

        public override void OnSubEnd()
        {

            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetType().Name + "|Buff结束效果|增加速度" + this.speedWanfenbi);
            this._receiver.speed.DecreaseSpeedAdditionWanfenbi(this.speedWanfenbi);
        }

        public override long GetCoverCompareShuzhi()
        {
            // Magnitude only: -2000 and 2000 compare as equal.
            return Math.Abs(this.speedWanfenbi);
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_CHG_SPEED;
        }
    }


}
