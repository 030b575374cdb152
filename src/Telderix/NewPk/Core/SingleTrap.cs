/*
 * Runs one timed trap that belongs to a CombinedTrap. The owner calls OnStart to reset it and then
 * OnUpdate every tick with that frame's delta. OnYujingUpdate receives the time left and fires the
 * subclass's yujing hook at most once. OnUpdate splits the running timer into three phases: it
 * waits for delayTime, calls OnSubStart once, calls OnSubUpdate until delayTime + duration, then
 * calls OnSubStop once. OnStop forces that last phase early. Subclasses use FindTrappedRoles to
 * collect targets and DoDamage to hurt them; DoDamage asks the parent CombinedTrap before each hit
 * and also updates shields, statistics and view events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public abstract class SingleTrap
    {
        /// <summary>
        /// Starts at -1. DoDamage records it as the source id in each target's trap injury
        /// statistics.
        /// </summary>
        protected int _Id = -1;

        public int Id
        {
            get { return _Id; }
        }

        /// <summary>
        /// 预警时间（如果该时间为负，则不预警）
        /// </summary>
        protected float yujingTime = -1;
        /// <summary>
        /// 延时时间
        /// </summary>
        protected float delayTime;
        /// <summary>
        /// 持续时间
        /// </summary>
        protected float duration;
        /// <summary>
        /// 计时器
        /// </summary>
        private float timer;

        /// <summary>
        /// Together with stopped, this flag keeps OnSubStart and OnSubStop to at most one call each
        /// between two OnStart calls.
        /// </summary>
        private bool started;

        private bool stopped;

        /// <summary>
        /// Set when OnYujingEvent fires so that it fires only once. OnStop clears it, but OnStart
        /// does not.
        /// </summary>
        protected bool yujinged;
        /// <summary>
        /// 被陷阱影响的角色
        /// </summary>
        private List<Role> trappedRoles = new List<Role>();

        /// <summary>
        /// The owning CombinedTrap. Its TrySelect decides, per trap type and target, whether
        /// DoDamage may hit that role.
        /// </summary>
        protected CombinedTrap parent;
        public SingleTrap(CombinedTrap combinedTrap, float delay, float time)
        {
            delayTime = delay;
            duration = time;
            parent = combinedTrap;
        }

        /// <summary>
        /// 预警事件
        /// </summary>
        protected abstract void OnYujingEvent();

        /// <summary>
        /// 每条陷阱开始时调用
        /// </summary>
        protected abstract void OnSubStart();

        /// <summary>
        /// 条件陷阱更新时调用
        /// </summary>
        protected abstract void OnSubUpdate(float deltaTime);

        /// <summary>
        /// 每条陷阱结束时调用
        /// </summary>
        protected abstract void OnSubStop();

        public abstract SingleTrapType GetTrapType();

        public abstract string GetEffectName();

        /// <summary>
        /// Call this before the first OnUpdate of each run. It rewinds the phase timer and clears
        /// both phase flags, but leaves yujinged as it is.
        /// </summary>
        public void OnStart()
        {
            timer = 0;
            started = false;
            stopped = false;
        }

        /// <summary>
        /// Fires on the first call where leftTime has dropped to yujingTime or below. With
        /// yujingTime 1.5, a call with leftTime 2.0 does nothing, a call with 1.4 fires the event,
        /// and later calls are ignored until OnStop clears yujinged.
        /// </summary>
        public void OnYujingUpdate(float leftTime)
        {
            if (yujingTime >= 0 && !yujinged && leftTime <= yujingTime)
            {
                yujinged = true;
                OnYujingEvent();
            }
        }

        /// <summary>
        /// The timer is tested before it is advanced, so each tick acts on the phase that held at
        /// the tick's start. Example with delayTime 1, duration 2 and delta 0.5: ticks at timer 0
        /// and 0.5 do nothing. The tick at 1 calls OnSubStart and then OnSubUpdate. Ticks at 1.5, 2
        /// and 2.5 call OnSubUpdate. The tick at 3 calls OnSubStop. With duration 0, the start tick
        /// calls OnSubStart and then goes straight to OnSubStop.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            if (timer >= delayTime)
            {
                if (!started)
                {
                    started = true;
                    OnSubStart();
                }
                if (timer < (delayTime + duration))
                {
                    OnSubUpdate(deltaTime);
                }
                else
                {
                    if (!stopped)
                    {
                        stopped = true;
                        OnSubStop();
                    }
                }
            }
            timer += deltaTime;
        }

        public float GetDelayTime()
        {
            return delayTime;
        }

        public void OnStop()
        {
            yujinged = false;
            // The timer is pushed forward and started is set, so an OnUpdate after this cannot
            // call OnSubStart until OnStart runs again.
            timer += (delayTime + duration);
            started = true;
            if (!stopped)
            {
                stopped = true;
                OnSubStop();
            }
        }

        public virtual float GetEffectScale()
        {
            return 1;
        }

        /// <summary>
        /// Collects only the main role of each active Camp01 or Camp02 collection, and only if that
        /// role is fightable, not invincible and inside trapArea. The method returns the shared
        /// trappedRoles list and clears it on every call, so a list held from an earlier call
        /// changes on the next one.
        /// </summary>
        protected List<Role> FindTrappedRoles(TraperArea trapArea)
        {
            trappedRoles.Clear();
            //已激活角色组
            int count = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < count; i++)
            {
                RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (roleCollection.stateMachine.IsActived())
                {
                    if (roleCollection.collectionType == RoleCollectionType.Camp02 || roleCollection.collectionType == RoleCollectionType.Camp01)
                    {
                        Role mainRole = roleCollection.GetMainRole();
                        if (mainRole != null && mainRole.stateMachine.IsFightable() && !mainRole.IsInvincibility() && trapArea.Contains(mainRole))
                        {
                            //此角色应该被陷阱影响
                            trappedRoles.Add(mainRole);
                        }
                    }
                }
            }
            return trappedRoles;
        }

        /// <summary>
        /// Damages whatever FindTrappedRoles finds. It passes string.Empty, so no hit effect is
        /// sent.
        /// </summary>
        protected void DoDamage(TraperArea trapArea, float damagePercentage)
        {
            var trappedRoles = FindTrappedRoles(trapArea);
            DoDamage(trapArea, damagePercentage, trappedRoles, string.Empty);
        }

        /// <summary>
        /// Each target is hit only if the parent's TrySelect allows it for this trap type. Targets
        /// that are refused are skipped silently.
        /// </summary>
        protected void DoDamage(TraperArea trapArea, float damagePercentage, List<Role> targets, 
            string damageEffectName = "")
        {
            for (int i = 0; i < targets.Count; i++)
            {
                Role target = targets[i];
                if (parent.TrySelect(GetTrapType(), target))
                {
                    // The cast truncates toward zero. A max hp of 12345 at 0.1 gives 1234.
                    long damage = (long)(target.hpValue.maxValue * damagePercentage);
                    //此角色在对方范围内，扣血
                    if (target.roleCollection.collectionType == PkLogicManager.GetInstance().GetCrtRoleCollection().collectionType)
                    {
                        // The damage popup is sent only when the target is in the same camp type
                        // as PkLogicManager's current collection. The popup's source is the
                        // opposite camp's role found by GetMyEnemy.
                        Role myEnemy = GetMyEnemy(target.roleCollection);
                        // 增加显示我方伤害
                        PiaoziViewEvent evt = PiaoziViewEvent.NewEvent(myEnemy, target, 1, damage, BloodType.Boss2MechaCommonInjury, 0);
                        PKViewEventManager.Send(evt);
                    }
                    //扣血
                    target.hpValue.crtValue -= damage;
                    //击碎护盾，并保留护盾现有值
                    Shield shield = target.GetShield();
                    if (shield != null)
                    {
                        shield.Hit();
                    }
                    target.statisticsFightData.hurtedMeters.AddInjuryValues(InjuryType.Trap, damage, _Id);

                    // The hit effect is sent only for a real name; both "" and "-1" mean none.
                    if (!string.IsNullOrEmpty(damageEffectName) && damageEffectName != "-1")
                    {
                        var receiverEffectEvent = SingleTrapViewEvent.NewEvent();
                        receiverEffectEvent.type = SingleTrapViewEventType.BulletDamage;
                        receiverEffectEvent.receiver = target;
                        receiverEffectEvent.effectName = damageEffectName;
                        PKViewEventManager.Send(receiverEffectEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the main role of the opposite camp, or that camp's role at index 0 if it has no
        /// main role. A collection type other than Camp01 is treated as the Camp02 side, so Camp01
        /// is returned.
        /// </summary>
        private Role GetMyEnemy(RoleCollection roleCollection)
        {
            if (roleCollection.collectionType == RoleCollectionType.Camp01)
            {
                RoleCollection camp = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
                Role mainRole = camp.GetMainRole();
                if (mainRole == null)
                {
                    mainRole = camp.GetRoleByIndex(0);
                }
                return mainRole;
            }
            else
            {
                RoleCollection camp = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp01);
                Role mainRole = camp.GetMainRole();
                if (mainRole == null)
                {
                    mainRole = camp.GetRoleByIndex(0);
                }
                return mainRole;
            }
        }
    }
}
