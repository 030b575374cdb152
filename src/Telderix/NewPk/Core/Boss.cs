/*
 * Runs a boss NPC each frame and applies rules that mostly depend on the fight type. OnUpdate
 * ticks AI, the shield (only while HP is above zero), speed, skills, animator, forwarder and
 * shoujibiaoxian. It then adds energy at mpRecSpeed and passes normalized HP to the bottle info
 * and to OnKuangbaoUpdate. In FightType.BOSS fights, InitMPValue builds a shared energy pool from
 * the boss attribute row matching the role's level, and OnKuangbaoUpdate applies a one-time, timed
 * attack bonus below an HP threshold. OnActive makes the boss PkLogicManager's crtBoss and may
 * start the boss camera state; OnDead drops a bottle, zeroes summons and disables the boss after
 * its clip.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common.Security;
using net.telderix.gecaoshoulie.libprotobuf.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using net.telderix.utils;


namespace Telderix.NewPk.Core
{
    public class Boss : NpcRole
    {
        /// <summary>
        /// Created in the constructor with this boss and fed the normalized HP on every OnUpdate.
        /// </summary>
        private BLBossBottleInfo bossBottleInfo;
        /// <summary>
        /// Energy gained per second of deltaTime in OnUpdate. It is set from the table's
        /// meimiaonenglianghuifulv in InitMPValue for BOSS fights, or through SetMpRecSpeed.
        /// </summary>
        public float mpRecSpeed;
        /// <summary>
        /// 狂暴状态只需要触发一次
        /// </summary>
        private bool isKuangbaoAlready = false;


        /// <summary>
        /// Monsters registered through AddZhaoHuanGuai. OnDead walks this list and forces each one
        /// still alive to zero HP and disabled.
        /// </summary>
        private List<Monster> zhaoHuanGuais = new List<Monster>();

        public Boss(RoleCollection roleCollection, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4Boss(this);
            bossBottleInfo = new BLBossBottleInfo(this);
        }
        /// <summary>
        /// Fixed at 1f, whereas Monster returns a value set through SetDamagePercentage.
        /// </summary>
        public override float GetDamagePercentage()
        {
            return 1f;
        }

        public override RoleType GetRoleType()
        {
            return RoleType.BOSS;
        }

        public void SetMpRecSpeed(float newSpeed)
        {
            mpRecSpeed = newSpeed;
        }

        public override void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("Boss.OnUpdate");
            //ai
            if (aiBrain != null)
            {
                aiBrain.OnUpdate(deltaTime);
            }
            //护盾
            if (shield != null && 0 < hpValue.crtValue)
            {
                // The shield only ticks while the boss still has HP, so it stops advancing once HP
                // reaches zero.
                shield.OnUpdate(deltaTime);
            }
            //移速修饰
            speed.OnUpdate(deltaTime);
            //技能
            skillManager.OnUpdate(deltaTime);
            //动画表现
            logicAnimator.OnUpdate(deltaTime);

            fwder.OnUpdate(deltaTime);


            shoujibiaoxian.OnUpdate(deltaTime);


            //平推BOSS能量恢复
            MPValue mpValue = GetMPValue();
            // _mpValue is null outside BOSS fights because InitMPValue sets it so, which means
            // regen only happens in BOSS fights. Example: mpRecSpeed 5 at deltaTime 0.2 adds 1
            // energy.
            if (mpValue != null)
            {
                mpValue.crtValue += deltaTime * mpRecSpeed;
            }
            // Multiplying maxValue by 1f forces float division. For example, 3000 of 10000 HP
            // gives 0.3, the value both the bottle info and the kuangbao check use.
            float normalizedHp = hpValue.crtValue / (hpValue.maxValue * 1f);
            bossBottleInfo.OnUpdate(deltaTime, normalizedHp);
            OnKuangbaoUpdate(normalizedHp);
            ProfileSample.EndSample();
        }

        /// <summary>
        /// Fires at most once per boss, because later calls return at once after the flag is set.
        /// It only acts in BOSS fights and needs basic table row 1 to exist. Example:
        /// bossRageNeedBlood 30 gives a 0.3 threshold, so the bonus starts on the first frame
        /// normalized HP is below 0.3; exactly 0.3 does not trigger it.
        /// </summary>
        void OnKuangbaoUpdate(float normalizedHp)
        {
            if (isKuangbaoAlready)
            {
                return;
            }
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                var basicTable = TimbigbossBasictable4ProtoArrayCsvHelper.GetById(1);
                if (basicTable == null)
                {
                    return;
                }
                if (normalizedHp < basicTable.bossRageNeedBlood * 0.01f)
                {
                    // Set before the bonus is applied, so the one-shot holds even while the timed
                    // removal is still pending.
                    isKuangbaoAlready = true;
                    var damageProperty = GetDamageProperty();
                    // Attribute ids 1 and 2 each receive bossRageAttackBonus * 100. The delayed
                    // callback removes the same amounts under the same ids, so the add and remove
                    // calls must stay in step.
                    damageProperty.AddAttr(1, 0, basicTable.bossRageAttackBonus * 100, "Boss狂暴加成");
                    damageProperty.AddAttr(2, 0, basicTable.bossRageAttackBonus * 100, "Boss狂暴加成");
                    RoleCollection enemyCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
                    // True when this boss's collection is the one PkLogicManager reports as
                    // current; the rage warning tip is shown with this flag.
                    var crtHasBoss = enemyCollection == roleCollection;
                    PkLogicManager.GetInstance().warningTipManager.ShowBossRage(crtHasBoss);
                    // The same event object is reused for the Stop message in the delayed
                    // callback, where boss and type are set again before sending.
                    BossKuangBaoViewEvent evt = BossKuangBaoViewEvent.NewEvent();
                    evt.boss = this;
                    evt.type = BossKuangBaoViewEventType.Play;
                    PKViewEventManager.Send(evt);
                    // After bossRageDurationTime of logic time, the bonus is removed and the view
                    // is told to stop. isKuangbaoAlready stays true, so the bonus is not applied
                    // again.
                    LogicTime.GetCurrent().DelayRunByTime(basicTable.bossRageDurationTime, () =>
                    {
                        damageProperty.DelAttr(1, 0, basicTable.bossRageAttackBonus * 100, "Boss狂暴恢复");
                        damageProperty.DelAttr(2, 0, basicTable.bossRageAttackBonus * 100, "Boss狂暴恢复");
                        evt.boss = this;
                        evt.type = BossKuangBaoViewEventType.Stop;
                        PKViewEventManager.Send(evt);
                    });
                }
            }
        }

        //boss施放召唤小怪技能，
        public void AddZhaoHuanGuai(Monster monster)
        {
            zhaoHuanGuais.Add(monster);
        }

        /// <summary>
        /// Outside BOSS fights the boss gets no energy pool. In BOSS fights, the attribute row
        /// whose bossLevel equals this role's level supplies the cap, the starting energy and the
        /// regen rate. The conversion inputs come from the HPToEnergy global scaled by 0.0001f and
        /// from HPToEnergyMax. The same MPValue is handed to the role collection as its shared
        /// pool. If no row matches, an error is logged and _mpValue keeps whatever it held.
        /// </summary>
        public override void InitMPValue()
        {
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                var tdp = TimbigbossBossattribute4ProtoArrayCsvHelper.GetBy(_table => GetDamageProperty().damagePerprotyReadonly.level == _table.bossLevel);
                if (tdp != null)
                {
                    _mpValue = new MPValue(tdp.attrNengliangshangxian, ConfigUtils.GetGlobalValue("HPToEnergy") * 0.0001f, (int)ConfigUtils.GetGlobalValue("HPToEnergyMax"));
                    _mpValue.crtValue = tdp.bossIntialEnergy;
                    mpRecSpeed = tdp.meimiaonenglianghuifulv;
                    roleCollection.InitShareMPValue(_mpValue);
                }
                else
                {
                    Debug.LogError("未找到TimbigbossBossattribute4Proto中的：" + GetDamageProperty().damagePerprotyReadonly.level + "等级数据|");
                }
            }
            else
            {
                _mpValue = null;
            }
        }

        public override MPValue GetMPValue()
        {
            return _mpValue;
        }

        /// <summary>
        /// The bottle drops before the death trigger is tried, so it drops even when HP_TO_ZERO is
        /// rejected. The death animation, the Dead state and the delayed disable only run when the
        /// trigger is accepted.
        /// </summary>
        public override void OnDead()
        {
            PkBottleManager.GetInstance().DropBottle(this);
            //BOSS死亡，减少召唤怪生命
            for (int i = 0; i < zhaoHuanGuais.Count; i++)
            {
                var one = zhaoHuanGuais[i];
                // Summons already at zero HP are skipped. Living ones are zeroed and disabled
                // directly, without going through their own OnDead.
                if (0 < one.hpValue.crtValue)
                {
                    one.hpValue.crtValue = 0; //减少血量
                    one.stateMachine.OnDisabled(); //使其下阵，还需要判断是否真正的进行收尸
                }
            }
            if (stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO))
            {
                logicAnimator.SetTrigger("dead");
                stateMachine.OnDead(RoleDeadState.Dead);
                float crtClipLength = logicAnimator.GetCrtClipLength();
                // Waits for the clip length read just after the dead trigger. The IsDisable check
                // avoids a second OnDisabled if the boss was already taken off in the meantime.
                LogicTime.GetCurrent().DelayRunByTime(crtClipLength, () =>
                {
                    if (!stateMachine.IsDisable())
                    {
                        stateMachine.OnDisabled(); //使其下阵，还需要判断是否真正的进行收尸
                    }
                });
            }
        }

        /// <summary>
        /// Only BOSS fights allow this. It returns false while any fightable enemy is within
        /// bossBB.jipaoDetectRange, or while less than GetJipaoCdTime has passed since
        /// hurtedMeters.damageTimeRecord. Example: with a loading time of 5 and a record at 12,
        /// time 15 gives cdTime 3, which is below 5, so false; time 17.5 gives true.
        /// </summary>
        public override bool IsJipaoable()
        {
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                bool isEnemyClose = EnemyDetect(ConfigData.GetInstance().bossBB.jipaoDetectRange);
                if (isEnemyClose)
                {
                    return false;
                }
                float now = LogicTime.GetCurrent().time;
                float cdTime = now - statisticsFightData.hurtedMeters.damageTimeRecord;
                bool bossJipaoLoading = cdTime < GetJipaoCdTime();
                if (bossJipaoLoading)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Activates the state machine and fires IOTYPE_CHANGSHANG_QIECHU. In fight types other
        /// than BOSS and TEAM, the dengchangzhanshi animation is played; in BOSS and TEAM,
        /// IOTYPE_STATUS_END is fired at once instead.
        /// </summary>
        public override void OnActive()
        {
            stateMachine.OnActived();
            stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            if (PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.BOSS &&
                PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.TEAM)
            {//平推
                logicAnimator.SetTrigger("dengchangzhanshi");
            }
            else
            {//挑战BOSS
                stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
            }


            PkLogicManager.GetInstance().crtBoss = this; //boss 下阵时置为null;

            // The camera sequence needs the manager to require boss time and ImFirstBoss to find
            // this instance as some collection's BOSS-type role.
            if (PkLogicManager.GetInstance().IsBossTimeNeed() == true
                && ImFirstBoss() == true//只有第一个是否有boss的阵营会在boss下阵后走入else分支
                )
            {
                // The camera state lasts the current animator clip length, and the same duration
                // is sent to the view in BossTimeViewEvent.
                float duration = logicAnimator.GetCrtClipLength();
                PkLogicManager.GetInstance().stateMachine.ChangeState(
                    BLSceneState.PkBossCameraTime,
                    BLSceneState.PkFighting,
                    duration,
                    () =>
                    {
                        // In quick-through fights, a main role more than 25 units from the boss is
                        // turned opposite the boss's forward direction. It is moved to the
                        // position Mover.Move returns for a point 25 units ahead of the boss, and
                        // a KuaichuanViewEvent is sent. A role 20 units away is left where it is.
                        if (PkLogicManager.GetInstance().fightClass.isQuickThrough)
                        {
                            var crtCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
                            var selfRole = crtCollection.GetMainRole();
                            if (25f < (selfRole.GetPosition() - GetPosition()).magnitude)
                            {
                                var nextPos = LogicUtils.TransformPoint(GetPosition(), GetForward(), Vector3.forward * 25f);
                                var nextForward = -GetForward();
                                selfRole.SetForward(nextForward, false);
                                var nearestPos = Mover.Move(this, nextPos, true);
                                selfRole.SetPosition(nearestPos);
                                KuaichuanViewEvent kuaichuanEvt = KuaichuanViewEvent.NewEvent();
                                kuaichuanEvt.role = selfRole;
                                PKViewEventManager.Send(kuaichuanEvt);
                            }
                        }
                        // For a Camp02 collection, the AI is disabled and then re-enabled after 1
                        // second of logic time.
                        if (roleCollection.collectionType == RoleCollectionType.Camp02)//目前策略机制 是怪物阵营会固定
                        {
                            aiBrain.Disable();//BOSS介绍界面再播放这里会出问题，默认不行动1秒
                            LogicTime.GetCurrent().DelayRunByTime(1f, () =>
                            {
                                aiBrain.Enable();
                            });
                        }
                    }
                    );
                BossTimeViewEvent evt = BossTimeViewEvent.NewEvent();
                evt.boss = this;
                evt.duration = duration;
                PKViewEventManager.Send(evt);
            }
        }

        /// <summary>
        /// Scans collections in index order and returns true as soon as one reports this instance
        /// as its BOSS-type role. It returns false if none does, including when there are no
        /// collections.
        /// </summary>
        private bool ImFirstBoss()
        {
            var count = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < count; i++)
            {
                var collection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                var boss = collection.GetRoleByType(RoleType.BOSS);
                if (boss == this)//按频率，只有一两次顺序判断的机会，因此不优化了
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Read from ConfigData.bossBB on every call, not cached.
        /// </summary>
        public override float GetJipaoCdTime()
        {
            return ConfigData.GetInstance().bossBB.jipaoLoadingTime;
        }
    }
}
