/*
 * Raises the receiver's lifesteal rate by a fixed amount while the buff is active. OnSubInit reads
 * the amount from trigger parameter 3. OnSubStart adds it to the receiver's damage property, and
 * OnSubEnd subtracts the same amount, so the two must run as a pair to leave the rate as it was.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using System;
using UnityEngine;

namespace Telderix.NewPk
{
    public class LifestealBLSkillBuffRunner : BLSkillBuffRunner
    {
        protected long _xixueWanfenbi;

        public LifestealBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        {
            
        }

        /// <summary>
        /// GetCoverCompareShuzhi reads this value, and only OnSubInit sets it.
        /// </summary>
        public long xixueWanfenbi
        {
            get
            {
                return _xixueWanfenbi;
            }
        }

        public override void OnSubInit()
        {
            _xixueWanfenbi = (long)_skillTrigger.GetParameters(3)[0];
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|初始化Buff参数|初始化吸血万分比为:" + _xixueWanfenbi);
            }
        }

        public override void OnSubStart()
        {
            // A receiver without a damage property cannot carry lifesteal, so the buff changes
            // nothing and returns early.
            if (_receiver.GetDamageProperty() == null)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(_receiver.getRoleIdStr() + "|没有伤害属性，所以没法被吸血");
                }
                return;
            }

            long beforexixueWanfenbi = _receiver.GetDamageProperty().xixueBuffWanfenbi;
            // For example, a rate of 1000 before and a _xixueWanfenbi of 500 gives 1500 after, and
            // OnSubEnd brings it back to 1000.
            _receiver.GetDamageProperty().IncreaseXixueBuffWanfenbi(_xixueWanfenbi);
            long afterxixueWanfenbi = _receiver.GetDamageProperty().xixueBuffWanfenbi;

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|Buff开始生效|吸血万分比" + _xixueWanfenbi + "|生效前" + beforexixueWanfenbi + "|生效后" + afterxixueWanfenbi);
            }

        }

        public override void OnSubEnd()
        {
            // This matches the check in OnSubStart: when there is no damage property, the
            // subtraction is skipped.
            if (_receiver.GetDamageProperty() == null)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(_receiver.getRoleIdStr() + "|没有伤害属性，所以没法被吸血");
                }
                return;
            }


            long beforexixueWanfenbi = _receiver.GetDamageProperty().xixueBuffWanfenbi;
            _receiver.GetDamageProperty().DecreaseXixueBuffWanfenbi(_xixueWanfenbi);
            long afterxixueWanfenbi = _receiver.GetDamageProperty().xixueBuffWanfenbi;

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|Buff结束效果|吸血万分比" + _xixueWanfenbi + "|结束前" + beforexixueWanfenbi + "|结束后" + afterxixueWanfenbi);
            }
        }

        /// <summary>
        /// Returns the magnitude, so an amount of -300 compares as 300.
        /// </summary>
        public override long GetCoverCompareShuzhi()
        {
            return Math.Abs(xixueWanfenbi);
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_LIFESTEAL;
        }
    }
}
