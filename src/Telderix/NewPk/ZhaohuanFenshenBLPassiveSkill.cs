/*
 * Passive that builds a clone of its holder on activation and calls ShowFenShen on it once the
 * holder's normalized HP drops below a threshold. OnSubOnActived reads the threshold, the clone's
 * damage factor and its lifetime from parameters 0 to 2, each scaled by 0.0001. It builds the
 * clone with the holder's identity, shared damage properties, skills, max HP and speed, links it
 * to the holder and adds it to the holder's collection. OnSubUpdate checks the HP condition on
 * each update until it has fired once.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    public class ZhaohuanFenshenBLPassiveSkill : BLPassiveSkill
    {
        /// <summary>
        /// 分身出现百分比
        /// </summary>
        private float hpPercent;

        /// <summary>
        /// 分身对象
        /// </summary>
        private NvcikeFenshen nvcikeFenshen;

        /// <summary>
        /// 是否已经激活过了
        /// </summary>
        private bool actived;

        public ZhaohuanFenshenBLPassiveSkill()
        {
        }

        public override void OnSubOnActived()
        {
            // A parameter of 5000 becomes 0.5, so the clone appears when the holder's HP falls
            // below half.
            hpPercent = ((long)skillTrigger.GetParameters(0)[0]) * 0.0001f;
            var _hpPercent = ((long)skillTrigger.GetParameters(1)[0]) * 0.0001f; ;
            var _aliveTime = ((long)skillTrigger.GetParameters(2)[0]) * 0.0001f;
            nvcikeFenshen = new NvcikeFenshen(holder.roleCollection, holder,
                holder.roleCollection.GetValidateEmptyId(), holder.GetModelId(), holder.name,
                holder.GetElementType(), holder.GetEnergyType());
            nvcikeFenshen.SetFenshenShanghaixishu(_hpPercent);
            nvcikeFenshen.aliveTime = _aliveTime;
            // The clone's damage properties are initialized from the holder's damage properties.
            nvcikeFenshen.GetDamageProperty().OnInitSharedDamagePerproty(holder.GetDamageProperty());
            nvcikeFenshen.GetSkillManager().OnInitSkillManager(nvcikeFenshen, holder.GetDataFromServer());
            // The clone's HP is initialized with the holder's max HP for both arguments.
            var damageValue = holder.hpValue.maxValue;
            var maxHpValue = holder.hpValue.maxValue;
            nvcikeFenshen.InitHpValue(damageValue, maxHpValue);
            nvcikeFenshen.InitMPValue();
            nvcikeFenshen.InitSpeed(holder.speed.stdValue, holder.speed.sprintValue);
            // The clone link is stored on the holder, cast to Core.Mecha.
            var mecha  = holder as Core.Mecha;
            mecha.syncFenshen = nvcikeFenshen;
            holder.roleCollection.AddRole(nvcikeFenshen);
        }

        protected override void OnSubUpdate(float deltaTime)
        {
            // actived is only ever set to true, so the clone is shown at most once per instance.
            if (!actived)
            {
                if (holder.hpValue.GetNormalizedHp() < hpPercent)
                {
                    actived = true;
                    // The clone's current HP is copied from the holder at the moment it appears,
                    // not at creation.
                    nvcikeFenshen.hpValue.crtValue = holder.hpValue.crtValue;
                    nvcikeFenshen.ShowFenShen();
                }
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_ZHAOHUAN_FENSHEN;
        }
    }
}
