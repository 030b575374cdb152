/*
 * Damages the receiver at intervals. Init reads a damage type, a fixed value, a second value and
 * an interval from trigger slots 3 to 6. It copies the first three into slots 0 to 2 of a new
 * SkillTrigger, which is what OnDamaged receives. Damage is dealt once on start and again on every
 * update, tagged as Blood together with this buff's id. GetEventPeriodTime converts the stored
 * interval through TimeUtil.
 */
using Telderix.NewPk.Core;
using net.telderix.utils;
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// 流血类型的buff
    /// </summary>
    public class DotBloodBLSkillBuffRunner : BLSkillBuffRunner
    {
        public DotBloodBLSkillBuffRunner(int buffId, Role sender)
            : base(buffId, sender)
        { }

        protected int _shanghaileixing;
        protected long _shanghaiWanfenbi;//施法者每秒造成伤害万分比
        protected long _shanghaizhi;//伤害固定值
        protected long _shanghaijiange;//触发伤害的间隔万分秒
        protected SkillTrigger _shanghaiSkillTrigger;//internal的trigger


        public override void OnSubInit()
        {

            _shanghaileixing = (int)(long)_skillTrigger.GetParameters(3)[0];
            _shanghaizhi = (long)_skillTrigger.GetParameters(4)[0];
            _shanghaiWanfenbi = (long)_skillTrigger.GetParameters(5)[0];
            _shanghaijiange = (long)_skillTrigger.GetParameters(6)[0];
            // Falls back to level 0 when the buff has no skill, so the inner trigger can still be
            // built.
            int skillLevel = 0;
            if (skill != null)
                skillLevel = skill.level;
            // The inner trigger is built from the sender, the argument 4 and the skill level; its
            // slots 0 to 2 are then overwritten with the three damage values in that order.
            _shanghaiSkillTrigger = new SkillTrigger(sender, 4, skillLevel);
            SecurityLong[][] shanghaiParamArrayArray = _shanghaiSkillTrigger.GetAllParameters();
            shanghaiParamArrayArray[0] = new SecurityLong[] { _shanghaileixing };
            shanghaiParamArrayArray[1] = new SecurityLong[] { _shanghaizhi };
            shanghaiParamArrayArray[2] = new SecurityLong[] { _shanghaiWanfenbi };
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(receiver.getRoleIdStr() + "流血buff|初始化Buff参数|初始化_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange);
            // Reads the parameters back from the inner trigger, so this log shows what OnDamaged
            // will get.
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning("流血Buff|伤害触发器的参数为：" +
                    _shanghaiSkillTrigger.GetAllParametersStr());
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetLeftTime() + "|" + receiver.getRoleIdStr() + "流血buff|启动时执行|_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange);
            // The first hit lands on start, before any update runs.
            receiver.OnDamaged(sender, skill, _shanghaiSkillTrigger, 1, BLDamageSource.Blood, _buffId);
        }

        public override void OnSubUpdate(float deltaTime)
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetLeftTime() + "|" + receiver.getRoleIdStr() + "流血buff|执行定时流血|_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange);
            // Each update repeats the same hit with the same inner trigger and multiplier 1;
            // deltaTime is not used.
            receiver.OnDamaged(sender, skill, _shanghaiSkillTrigger, 1, BLDamageSource.Blood, _buffId);
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_DOT_BLOOD;
        }

        public override float GetEventPeriodTime()
        {
            // The period comes only from slot 6 read at init; the damage values have no effect on
            // it.
            return TimeUtil.WanfenbiLong2Time(_shanghaijiange);
        }



    }


}
