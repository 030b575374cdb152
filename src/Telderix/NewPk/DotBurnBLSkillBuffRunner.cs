/*
 * Burns the receiver at intervals and runs a second trigger on each tick. Init reads a damage
 * type, fixed value, second value and interval from trigger slots 3 to 6, plus two values from
 * slots 7 and 8. It builds two SkillTriggers: a damage trigger holding the first three values in
 * slots 0 to 2, and a burn trigger. The burn trigger gets all these values in slots 1 to 8, along
 * with a BurnBuffInfo that holds the two slot 7 and 8 values, the sender and the receiver. Start
 * deals one hit. Each update deals a hit, then has the sender play the burn trigger. The period
 * comes from the interval through TimeUtil.
 */
using Telderix.NewPk.Core;
using net.telderix.utils;
using Telderix.Common.Security;
namespace Telderix.NewPk
{
    /// <summary>
    /// 点燃buff
    /// </summary>
    public class DotBurnBLSkillBuffRunner : BLSkillBuffRunner
    {
        public DotBurnBLSkillBuffRunner(int buffId, Role sender)
            : base(buffId, sender)
        { }

        /// <summary>
        /// The first four fields and their slots match the other damage-over-time runners;
        /// _chuanrangailv and _chuanranjuli are specific to this runner.
        /// </summary>
        protected int _shanghaileixing;
        protected long _shanghaiWanfenbi;//施法者每秒造成伤害万分比
        protected long _shanghaizhi;//伤害固定值
        protected long _shanghaijiange;//触发伤害的间隔万分秒
        protected long _chuanrangailv;//向周围传染几率
        protected long _chuanranjuli;//向周围传染距离
        protected SkillTrigger _shanghaiSkillTrigger;//internal的trigger
        protected SkillTrigger _burnSkillTrigger;//burn的trigger


        public override void OnSubInit()
        {

            _shanghaileixing = (int)(long)_skillTrigger.GetParameters(3)[0];
            _shanghaizhi = (long)_skillTrigger.GetParameters(4)[0];
            _shanghaiWanfenbi = (long)_skillTrigger.GetParameters(5)[0];
            _shanghaijiange = (long)_skillTrigger.GetParameters(6)[0];
            _chuanrangailv = (long)_skillTrigger.GetParameters(7)[0];
            _chuanranjuli = (long)_skillTrigger.GetParameters(8)[0];
            int skillLevel = 0;
            // Level falls back to 0 without a skill; both inner triggers are built with this same
            // level.
            if (skill != null)
                skillLevel = skill.level;
            _shanghaiSkillTrigger = new SkillTrigger(sender, 4, skillLevel);
            SecurityLong[][] shanghaiParamArrayArray = _shanghaiSkillTrigger.GetAllParameters();
            shanghaiParamArrayArray[0] = new SecurityLong[] { _shanghaileixing };
            shanghaiParamArrayArray[1] = new SecurityLong[] { _shanghaizhi };
            shanghaiParamArrayArray[2] = new SecurityLong[] { _shanghaiWanfenbi };

            // The burn trigger is built with the argument 5; only slots 1 to 8 are filled here,
            // and slot 0 is left as GetAllParameters returns it.
            _burnSkillTrigger = new SkillTrigger(sender, 5, skillLevel);
            SecurityLong[][] burnParamArrayArray = _burnSkillTrigger.GetAllParameters();
            // Slot 1 copies the first entry of this buff's own slot 1.
            burnParamArrayArray[1] = new SecurityLong[] { this._skillTrigger.GetParameters(1)[0] };//原点播放次数
            // Slot 2 and slot 7 both receive _chuanrangailv.
            burnParamArrayArray[2] = new SecurityLong[] { _chuanrangailv };
            burnParamArrayArray[3] = new SecurityLong[] { _shanghaileixing };
            burnParamArrayArray[4] = new SecurityLong[] { _shanghaizhi };
            burnParamArrayArray[5] = new SecurityLong[] { _shanghaiWanfenbi };
            burnParamArrayArray[6] = new SecurityLong[] { _shanghaijiange };
            burnParamArrayArray[7] = new SecurityLong[] { this._chuanrangailv };
            burnParamArrayArray[8] = new SecurityLong[] { this._chuanranjuli };
            BurnBuffInfo burnInfo = new BurnBuffInfo();
            burnInfo._chuanrangailv = _chuanrangailv;
            burnInfo._chuanranjuli = _chuanranjuli;
            burnInfo.sender = this.sender;
            burnInfo.receiver = this.receiver;
            // The burn trigger carries the BurnBuffInfo, so when the sender plays it, it holds the
            // sender, the receiver and the two slot 7 and 8 values.
            _burnSkillTrigger.burnBuffInfo = burnInfo;
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(receiver.getRoleIdStr() + "点燃Buff|初始化Buff参数|初始化_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange + "|_chuanrangailv=" + _chuanrangailv + "|_chuanranjuli=" + _chuanranjuli + _skillTrigger.GetAllParametersStr());
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning("点燃Buff|伤害触发器的参数为：" +
                    _shanghaiSkillTrigger.GetAllParametersStr());
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning("点燃Buff|点燃触发器的参数为：" +
                    _burnSkillTrigger.GetAllParametersStr());
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetLeftTime() + "|" + receiver.getRoleIdStr() + "点燃Buff|启动时执行来自" + sender.getRoleIdStr() + "的点燃|_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange + "|_chuanrangailv=" + _chuanrangailv + "|_chuanranjuli=" + _chuanranjuli);

            // Start deals only the damage hit; the burn trigger is first played on an update.
            receiver.OnDamaged(sender, skill, _shanghaiSkillTrigger, 1, BLDamageSource.Burn, _buffId);
        }

        public override void OnSubUpdate(float deltaTime)
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetLeftTime() + "|" + receiver.getRoleIdStr() + "点燃Buff|定时" + GetEventPeriodTime() + "执行来自" + sender.getRoleIdStr() + "的点燃|_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange + "|_chuanrangailv=" + _chuanrangailv + "|_chuanranjuli=" + _chuanranjuli);

            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(receiver.getRoleIdStr() + "执行点燃效果里的伤害" + _shanghaiSkillTrigger);
            receiver.OnDamaged(sender, skill, _shanghaiSkillTrigger, 1, BLDamageSource.Burn, _buffId);
            // Runs after the damage on every update, so each tick deals a hit and then plays the
            // burn trigger.
            RunChuanRanEffect();
        }

        private void RunChuanRanEffect()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(receiver.getRoleIdStr() + "执行点燃效果" + _burnSkillTrigger);

            // The sender plays the trigger, with this buff's skill, not the receiver.
            sender.PlaySkillTrigger(this.skill, _burnSkillTrigger);
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_DOT_BURN;
        }

        public override float GetEventPeriodTime()
        {

            // Same conversion as the other damage-over-time runners: the slot 6 value goes through
            // TimeUtil.
            return TimeUtil.WanfenbiLong2Time(_shanghaijiange);
        }

    }


}
