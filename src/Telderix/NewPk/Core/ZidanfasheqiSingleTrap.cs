/*
 * A turret trap. The constructor reads the turret's position and forward, builds TrapBulletGroups
 * from the ids in param01, and registers a neutral collection holding a Battery role with
 * PkLogicManager. At the yujing moment the collection is activated and the battery is shown.
 * OnSubStart places each bullet at its offset around the turret. Each OnSubUpdate, a fired bullet
 * spins around the turret and moves outward, and the path it swept is searched for roles. New
 * contacts take damage at once, and contacts that persist take damage each damageInterval.
 * OnSubStop clears bullet effects and hides the battery.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public class ZidanfasheqiSingleTrap : SingleTrap
    {
        /// <summary>
        /// The rectangle inside passArea. Search resizes it each time to cover the segment between
        /// a bullet's old and new centres.
        /// </summary>
        private RectangleArea passRectangleArea;
        private float timer;

        private SingleRoleCollection singleRoleCollection;
        private Battery battery;
        /// <summary>
        /// These defaults are used when areaPosition or areaForward has fewer than two entries.
        /// </summary>
        private Vector3 paotaiPosition = Vector3.zero;
        private Vector3 paotaiForward = Vector3.forward;
        private TraperArea passArea = new TraperArea();

        private float paotaidonghuashichang = 1.3f;
        public List<TrapBulletGroup> trapBulletGroups = new List<TrapBulletGroup>();

        public ZidanfasheqiSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time) : base(combinedTrap, delay, time)
        {
            yujingTime = trapConfig.yujingshijian;
            if (trapConfig.areaPosition.Count >= 2)
            {
                paotaiPosition = new Vector3(trapConfig.areaPosition[0] * 0.0001f, 0, trapConfig.areaPosition[1] * 0.0001f);
            }
            if (trapConfig.areaForward.Count >= 2)
            {
                paotaiForward = new Vector3(trapConfig.areaForward[0] * 0.0001f, 0, trapConfig.areaForward[1] * 0.0001f);
            }
            // Each param01 entry is a bullet group id, cast to int. Ids of zero or below are
            // skipped.
            for (int i = 0; i < trapConfig.param01.Count; i++)
            {
                int trankedgameTrapbulletgroupId = (int)trapConfig.param01[i];
                if (trankedgameTrapbulletgroupId > 0)
                {
                    TrapBulletGroup trapBulletGroup = new TrapBulletGroup(trankedgameTrapbulletgroupId);
                    trapBulletGroups.Add(trapBulletGroup);
                }
            }

            // Runs in the constructor, so every trap instance adds its own collection to
            // PkLogicManager as soon as it is built.
            InitBattery();
            passRectangleArea = new RectangleArea();
            passRectangleArea.offset = 0;
            passRectangleArea.forward = new Vector2(0, 1);
            passArea.allAreas.Add(passRectangleArea);
            // This overwrites the yujingTime read from config at construction. The battery
            // therefore shows once the time left falls to the global paotaidonghuashichang value.
            paotaidonghuashichang = ConfigUtils.GetGlobalValue("paotaidonghuashichang");
            yujingTime = paotaidonghuashichang;
        }

        private void InitBattery()
        {
            PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
            // The collection type is Neutral. FindTrappedRoles, RoleInSign and Search consider
            // only Camp01 and Camp02, so the battery is never a target.
            singleRoleCollection = new SingleRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Neutral);
            singleRoleCollection.OnInitActivator(new RoleCollectionActivator(singleRoleCollection, RoleCollectionActiveType.ControlByCode, 0, 0, string.Empty));
            battery = new Battery(singleRoleCollection, 1, "paotai");
            singleRoleCollection.AddRole(battery);
            pkLogicManager.AddRoleCollection(singleRoleCollection);
        }

        public override string GetEffectName()
        {
            return string.Empty;
        }

        /// <summary>
        /// The collection is activated before the battery is moved into place, and the BatteryShow
        /// event carries the battery as its receiver.
        /// </summary>
        protected override void OnYujingEvent()
        {
            singleRoleCollection.OnActive();
            battery.SetPosition(paotaiPosition);
            battery.SetForward(paotaiForward, true);

            SingleTrapViewEvent evt = SingleTrapViewEvent.NewEvent();
            evt.type = SingleTrapViewEventType.BatteryShow;
            evt.singleTrap = this;
            evt.position = paotaiPosition;
            evt.forward = paotaiForward;
            evt.receiver = battery;
            PKViewEventManager.Send(evt);
        }

        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Zidanfasheqi;
        }
        /// <summary>
        /// Each bullet's centre is its turret-space offset mapped into the world. Its facing points
        /// away from the turret. A bullet whose offset lands exactly on the turret keeps whatever
        /// centerForward it had before. Per-run bullet state is cleared here.
        /// </summary>
        protected override void OnSubStart()
        {
            timer = 0;
            for (int groupIndex = 0; groupIndex < trapBulletGroups.Count; groupIndex++)
            {
                TrapBulletGroup trapBulletGroup = trapBulletGroups[groupIndex];
                for (int i = 0; i < trapBulletGroup.trapBullets.Count; i++)
                {
                    var trapBullet = trapBulletGroup.trapBullets[i];
                    trapBullet.traperArea.centerPosition = LogicUtils.TransformPoint(paotaiPosition, paotaiForward, trapBullet.original);

                    var forward = (trapBullet.traperArea.centerPosition - paotaiPosition).normalized;
                    if (forward != Vector3.zero)
                    {
                        trapBullet.traperArea.centerForward = forward;
                    }
                    trapBullet.bulletTimer = 0;
                    trapBullet.flag = false;
                    trapBullet.stopped = false;
                    trapBullet.historyTargets.Clear();
                }
            }
        }

        /// <summary>
        /// StopEffect is sent for every bullet, including bullets that never fired or have already
        /// stopped. Through LogicTime, the collection's OnHide runs paotaidonghuashichang after the
        /// BatteryHide event.
        /// </summary>
        protected override void OnSubStop()
        {
            for (int groupIndex = 0; groupIndex < trapBulletGroups.Count; groupIndex++)
            {
                TrapBulletGroup trapBulletGroup = trapBulletGroups[groupIndex];
                for (int i = 0; i < trapBulletGroup.trapBullets.Count; i++)
                {
                    var trapBullet = trapBulletGroup.trapBullets[i];
                    SingleTrapViewEvent evt1 = SingleTrapViewEvent.NewEvent();
                    evt1.type = SingleTrapViewEventType.StopEffect;
                    evt1.singleTrap = this;
                    evt1.trapArea = trapBullet.traperArea;
                    PKViewEventManager.Send(evt1);
                }
            }
            var evt = SingleTrapViewEvent.NewEvent();
            evt.type = SingleTrapViewEventType.BatteryHide;
            evt.singleTrap = this;
            evt.position = paotaiPosition;
            evt.forward = paotaiForward;
            evt.receiver = battery;
            PKViewEventManager.Send(evt);

            LogicTime.GetCurrent().DelayRunByTime(paotaidonghuashichang, delegate 
            {
                singleRoleCollection.OnHide();
            });
        }

        protected override void OnSubUpdate(float deltaTime)
        {
            for (int groupIndex = 0; groupIndex < trapBulletGroups.Count; groupIndex++)
            {
                TrapBulletGroup trapBulletGroup = trapBulletGroups[groupIndex];
                for (int i = 0; i < trapBulletGroup.trapBullets.Count; i++)
                {
                    var trapBullet = trapBulletGroup.trapBullets[i];
                    if (trapBullet.stopped)
                    {
                        continue;
                    }
                    
                    // timer is shared by all bullets. It is reset in OnSubStart and advanced at
                    // the end of this method. A bullet fires once timer strictly exceeds its
                    // fasheDelayTime, and flag keeps its effect event to one per run.
                    float fasheDelayTime = trapBullet.fasheDelayTime;
                    if (timer > fasheDelayTime)
                    {
                        if (!trapBullet.flag)
                        {
                            trapBullet.flag = true;

                            //添加特效
                            var receiverEffectEvent = SingleTrapViewEvent.NewEvent();
                            receiverEffectEvent.type = SingleTrapViewEventType.Effect;
                            receiverEffectEvent.singleTrap = this;
                            receiverEffectEvent.trapArea = trapBullet.traperArea;
                            receiverEffectEvent.effectScale = trapBullet.effectScale;
                            receiverEffectEvent.effectName = trapBullet.effectName;
                            receiverEffectEvent.height = 2;
                            PKViewEventManager.Send(receiverEffectEvent);
                        }

                        //子弹位置的更新
                        Vector3 preAreaCenter = trapBullet.traperArea.centerPosition;
                        Vector3 offsetVec = trapBullet.traperArea.centerPosition - paotaiPosition;
                        float distance = offsetVec.magnitude;
                        float rotateAngle = trapBullet.rotateSpeed * deltaTime;
                        trapBullet.traperArea.centerPosition = LogicUtils.RotateForward(offsetVec.normalized, rotateAngle) * distance + paotaiPosition;
                        var moveForward = (trapBullet.traperArea.centerPosition - paotaiPosition).normalized;
                        if (moveForward != Vector3.zero)
                        {
                            trapBullet.traperArea.centerForward = moveForward;
                        }
                        trapBullet.traperArea.centerPosition += trapBullet.traperArea.centerForward * trapBullet.speed * deltaTime;
                        Vector3 crtAreaCenter = trapBullet.traperArea.centerPosition;

                        // Search returns the shared _searchTargets list, so editing it here is
                        // allowed. Roles absent from historyTargets move to firstTargets as new
                        // contacts. The rest stay in findTargets as contacts carried over from the
                        // previous tick. The loop runs backwards because it removes entries.
                        var findTargets = Search(trapBullet, preAreaCenter, crtAreaCenter);
                        firstTargets.Clear();
                        for (int j = findTargets.Count - 1; j >= 0; j--)
                        {
                            var target = findTargets[j];
                            if (!trapBullet.historyTargets.Contains(target))
                            {
                                findTargets.Remove(target);
                                firstTargets.Add(target);
                            }
                        }
                        if (firstTargets.Count > 0)
                        {
                            //首次碰撞
                            DoDamage(trapBullet.traperArea, trapBullet.damagePercentage, firstTargets, trapBullet.damageEffectName);
                            // A bullet marked isCollisionDel stops on its first new contact. The
                            // continue skips the history update, and later ticks skip the bullet
                            // entirely.
                            if (trapBullet.isCollisionDel)
                            {
                                trapBullet.stopped = true;
                                //碰撞移除
                                var evt1 = SingleTrapViewEvent.NewEvent();
                                evt1.type = SingleTrapViewEventType.StopEffect;
                                evt1.singleTrap = this;
                                evt1.trapArea = trapBullet.traperArea;
                                PKViewEventManager.Send(evt1);
                                continue;
                            }
                        }

                        if (findTargets.Count > 0)
                        {
                            // bulletTimer advances only on ticks with carried-over contacts and is
                            // not reset when contact ends. With damageInterval 0.3 and delta 0.1,
                            // bulletTimer reads 0, 0.1, 0.2, 0.3 and 0.4 on successive checks.
                            // Damage lands on the fifth check, because 0.3 < 0.3 is false.
                            if (trapBullet.damageInterval < trapBullet.bulletTimer && findTargets.Count>0)
                            {
                                //持续碰撞,持续伤害
                                trapBullet.bulletTimer = 0;
                                DoDamage(trapBullet.traperArea, trapBullet.damagePercentage, findTargets, trapBullet.damageEffectName);
                            }
                            trapBullet.bulletTimer += deltaTime;
                        }
                        
                        // History becomes exactly this tick's contacts. A role that leaves and
                        // comes back counts as a new contact again and is hit at once.
                        trapBullet.historyTargets.Clear();
                        trapBullet.historyTargets.AddRange(firstTargets);
                        trapBullet.historyTargets.AddRange(findTargets);
                    }
                }
            }
            timer += deltaTime;
        }

        /// <summary>
        /// Scratch lists reused on every call. Their contents are valid only until the next Search
        /// or the next bullet.
        /// </summary>
        List<Role> firstTargets = new List<Role>();
        List<Role> _searchTargets = new List<Role>();
        /// <summary>
        /// RoleInSign first checks a square of half-size distance + outerRadius around prepos; if
        /// no role is in it, the result is empty. Otherwise three shapes are tested: the circle at
        /// prepos, a rectangle over the swept segment, and the circle at crtpos. Example: prepos
        /// (0,0,0), crtpos (0,0,2), radius 1 give a rectangle centred at (0,0,1) with halfWidth 1
        /// and haltHeight 1. The bullet's centre is borrowed for the test and left at crtpos.
        /// </summary>
        private List<Role> Search(TrapBullet bullet, Vector3 prepos, Vector3 crtpos)
        {
            _searchTargets.Clear();
            float distance = (crtpos - prepos).magnitude;
            // 如果在起始点上，则直接加入
            // 如果在矩形矩阵上，则直接加入
            var roleInsign = RoleInSign(prepos, distance + bullet.annularArea.outerRadius);
            if (roleInsign)
            {
                bullet.traperArea.centerPosition = prepos;
                Search(bullet.traperArea);

                float innerradius = bullet.annularArea.innerRadius;
                float outerradius = bullet.annularArea.outerRadius;
                var forward = (crtpos - prepos).ZeroY().normalized;
                passArea.centerPosition = prepos + forward * (distance * 0.5f);
                passArea.centerForward = forward;
                passRectangleArea.halfWidth = outerradius;
                passRectangleArea.haltHeight = (distance) * 0.5f;
                Search(passArea);

                bullet.traperArea.centerPosition = crtpos;
                Search(bullet.traperArea);

            }
            return _searchTargets;
        }


        /// <summary>
        /// Checks every role, not only main roles, in active Camp01 and Camp02 collections that is
        /// fightable and not invincible. The test compares x and z offsets against radius and
        /// returns true on the first role inside.
        /// </summary>
        private bool RoleInSign(Vector3 pos, float radius)
        {
            //已激活角色组
            int count = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < count; i++)
            {
                RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (roleCollection.stateMachine.IsActived())
                {
                    if (roleCollection.collectionType == RoleCollectionType.Camp02 || roleCollection.collectionType == RoleCollectionType.Camp01)
                    {
                        int roleCount = roleCollection.GetRoleCount();
                        for (int j = 0; j < roleCount; j++)
                        {
                            Role role = roleCollection.GetRoleByIndex(j);
                            if (role.stateMachine.IsFightable() && !role.IsInvincibility())
                            {
                                Vector3 pos2 = role.GetPosition();
                                if (Mathf.Abs(pos.x - pos2.x) <= radius && Mathf.Abs(pos.z - pos2.z) < radius)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds matching roles from every active Camp01 or Camp02 collection, main or not. A role
        /// already in _searchTargets is not added again, so the three shape tests in Search produce
        /// no duplicates.
        /// </summary>
        private void Search(TraperArea area)
        {
            //已激活角色组
            int count = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < count; i++)
            {
                RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (roleCollection.stateMachine.IsActived())
                {
                    if (roleCollection.collectionType == RoleCollectionType.Camp02 || roleCollection.collectionType == RoleCollectionType.Camp01)
                    {
                        int roleCount = roleCollection.GetRoleCount();
                        for (int j = 0; j < roleCount; j++)
                        {
                            Role role = roleCollection.GetRoleByIndex(j);
                            if (role.stateMachine.IsFightable() && !role.IsInvincibility() && area.Contains(role) && !_searchTargets.Contains(role))
                            {
                                //此角色应该被陷阱影响
                                _searchTargets.Add(role);
                            }
                        }
                    }
                }
            }
        }
    }
}
