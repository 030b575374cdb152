/*
 * A fixed circular trap. The constructor builds one full circle from config, centred at
 * areaPosition and facing areaForward. At the yujing moment it sends a Warnning view event. When
 * the active phase begins, it shows the effect and damages the roles in the circle once straight
 * away. It then repeats the damage every damageInterval while active, and removes the effect when
 * the phase stops.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public class YuandiSingleTrap : SingleTrap
    {
        private float timer;
        public TraperArea trapArea = new TraperArea();

        private float damagePercentage = 0.1f;
        private float damageInterval = 1;
        public string effectName = string.Empty;
        public float effectScale = 1;
        public YuandiSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time) : base(combinedTrap, delay, time)
        {
            effectName = trapConfig.trapeffect;
            effectScale = trapConfig.trapeffectscale;
            // yujingshijian, areaRadius and damageinterval are used as stored. The percentage and
            // the position values are scaled by 0.0001, so a percentage of 1500 becomes 0.15.
            yujingTime = trapConfig.yujingshijian;

            damagePercentage = trapConfig.damagepercentage * 0.0001f;
            damageInterval = trapConfig.damageinterval;

            AnnularArea area = new AnnularArea();
            area.innerRadius = 0;
            area.outerRadius = trapConfig.areaRadius;
            area.offset = 0;
            area.forward = new Vector2(0, 1);
            area.halfAngle = 180;
            trapArea.allAreas.Add(area);

            // These defaults stay in place when areaPosition or areaForward has fewer than two
            // entries.
            trapArea.centerPosition = Vector3.zero;
            trapArea.centerForward = Vector3.forward;
            if (trapConfig.areaPosition.Count >= 2)
            {
                trapArea.centerPosition = new Vector3(trapConfig.areaPosition[0] * 0.0001f, 0, trapConfig.areaPosition[1] * 0.0001f);
            }
            if (trapConfig.areaForward.Count >= 2)
            {
                trapArea.centerForward = new Vector3(trapConfig.areaForward[0] * 0.0001f, 0, trapConfig.areaForward[1] * 0.0001f);
            }
        }

        public override string GetEffectName()
        {
            return effectName;
        }

        protected override void OnYujingEvent()
        {
            var evt = SingleTrapViewEvent.NewEvent();
            evt.type = SingleTrapViewEventType.Warnning;
            evt.singleTrap = this;
            evt.trapArea = trapArea;
            PKViewEventManager.Send(evt);
        }

        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Yuandi;
        }

        protected override void OnSubStart()
        {
            // 显示陷阱特效
            var eventStart = SingleTrapViewEvent.NewEvent();
            eventStart.type = SingleTrapViewEventType.Effect;
            eventStart.singleTrap = this;
            eventStart.trapArea = trapArea;
            eventStart.effectScale = effectScale;
            eventStart.effectName = GetEffectName();
            PKViewEventManager.Send(eventStart);

            // Damage lands on the same tick the effect appears, and timer restarts the interval
            // from there.
            DoDamage(trapArea, damagePercentage);
            timer = 0;
        }

        protected override void OnSubStop()
        {
            // 移除特效
            var eventStop = SingleTrapViewEvent.NewEvent();
            eventStop.type = SingleTrapViewEventType.StopEffect;
            eventStop.singleTrap = this;
            eventStop.trapArea = trapArea;
            eventStop.effectScale = effectScale;
            PKViewEventManager.Send(eventStop);
        }

        /// <summary>
        /// The test is a strict greater-than, and the timer is reset before it is advanced. With
        /// damageInterval 1 and delta 0.25, the timer reads 0, 0.25, 0.5, 0.75, 1.0 and 1.25 on
        /// successive calls. Damage fires on the sixth OnSubUpdate, which is 1.25 after the start
        /// hit.
        /// </summary>
        protected override void OnSubUpdate(float deltaTime)
        {
            if (timer > damageInterval)
            {
                timer = 0;
                DoDamage(trapArea, damagePercentage);
            }
            timer += deltaTime;
        }
    }
}
