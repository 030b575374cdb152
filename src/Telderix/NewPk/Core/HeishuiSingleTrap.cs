/*
 * A black-water disc around a fixed center that grows without limit at a configured speed for as
 * long as the trap runs, rescaling its view effect every update. It damages roles inside once on
 * start and then on a timer, passing damagePercentage to the base DoDamage each time.
 */
using UnityEngine;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core
{
    // 环形区域扩张
    public class HeishuiSingleTrap : SingleTrap
    {
        float mytimer = 0;

        float speed = 8f;

        float damageInterval = 1f;

        float damagePercentage = 0.1f;

        public string effectName = "Effect_trap_006";
        public TraperArea trapArea = new TraperArea();

        public float effectScale = 0.25f;

        float fromRadius = 1f;

        AnnularArea annularArea = new AnnularArea();

        public HeishuiSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time)
            : base(combinedTrap, delay, time)
        {
            _Id = trapConfig.id;
            effectName = trapConfig.trapeffect;
            effectScale = trapConfig.trapeffectscale;
            fromRadius = trapConfig.areaRadius;

            // param01[0] is the growth rate in 0.0001 units per second: 80000 widens the radius by
            // 8 each second.
            speed = trapConfig.param01[0] * 0.0001f;

            // damagepercentage is stored in 0.0001 units, so 1000 becomes 0.1, while
            // damageinterval is used as stored.
            damagePercentage = trapConfig.damagepercentage * 0.0001f;
            damageInterval = trapConfig.damageinterval;

            annularArea.innerRadius = 0f;
            annularArea.outerRadius = fromRadius;
            annularArea.offset = 0f;
            annularArea.forward = new Vector2(0f, 1f);
            annularArea.halfAngle = 180f;

            this.trapArea.allAreas.Add(annularArea);

            trapArea.centerPosition = Vector3.zero;
            trapArea.centerForward = Vector3.forward;
            if (2 <= trapConfig.areaPosition.Count)
            {
                trapArea.centerPosition = new Vector3(trapConfig.areaPosition[0] * 0.0001f, 0f,
                                                        trapConfig.areaPosition[1] * 0.0001f);
            }
            if (2 <= trapConfig.areaForward.Count)
            {
                trapArea.centerForward = new Vector3(trapConfig.areaForward[0] * 0.0001f, 0f,
                                                        trapConfig.areaForward[1] * 0.0001f);
            }

            yujingTime = trapConfig.yujingshijian;
        }
        public override string GetEffectName()
        {
            return effectName;
        }
        protected override void OnYujingEvent()
        {
            //线
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Warnning;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;

            PKViewEventManager.Send(singleTrapViewEvent);
        }
        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Heishui;
        }
        protected override void OnSubStart()
        {
            // The disc restarts at fromRadius on each run, so growth from an earlier run does not
            // carry over.
            annularArea.outerRadius = fromRadius;

            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Effect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;
            singleTrapViewEvent.effectName = GetEffectName();

            PKViewEventManager.Send(singleTrapViewEvent);

            // The first damage lands at start; mytimer then counts toward the next one.
            DoDamage(trapArea, damagePercentage);

            mytimer = 0;
        }

        protected override void OnSubStop()
        {
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.StopEffect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;

            PKViewEventManager.Send(singleTrapViewEvent);
        }

        protected override void OnSubUpdate(float deltaTime)
        {
            //逐渐扩大
            float delta = speed * deltaTime;

            // No upper limit is applied; the disc keeps widening until the trap stops.
            annularArea.outerRadius += delta;

            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.ScaleEffect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            // With fromRadius 1 and effectScale 0.25, a radius of 4 gives an effect scale of 1.
            singleTrapViewEvent.effectScale = (annularArea.outerRadius / fromRadius) * effectScale;
            PKViewEventManager.Send(singleTrapViewEvent);

            //伤害
            if (damageInterval < mytimer)
            {
                // mytimer is checked before it is advanced and must strictly exceed the interval.
                // With interval 1 and updates of 0.4, damage lands on the fourth update after
                // start and every third one after that, about every 1.2 seconds.
                DoDamage(trapArea, damagePercentage);
                mytimer = 0;
            }
            mytimer += deltaTime;
        }
    }
}
