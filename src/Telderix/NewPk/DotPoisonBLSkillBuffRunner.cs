/*
 * Poisons the receiver at intervals. Init reads a damage type, a fixed value, a second value and
 * an interval from trigger slots 3 to 6. It copies the first three into slots 0 to 2 of a new
 * SkillTrigger, which OnDamaged receives. A hit is dealt once on start and again on each update,
 * tagged as Poison with this buff's id. GetEventPeriodTime converts the interval through TimeUtil.
 */
using Telderix.NewPk.Core;
using net.telderix.utils;
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// 毒咒类型的buff
    /// </summary>
    public class DotPoisonBLSkillBuffRunner : BLSkillBuffRunner
    {
        public DotPoisonBLSkillBuffRunner(int buffId, Role sender)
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
            // 3 + 1, 3 + 2 and 3 + 3 read slots 4, 5 and 6, the same slots the blood and burn
            // runners use.
            _shanghaizhi = (long)_skillTrigger.GetParameters(3 + 1)[0];
            _shanghaiWanfenbi = (long)_skillTrigger.GetParameters(3 + 2)[0];
            _shanghaijiange = (long)_skillTrigger.GetParameters(3 + 3)[0];
            int skillLevel = 0;
            // Level 0 when the buff has no skill, so the inner trigger can still be built.
            if (skill != null)
                skillLevel = skill.level;
            // The inner trigger is built from the sender, the argument 4 and the level; its slots
            // 0 to 2 then receive type, fixed value and second value, in that order.
            _shanghaiSkillTrigger = new SkillTrigger(sender, 4, skillLevel);
            SecurityLong[][] shanghaiParamArrayArray = _shanghaiSkillTrigger.GetAllParameters();
            shanghaiParamArrayArray[0] = new SecurityLong[] { _shanghaileixing };
            shanghaiParamArrayArray[1] = new SecurityLong[] { _shanghaizhi };
            shanghaiParamArrayArray[2] = new SecurityLong[] { _shanghaiWanfenbi };
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(receiver.getRoleIdStr() + "毒咒Buff|初始化Buff参数|初始化_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange);
            // Reads the parameters back from the inner trigger, so this log shows what each hit
            // will pass to OnDamaged.
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(receiver.getRoleIdStr() + "毒咒Buff|伤害触发器的参数为：" + _shanghaiSkillTrigger.GetAllParametersStr());
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetLeftTime() + "|" + receiver.getRoleIdStr() + "毒咒Buff|启动时执行毒咒伤害|_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange);
            // The first hit lands on start, before any update.
            receiver.OnDamaged(sender, skill, _shanghaiSkillTrigger, 1, BLDamageSource.Poison, _buffId);
        }

        public override void OnSubUpdate(float deltaTime)
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(GetLeftTime() + "|" + receiver.getRoleIdStr() + "毒咒Buff|执行定时毒咒伤害|_shanghaileixing:" + _shanghaileixing + "|_shanghaiWanfenbi=" + _shanghaiWanfenbi + "|_shanghaizhi=" + _shanghaizhi + "|_shanghaijiange=" + _shanghaijiange);
            // Every update repeats the identical hit with multiplier 1; deltaTime plays no part in
            // the damage.
            receiver.OnDamaged(sender, skill, _shanghaiSkillTrigger, 1, BLDamageSource.Poison, _buffId);
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_DOT_POISON;
        }

        public override float GetEventPeriodTime()
        {
            // The period depends only on the slot 6 value read at init.
            return TimeUtil.WanfenbiLong2Time(_shanghaijiange);
        }

    }


}
