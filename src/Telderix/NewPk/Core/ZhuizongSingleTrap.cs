/*
 * Drops circles on both camps' main roles. When the active phase begins, and after each
 * trapInterval, SetArea fixes one circle at each camp main role's current position and sends a
 * Warnning event. Each circle is a slot shared by allTraperAreas and four parallel lists. Once
 * damageDelay has passed, a slot damages every damageInterval, and its first hit also shows the
 * effect. After damageDuration it sends StopEffect and becomes idle for reuse. The constructor
 * preallocates slots, and GetFirstIdleTrapArea adds more when none is idle.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public class ZhuizongSingleTrap : SingleTrap
    {
        private float traptimer;
        public List<TraperArea> allTraperAreas = new List<TraperArea>(5);
        /// <summary>
        /// idleFlags, effectedFlags, damageTimers, durationTimers and allTraperAreas always grow
        /// together. Index i in each list describes the same circle.
        /// </summary>
        private List<bool> idleFlags = new List<bool>();
        private List<bool> effectedFlags = new List<bool>();
        private List<float> damageTimers = new List<float>();
        private List<float> durationTimers = new List<float>();
        
        private float trapInterval = 2;
        private float damageDelay = 0.5f;
        private float damageInterval = 1f;
        private float damagePercentage = 0.1f;
        private float damageDuration = 3f;
        private Area area;

        public string effectName = "Effect_trap_001";
        public float effectScale = 1;
        /// <summary>
        /// The first entries of param01, param02 and param03, times 0.0001, give trapInterval,
        /// damageDelay and damageDuration. All circles share the single AnnularArea kept in area,
        /// so only their centres differ.
        /// </summary>
        public ZhuizongSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time) : base(combinedTrap, delay, time)
        {
            effectName = trapConfig.trapeffect;
            effectScale = trapConfig.trapeffectscale;
            damagePercentage = trapConfig.damagepercentage * 0.0001f;
            damageInterval = trapConfig.damageinterval;

            trapInterval = trapConfig.param01[0] * 0.0001f;
            damageDelay = trapConfig.param02[0] * 0.0001f;
            damageDuration = trapConfig.param03[0] * 0.0001f;
            yujingTime = trapConfig.yujingshijian;

            AnnularArea areaTmp = new AnnularArea();
            areaTmp.innerRadius = 0;
            areaTmp.outerRadius = trapConfig.areaRadius;
            areaTmp.offset = 0;
            areaTmp.forward = new Vector2(0, 1);
            areaTmp.halfAngle = 180;
            area = areaTmp;
            
            if (trapInterval > 0)
            {
                // Preallocated slot count = ceil(damageDuration / trapInterval) + 1. With duration
                // 3 and interval 2, 3 / 2 = 1.5, which rounds up to 2, giving 3 slots. SetArea
                // takes up to two slots per interval, one per camp. When trapInterval is not
                // positive, nothing is preallocated and every slot comes from
                // GetFirstIdleTrapArea.
                float timeDuration = damageDuration / trapInterval;
                int groubCount = Mathf.CeilToInt(timeDuration) + 1;
                for (int j = 0; j < groubCount; j++)
                {
                    TraperArea trapArea1 = new TraperArea();
                    trapArea1.allAreas.Add(area);
                    idleFlags.Add(true);
                    effectedFlags.Add(false);
                    allTraperAreas.Add(trapArea1);
                    // Starting at damageInterval lets the first check after damageDelay pass at
                    // once.
                    damageTimers.Add(damageInterval);
                    durationTimers.Add(0);
                }
            }
        }

        public override string GetEffectName()
        {
            return effectName;
        }

        /// <summary>
        /// Left empty. This trap sends its Warnning events from SetArea, one per placed circle.
        /// </summary>
        protected override void OnYujingEvent()
        {
        }

        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Zhuizong;
        }

        /// <summary>
        /// Takes the lowest idle slot, marks it busy and resets its timers and effect flag. If no
        /// slot is idle, it appends a new busy slot. Reused slots return the same TraperArea
        /// object, which the caller then moves to a new centre.
        /// </summary>
        private TraperArea GetFirstIdleTrapArea()
        {
            for (int i = 0; i < idleFlags.Count; i++)
            {
                if (idleFlags[i])
                {
                    idleFlags[i] = false;
                    effectedFlags[i] = false;
                    damageTimers[i] = damageInterval;
                    durationTimers[i] = 0;
                    return allTraperAreas[i];
                }
            }
            TraperArea trapArea = new TraperArea();
            trapArea.allAreas.Add(area);
            idleFlags.Add(false);
            effectedFlags.Add(false);
            allTraperAreas.Add(trapArea);
            damageTimers.Add(damageInterval);
            durationTimers.Add(0);
            return trapArea;
        }

        protected override void OnSubStart()
        {
            SetArea();
            traptimer = 0;
        }

        /// <summary>
        /// A new pair of circles is placed once traptimer has exceeded trapInterval. Then every
        /// busy slot advances by this tick's delta.
        /// </summary>
        protected override void OnSubUpdate(float deltaTime)
        {
            if (traptimer > trapInterval)
            {
                SetArea();
                traptimer = 0;
            }
            traptimer += deltaTime;

            for (int i = 0; i < idleFlags.Count; i++)
            {
                if (!idleFlags[i])
                {
                    var durationTimer = durationTimers[i];
                    // 伤害持续时间
                    if (durationTimer > damageDelay)
                    {
                        // Example with damageDelay 0.5, damageInterval 1, damageDuration 3 and
                        // delta 0.25. At durationTimer 0, 0.25 and 0.5 nothing happens. At 0.75
                        // the slot damages and shows the effect. Further hits come when
                        // damageTimer reaches 1 again.
                        var damageTimer = damageTimers[i];
                        if (damageTimer >= damageInterval)
                        {
                            damageTimers[i] = 0;
                            //造成伤害
                            DoDamage(allTraperAreas[i], damagePercentage);
                            if (!effectedFlags[i])
                            {
                                effectedFlags[i] = true;
                                AddEffect(allTraperAreas[i]);
                            }
                        }
                        damageTimers[i] += deltaTime;
                    }
                    // Once durationTimer exceeds damageDuration (3.25 in the example above), the
                    // slot sends StopEffect and goes idle. This can happen on the same tick as a
                    // damage hit. StopEffect is sent whether or not AddEffect ever ran for the
                    // slot.
                    if (durationTimer > damageDuration)
                    {
                        //移除
                        var eventRemove = SingleTrapViewEvent.NewEvent();
                        eventRemove.type = SingleTrapViewEventType.StopEffect;
                        eventRemove.singleTrap = this;
                        eventRemove.trapArea = allTraperAreas[i];
                        PKViewEventManager.Send(eventRemove);

                        idleFlags[i] = true;
                    }
                    durationTimers[i] += deltaTime;
                }
            }
        }

        // 将陷阱对象指定在某个角色身上
        private void SetArea()
        {
            // Camp01 is served before Camp02, each with its own slot. A camp without a main role
            // gets no circle. The circle keeps the role's position at the moment of placement and
            // does not follow the role afterwards.
            RoleCollection roleCollectionP1 = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp01);
            Role role1 = roleCollectionP1.GetMainRole();
            if (role1 != null)
            {
                var trapArea = GetFirstIdleTrapArea();
                trapArea.centerPosition = role1.GetPosition();
                trapArea.centerForward = role1.GetForward();

                var eventNotifyInfo = SingleTrapViewEvent.NewEvent();
                eventNotifyInfo.type = SingleTrapViewEventType.Warnning;
                eventNotifyInfo.singleTrap = this;
                eventNotifyInfo.trapArea = trapArea;
                PKViewEventManager.Send(eventNotifyInfo);
            }


            RoleCollection roleCollectionP2 = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
            Role role2 = roleCollectionP2.GetMainRole();
            if (role2 != null)
            {
                var trapArea = GetFirstIdleTrapArea();
                trapArea.centerPosition = role2.GetPosition();
                trapArea.centerForward = role2.GetForward();

                var eventNotifyInfo = SingleTrapViewEvent.NewEvent();
                eventNotifyInfo.type = SingleTrapViewEventType.Warnning;
                eventNotifyInfo.singleTrap = this;
                eventNotifyInfo.trapArea = trapArea;
                PKViewEventManager.Send(eventNotifyInfo);
            }
        }

        /// <summary>
        /// Sent once per slot use, on its first damage tick; effectedFlags stops repeats.
        /// </summary>
        private void AddEffect(TraperArea traperArea)
        {
            // 显示陷阱特效
            var effectEvent = SingleTrapViewEvent.NewEvent();
            effectEvent.type = SingleTrapViewEventType.Effect;
            effectEvent.singleTrap = this;
            effectEvent.trapArea = traperArea;
            effectEvent.effectScale = effectScale;
            effectEvent.effectName = GetEffectName();
            PKViewEventManager.Send(effectEvent);
        }

        protected override void OnSubStop()
        {
        }
    }
}
