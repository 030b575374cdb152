/*
 * Tracks a role's breakable super-armor shield. The constructor sizes it from the role's max HP
 * and from config chosen by camp and fight type, WeakenShield drains it, and OnUpdate regenerates
 * it on each logic tick. Breaking the shield schedules ReactiveCountdown after cdTime, which sets
 * locked. While locked, OnUpdate refills at fastRecoverSpeed and, once the shield is full, calls
 * TianjiaTeshuBuffByTrigger with SUPER_ARMOR and unlocks. Slow regeneration starts only after
 * time4RecBroken has passed since the last WeakenShield or Hit call, since both of them stamp
 * lastWeakenTime.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 护盾的核心逻辑
    /// </summary>
    public class Shield
    {
        /// <summary>
        /// 所有者
        /// </summary>
        private Role thisRole = null;
        /// <summary>
        /// 护盾是否生效可用
        /// </summary>
        public bool validate = false;
        /// <summary>
        /// 初始值
        /// </summary>
        float originalSuperArmorValue = 0f;
        /// <summary>
        /// 表示当前值占最大值的百分比[0,1]
        /// </summary>
        public float normalizedValue = 0f;
        /// <summary>
        /// 超过该时间没被击中就开始缓慢恢复
        /// </summary>
        public float time4RecBroken = 0f;
        /// <summary>
        /// 当前值
        /// </summary>
        private float _currentSuperArmorValue = 0f;
        /// <summary>
        /// 上次造成护盾削弱效果的时间
        /// </summary>
        float lastWeakenTime = -233;
        /// <summary>
        /// 护盾被打破后锁定的CD
        /// </summary>
        float cdTime = 0f;
        /// <summary>
        /// 护盾未CD时回复速度
        /// </summary>
        float slowRecoverSpeed = 4f;
        /// <summary>
        /// Slow regeneration rate used in RANKING_SEASON while the role's state machine reports
        /// fightable, copied from slowRecoverSpeed at construction. Both this field and the next
        /// stay 0 unless the constructor's RANKING_SEASON branch sets them. If it does not,
        /// OnUpdate sets slowRecoverSpeed to 0 in that fight type.
        /// </summary>
        float slowRecoverSpeed4changshang;
        /// <summary>
        /// Counterpart used when IsFightable is false. It is scaled from slowShiedRecoverSpeedOff
        /// in the same way as the other rates.
        /// </summary>
        float slowRecoverSpeed4changxia;
        /// <summary>
        /// 护盾CD后回复速度
        /// </summary>
        float fastRecoverSpeed = 100f;
        /// <summary>
        /// 判断护盾是否进入CD
        /// </summary>
        bool locked = false;
        /// <summary>
        /// 破防时减速
        /// </summary>
        public bool slowdownWhenBroken = false;
        /// <summary>
        /// Set true only by the WeakenShield call that breaks the shield, and only when
        /// slowdownWhenBroken is set. OnUpdate clears it at its start, so it stays true until the
        /// next OnUpdate.
        /// </summary>
        public bool brokenFrame = false;

        /// <summary>
        /// When no branch below configures a shield, originalSuperArmorValue and the current value
        /// stay 0 and validate stays false. OnUpdate then changes nothing, because fastRecoverSpeed
        /// keeps its positive default. shieldId is read only by Camp02's TRIAL branch, as a row id,
        /// and by its DESTROYREBEL branch, where it is matched against monsterId.
        /// </summary>
        public Shield(Role role, int shieldId = 0)
        {
            this.thisRole = role;

            // The fight type is read once here, so PkLogicManager's fightClass must already be set
            // when a Shield is built.
            FightType fightType = PkLogicManager.GetInstance().fightClass.GetFightType();

            // Camp01 gets the shared global PVP-style shield in the listed fight types, or a
            // per-model ranking shield. For Camp01, the NONE, PVE, TRIAL, GUARDBASE and TEAM cases
            // leave the shield unconfigured.
            switch (thisRole.roleCollection.collectionType)
            {
                case RoleCollectionType.Camp01:
                    switch (fightType)
                    {
                        case FightType.NONE:
                                break;
                        case FightType.PVE:
                                break;
                        case FightType.ARRNA:
                        case FightType.BOSS:
                        case FightType.EXPEDITION:
                        case FightType.DESTROYREBEL:
                        case FightType.GUILD_BOSS:
                        case FightType.STAR_CRAFT_PLUNDER:
                        case FightType.STAR_CRAFT_CAPTURE:
                        case FightType.GUILD_ROB:
                        case FightType.CROSS_SERVER_WAR_CAPTURE:
                        case FightType.CROSS_SERVER_WAR_BOSS:
                            // Scales are in ten-thousandths. A max HP of 20000 with PVPdunzhi 1500
                            // gives 20000*1500*0.0001 = 3000 shield. Recovery rates are
                            // ten-thousandths of that shield per unit of deltaTime, so
                            // SlowShiedRecoverSpeed4Hero 500 gives 500*3000*0.0001 = 150.
                            float battleFieldShieldScale = ConfigUtils.GetGlobalValue("PVPdunzhi");
                            // A non-positive scale skips the whole block, leaving the shield
                            // unconfigured.
                            if (0 < battleFieldShieldScale)
                            {
                                originalSuperArmorValue = this.thisRole.hpValue.maxValue * battleFieldShieldScale * 0.0001f;
                                cdTime = ConfigUtils.GetGlobalValue("TimeToRecover4Hero");
                                float battleFieldShieldSlowestRecoverSpeed = ConfigUtils.GetGlobalValue("SlowShiedRecoverSpeed4Hero");
                                float battleFieldShieldFastestRecoverSpeed = ConfigUtils.GetGlobalValue("FastShiedRecoverSpeed4Hero");
                                slowRecoverSpeed = battleFieldShieldSlowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                fastRecoverSpeed = battleFieldShieldFastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                time4RecBroken = ConfigUtils.GetGlobalValue("timeToFastRecover4Hero");
                                // With this false, a break neither sets brokenFrame nor changes
                                // the logic time speed.
                                slowdownWhenBroken = false;

                                validate = true;
                                // Assigned after originalSuperArmorValue so that the setter
                                // computes normalizedValue as 1 and not a division by 0.
                                currentSuperArmorValue = originalSuperArmorValue;
                            }
                            break;
                        case FightType.RANKING_SEASON:
                            // The ranking row is looked up by the role's model id. A missing row
                            // or a non-positive batizhi leaves the shield unconfigured.
                            TrankinggamePlayerattribute4Proto _info = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4ProtoArrayCsvHelper.GetById(role.GetModelId());
                            if (_info != null)
                            {
                                float scale = _info.batizhi;
                                if (0 < scale)
                                {
                                    originalSuperArmorValue = this.thisRole.hpValue.maxValue * scale * 0.0001f;
                                    cdTime = _info.timeToQuick;
                                    float slowestRecoverSpeed = _info.slowShiedRecoverSpeed;
                                    float fastestRecoverSpeed = _info.fastShiedRecoverSpeed;
                                    slowRecoverSpeed = slowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    fastRecoverSpeed = fastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    time4RecBroken = _info.timetofastrecover;
                                    slowdownWhenBroken = true;

                                    validate = true;
                                    currentSuperArmorValue = originalSuperArmorValue;

                                    // A snapshot taken because OnUpdate overwrites
                                    // slowRecoverSpeed on every tick in this fight type, switching
                                    // between this value and the next one.
                                    slowRecoverSpeed4changshang = slowRecoverSpeed;
                                    slowRecoverSpeed4changxia = _info.slowShiedRecoverSpeedOff * originalSuperArmorValue * 0.0001f;
                                }
                            }
                            break;
                        case FightType.TRIAL:
                            break;
                        case FightType.GUARDBASE:
                            break;
                        case FightType.TEAM:
                            break;
                    }
                    break;
                case RoleCollectionType.Camp02:
                    // Camp02 shares the global config for these PVP-style types. BOSS, TRIAL, PVE,
                    // GUARDBASE, TEAM and CROSS_SERVER_WAR_BOSS are configured separately below
                    // and mostly require a BOSS role type.
                    switch (fightType)
                    {
                        case FightType.NONE:
                                break;
                        case FightType.ARRNA:
                        case FightType.EXPEDITION:
                        case FightType.GUILD_BOSS:
                        case FightType.STAR_CRAFT_PLUNDER:
                        case FightType.STAR_CRAFT_CAPTURE:
                        case FightType.GUILD_ROB:
                        case FightType.CROSS_SERVER_WAR_CAPTURE:
                            float battleFieldShieldScale = ConfigUtils.GetGlobalValue("PVPdunzhi");
                            if (0 < battleFieldShieldScale)
                            {
                                originalSuperArmorValue = this.thisRole.hpValue.maxValue * battleFieldShieldScale * 0.0001f;
                                cdTime = ConfigUtils.GetGlobalValue("TimeToRecover4Hero");
                                float battleFieldShieldSlowestRecoverSpeed = ConfigUtils.GetGlobalValue("SlowShiedRecoverSpeed4Hero");
                                float battleFieldShieldFastestRecoverSpeed = ConfigUtils.GetGlobalValue("FastShiedRecoverSpeed4Hero");
                                slowRecoverSpeed = battleFieldShieldSlowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                fastRecoverSpeed = battleFieldShieldFastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                time4RecBroken = ConfigUtils.GetGlobalValue("timeToFastRecover4Hero");
                                slowdownWhenBroken = false;

                                validate = true;
                                currentSuperArmorValue = originalSuperArmorValue;
                            }
                            break;
                        case FightType.RANKING_SEASON:
                            TrankinggamePlayerattribute4Proto _info = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggamePlayerattribute4ProtoArrayCsvHelper.GetById(role.GetModelId());
                            if (_info != null)
                            {
                                float scale = _info.batizhi;
                                if (0 < scale)
                                {
                                    originalSuperArmorValue = this.thisRole.hpValue.maxValue * scale * 0.0001f;
                                    cdTime = _info.timeToQuick;
                                    float slowestRecoverSpeed = _info.slowShiedRecoverSpeed;
                                    float fastestRecoverSpeed = _info.fastShiedRecoverSpeed;
                                    slowRecoverSpeed = slowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    fastRecoverSpeed = fastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    time4RecBroken = _info.timetofastrecover;
                                    slowdownWhenBroken = true;

                                    validate = true;
                                    currentSuperArmorValue = originalSuperArmorValue;

                                    slowRecoverSpeed4changshang = slowRecoverSpeed;
                                    slowRecoverSpeed4changxia = _info.slowShiedRecoverSpeedOff * originalSuperArmorValue * 0.0001f;
                                }
                            }
                            break;
                        case FightType.BOSS:
                            // Only roles of BOSS type get a shield here. Other Camp02 roles in a
                            // BOSS fight stay unshielded.
                            if (thisRole.GetRoleType() == RoleType.BOSS)
                            {
                                // The row is chosen by matching the role's level to bossLevel. A
                                // missing row or a non-positive batizhi only logs an error and
                                // leaves the shield unconfigured.
                                TimbigbossBossattribute4Proto _boss = TimbigbossBossattribute4ProtoArrayCsvHelper.GetBy(_table => thisRole.GetRoleLevel() == _table.bossLevel);
                                if (_boss != null)
                                {
                                    if (0 < _boss.batizhi)
                                    {
                                        originalSuperArmorValue = this.thisRole.hpValue.maxValue * _boss.batizhi * 0.0001f;
                                        cdTime = _boss.timeToQuick;
                                        float slowestRecoverSpeed = _boss.slowShiedRecoverSpeed;
                                        float fastestRecoverSpeed = _boss.fastShiedRecoverSpeed;
                                        slowRecoverSpeed = slowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                        fastRecoverSpeed = fastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                        time4RecBroken = _boss.timetofastrecover;
                                        slowdownWhenBroken = true;

                                        validate = true;
                                        currentSuperArmorValue = originalSuperArmorValue;
                                    }
                                    else
                                    {
                                		if( BLDebug.isLogErrorEnabled ){
											BLDebug.LogError(thisRole.name + "在TimbigbossBossattribute中的配置的护盾值小于等于0|level="+ thisRole.GetRoleLevel());
										}
                                    }
                                }
                                else
                                {
                            		if( BLDebug.isLogErrorEnabled ){
										BLDebug.LogError(thisRole.name + "在TimbigbossBossattribute中找不到等级为"+ thisRole.GetRoleLevel() +"的护盾信息");
									}
                                }
                            }
                            break;
                        case FightType.TRIAL:
                            if (thisRole.GetRoleType() == RoleType.BOSS)
                            {
                                // The row is looked up by the shieldId passed to the constructor,
                                // not by the role's model id.
                                TlimittestBossattribute4Proto _boss = TlimittestBossattribute4ProtoArrayCsvHelper.GetById(shieldId);
                                if (_boss != null)
                                {
                                    originalSuperArmorValue = this.thisRole.hpValue.maxValue * _boss.batizhi * 0.0001f;
                                    cdTime = _boss.timeToQuick;
                                    float slowestRecoverSpeed = _boss.slowShiedRecoverSpeed;
                                    float fastestRecoverSpeed = _boss.fastShiedRecoverSpeed;
                                    slowRecoverSpeed = slowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    fastRecoverSpeed = fastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    time4RecBroken = _boss.timetofastrecover;
                                    currentSuperArmorValue = originalSuperArmorValue;

                                    slowdownWhenBroken = true;

                                    validate = true;
                                }
                            }
                            break;
                        case FightType.DESTROYREBEL:
                            // The row is matched on monsterId == shieldId and applies to any role
                            // type. The row's leadShieldValue sets the size, and the global hero
                            // keys set the timing and rates.
                            TdestroyrebelRebelforceslevel4Proto _destroyrebelInfo = TdestroyrebelRebelforceslevel4ProtoArrayCsvHelper.GetBy(item => item.monsterId == shieldId);
                            if (_destroyrebelInfo != null && 0 < _destroyrebelInfo.leadShieldValue)
                            {
                                originalSuperArmorValue = role.hpValue.maxValue * _destroyrebelInfo.leadShieldValue * 0.0001f;
                                cdTime = ConfigUtils.GetGlobalValue("TimeToRecover4Hero");
                                float battleFieldShieldSlowestRecoverSpeed = ConfigUtils.GetGlobalValue("SlowShiedRecoverSpeed4Hero");
                                float battleFieldShieldFastestRecoverSpeed = ConfigUtils.GetGlobalValue("FastShiedRecoverSpeed4Hero");
                                slowRecoverSpeed = battleFieldShieldSlowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                fastRecoverSpeed = battleFieldShieldFastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                time4RecBroken = ConfigUtils.GetGlobalValue("timeToFastRecover4Hero");
                                currentSuperArmorValue = originalSuperArmorValue;

                                slowdownWhenBroken = false;

                                validate = true;
                            }
                            break;
                        case FightType.PVE:
                        case FightType.GUARDBASE:
                        case FightType.TEAM:
                            if (thisRole.GetRoleType() == RoleType.BOSS)
                            {
                                // The NPC row is looked up by model id. The CROSS_SERVER_WAR_BOSS
                                // case below uses the same table keyed by GetBossId instead.
                                TblfightNpcinfo4Proto _npc = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(thisRole.GetModelId());
                                if (0 < _npc.batizhi)
                                {
                                    originalSuperArmorValue = this.thisRole.hpValue.maxValue * _npc.batizhi * 0.0001f;
                                    cdTime = _npc.timetorecover;
                                    float slowestRecoverSpeed = _npc.slowshiedrecoverspeed;
                                    float fastestRecoverSpeed = _npc.fastshiedrecoverspeed;
                                    slowRecoverSpeed = slowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    fastRecoverSpeed = fastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    time4RecBroken = _npc.timetofastrecover;
                                    currentSuperArmorValue = originalSuperArmorValue;

                                    slowdownWhenBroken = true;

                                    validate = true;
                                }
                            }
                            break;
                        case FightType.CROSS_SERVER_WAR_BOSS:
                            if (thisRole.GetRoleType() == RoleType.BOSS)
                            {
                                TblfightNpcinfo4Proto _npc = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(thisRole.GetBossId());
                                if (0 < _npc.batizhi)
                                {
                                    originalSuperArmorValue = this.thisRole.hpValue.maxValue * _npc.batizhi * 0.0001f;
                                    cdTime = _npc.timetorecover;
                                    float slowestRecoverSpeed = _npc.slowshiedrecoverspeed;
                                    float fastestRecoverSpeed = _npc.fastshiedrecoverspeed;
                                    slowRecoverSpeed = slowestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    fastRecoverSpeed = fastestRecoverSpeed * originalSuperArmorValue * 0.0001f;
                                    time4RecBroken = _npc.timetofastrecover;
                                    currentSuperArmorValue = originalSuperArmorValue;

                                    slowdownWhenBroken = true;

                                    validate = true;
                                }
                            }
                            break;
                    }
                    break;
                case RoleCollectionType.Static:
                    // Static roles are explicitly left without a shield.
                    validate = false;
                    break;
            }

            // The SUPER_ARMOR trigger fires at construction only when a positive shield was sized.
            // Later it fires again only on refill or on slow recovery from 0.
            if (0f < originalSuperArmorValue)
            {
                BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(thisRole, (int)TeshubuffTriggerType.SUPER_ARMOR);
            }
        }

        /// <summary>
        /// Every write of the current value goes through this setter, which keeps normalizedValue
        /// in step. For example, 750 out of 3000 gives 0.25.
        /// </summary>
        private float currentSuperArmorValue
        {
            get
            {
                return _currentSuperArmorValue;
            }
            set
            {
                _currentSuperArmorValue = value;
                normalizedValue = _currentSuperArmorValue / originalSuperArmorValue;
            }
        }

        /// <summary>
        /// Returns false both while the shield sits at 0 waiting out cdTime and while it is locked
        /// and refilling, even though the value is rising during the refill.
        /// </summary>
        public bool IsActive()
        {
            return 0f < currentSuperArmorValue && !locked;
        }

        /// <summary>
        /// Runs these steps in order: apply the ranking-season rate swap, clear brokenFrame, apply
        /// slow regeneration, run the locked refill, then apply the no-fast-rate buff restore. Slow
        /// regeneration is skipped while locked, so the two recovery paths never add in the same
        /// tick.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("Shield.OnUpdate");
            // The fight type is re-read every tick, so the rate swap follows the role's current
            // fightable state.
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON)
            {
                if (thisRole.stateMachine.IsFightable())
                {
                    slowRecoverSpeed = slowRecoverSpeed4changshang;
                }
                else
                {
                    slowRecoverSpeed = slowRecoverSpeed4changxia;
                }
            }
            // Cleared before anything else so that brokenFrame reflects only a break since the
            // previous tick.
            brokenFrame = false;
            // With a positive fast rate, a shield at 0 is excluded here and must wait for the
            // locked refill. With a fast rate at or below 0, a shield at 0 also regenerates
            // slowly. That is its only way back, because the locked branch then unlocks without
            // refilling.
            if (0f < fastRecoverSpeed ? 0f < currentSuperArmorValue : 0f <= currentSuperArmorValue)
            {
                // lastWeakenTime starts at -233, so no slow regeneration happens before the first
                // WeakenShield or Hit. With time4RecBroken 3 and the last hit at time 10,
                // regeneration begins once the time passes 13.
                if (0f < lastWeakenTime && time4RecBroken < LogicTime.GetCurrent().time - lastWeakenTime && !locked)
                {
                    float add = slowRecoverSpeed * deltaTime;
                    // Capped at originalSuperArmorValue, so regeneration never overfills.
                    currentSuperArmorValue = Mathf.Min(originalSuperArmorValue, currentSuperArmorValue + add);
                }
            }

            // locked is set only by ReactiveCountdown, which runs cdTime after a break.
            if (locked)
            {
                if (0f < fastRecoverSpeed)
                {
                    float add = fastRecoverSpeed * deltaTime;
                    // Exact equality is reached because Mathf.Min returns originalSuperArmorValue
                    // itself once the sum passes it. The unlock and buff therefore come on the
                    // tick after the shield fills. For example, going from 0 at a rate of 600 with
                    // 0.5 ticks adds 300 per tick against 3000, filling on tick 10 and unlocking
                    // on tick 11.
                    if (currentSuperArmorValue != originalSuperArmorValue)
                    {
                        currentSuperArmorValue = Mathf.Min(originalSuperArmorValue, currentSuperArmorValue + add);
                    }
                    else
                    {
                        // The SUPER_ARMOR trigger fires again here because WeakenShield called
                        // YichuTeshuBuffByTrigger for it when the shield broke.
                        BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(thisRole, (int)TeshubuffTriggerType.SUPER_ARMOR);
                        locked = false;
                    }
                }
                else
                {
                    // With no positive fast rate, the lock is released at once and the value is
                    // left unchanged. Recovery from 0 is then left to slow regeneration.
                    locked = false;
                }
            }
            // In the mode with no fast rate, this restores the SUPER_ARMOR trigger once slow
            // regeneration lifts the shield above 0, provided the role is not already super armor.
            if (fastRecoverSpeed <= 0f && 0f < currentSuperArmorValue && !thisRole.IsSuperArmor())
            {
                BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(thisRole, (int)TeshubuffTriggerType.SUPER_ARMOR);
            }
            ProfileSample.EndSample();
        }

        /// <summary>
        /// 重置护盾CD时间
        /// </summary>
        /// <param name="activeCDTime"></param>
        public void ResetActiveCDTime(float activeCDTime)
        {
            // Affects only breaks that happen later. A break already scheduled its
            // ReactiveCountdown with the cdTime value it had at that moment.
            cdTime = activeCDTime;
        }

        /// <summary>
        /// 削弱护盾
        /// </summary>
        /// <param name="weakenValue"></param>
        public void WeakenShield(Role sender, float weakenValue)
        {
            // Ignored entirely while locked, so a refill cannot be interrupted and lastWeakenTime
            // is not stamped during it.
            if (!locked)
            {
                // Stamped even when the shield is already at 0, which restarts the wait before
                // slow regeneration.
                lastWeakenTime = LogicTime.GetCurrent().time;
                if (0f < currentSuperArmorValue)
                {
                    // Clamped to the range from 0 to originalSuperArmorValue. A shield of 3000
                    // taking 3500 ends at exactly 0 and enters the break path below. A negative
                    // weakenValue raises the value but never above the original.
                    currentSuperArmorValue = Mathf.Clamp(currentSuperArmorValue - weakenValue, 0f, originalSuperArmorValue);
                    if (currentSuperArmorValue <= 0f)
                    {
                        // The break path runs only on the call that takes a positive shield down
                        // to 0. Later calls at 0 skip it because of the check above.
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("破盾了" + thisRole.getRoleIdStr());
                        }
                        if (slowdownWhenBroken)
                        {
                            brokenFrame = true;
                        }

                        // The SUPER_ARMOR trigger is cleared here and is re-fired later by
                        // OnUpdate on refill or on slow recovery.
                        BLSkillBuffRunnerUtil.YichuTeshuBuffByTrigger(thisRole, (int)TeshubuffTriggerType.SUPER_ARMOR);

                        // The LEAD_BROKEN trigger fires only for BOSS roles and only outside PVP
                        // games.
                        if (thisRole.GetRoleType() == RoleType.BOSS && !PkLogicManager.GetInstance().fightClass.IsPvpGame())
                        {
                            BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(thisRole, (int)TeshubuffTriggerType.LEAD_BROKEN);
                        }

                        // The Zhongshouji reaction is started only when the role reports
                        // IsShoujiable, and it is credited to sender.
                        if (thisRole.IsShoujiable())
                        {
                            Shoujibiaoxian _shoujibiaoxian = thisRole.GetShoujibiaoxian();
                            _shoujibiaoxian.SkilledBy(sender, Shoujibiaoxianleixing.Zhongshouji, false);
                        }

                        // The view event is delayed by the zhongshouji clip length times
                        // shield_broken_delay_show_percent. A 1.2 clip at 0.5 gives 0.6. After
                        // that delay the event is sent and, if slowdownWhenBroken is set, the
                        // logic time speed is changed. A second delayed call then runs
                        // ReactiveCountdown after cdTime to start the locked refill.
                        float _clipLength = thisRole.logicAnimator.GetClipLengthBy(ShouJiAnimationClipName.zhongshouji);
                        LogicTime.GetCurrent().DelayRunByTime(_clipLength * ConfigData.GetInstance().shieldSet.shield_broken_delay_show_percent, () =>
                        {
                            ShieldViewEvent _event = ShieldViewEvent.NewEvent();
                            _event.role = thisRole;
                            PKViewEventManager.Send(_event);
                            if (slowdownWhenBroken)
                            {
                                LogicTime.GetCurrent().ChangeTimeSpeed(ConfigData.GetInstance().shieldSet.shield_broken_scale_time, ConfigData.GetInstance().shieldSet.shield_broken_delay_show_percent);
                            }
                        });
                        //cdTime秒后进入充能时间
                        LogicTime.GetCurrent().DelayRunByTime(cdTime, ReactiveCountdown);
                    }
                }
            }
        }

        /// <summary>
        /// Stamps lastWeakenTime without reducing the shield, so hits that deal no shield damage
        /// still postpone slow regeneration. It has no locked check, unlike WeakenShield.
        /// </summary>
        public void Hit()
        {
            lastWeakenTime = LogicTime.GetCurrent().time;
        }

        /// <summary>
        /// Scheduled by WeakenShield to run cdTime after a break. Setting locked hands recovery to
        /// OnUpdate's fast refill and makes IsActive return false until that refill completes.
        /// </summary>
        void ReactiveCountdown()
        {
            locked = true;
        }
    }
}
