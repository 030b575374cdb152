/*
 * Passive that, while its holder's normalized HP is below a threshold, repeatedly damages nearby
 * enemy monsters and can apply a follow-up skill trigger to each. OnSubInit reads the threshold,
 * tick interval, follow-up id and radius. OnSubUpdate tracks entry into and exit from the low-HP
 * state, updating the holder's aura list and sending show or hide view events on each change.
 * While in that state it calls DoDamage every interval. DoDamage walks every role collection,
 * filters to fightable, non-invincible enemy monster-type roles within radius, subtracts computed
 * damage from their HP and records the follow-up trigger's sequence on each role it succeeded on.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    public class ShengranZhinuBLPassiveSkill : BLPassiveSkill
    {
        /// <summary>
        /// HP ratio threshold, compared against GetNormalizedHp; it is scaled by 0.0001 from
        /// parameter 4.
        /// </summary>
        private float hpLine;
        private float interval;
        /// <summary>
        /// Distance limit for targets, taken from parameter 7 without scaling.
        /// </summary>
        private float radius;
        private int buffId;
        /// <summary>
        /// Follow-up trigger applied to each damaged target; it stays null when parameter 6 is not
        /// positive.
        /// </summary>
        private Core.SkillTrigger byffSkillTrigger;
        /// <summary>
        /// Time accumulated since the last damage tick.
        /// </summary>
        private float timer;
        /// <summary>
        /// True while the holder is below hpLine; it makes the show and hide events fire only on
        /// transitions.
        /// </summary>
        private bool shengran;

        public ShengranZhinuBLPassiveSkill()
        {
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_HUILAN_SHENGRAN_ZHINU;
        }

        public override void OnSubInit()
        {
            // Parameters 4 to 7 hold the threshold, interval, follow-up id and radius; for
            // example, a parameter of 3000 gives an hpLine of 0.3.
            this.hpLine = ((long)skillTrigger.GetParameters(4)[0]) * 0.0001f;
            this.interval = ((long)skillTrigger.GetParameters(5)[0]) * 0.0001f;
            this.buffId = (int)(long)skillTrigger.GetParameters(6)[0];
            if (0 < buffId)
            {
                // The follow-up trigger is always built at level 1, not at the skill's level.
                byffSkillTrigger = new Core.SkillTrigger(holder, buffId, 1);
            }
            this.radius = (long)skillTrigger.GetParameters(7)[0];
            // Starting timer at interval makes DoDamage run on the first update that finds HP
            // below the line.
            this.timer = interval;
            this.shengran = false;
        }

        protected override void OnSubUpdate(float deltaTime)
        {
            var life = holder.hpValue.GetNormalizedHp();
            if (life < this.hpLine)
            {
                if (!shengran)
                {
                    shengran = true;
                    // Entering the state registers this passive in the holder's aura list, shows
                    // the effect and refreshes the buff display.
                    holder.AddPassiveSkillList4Guanghuan(this);
                    {
                        var eve = ShengranZhinuViewEvent.NewEvent();
                        eve.type = ShengranZhinuViewEventType.Show;
                        eve.role = this.holder;
                        PKViewEventManager.Send(eve);
                        PKViewEventManager.Send(RoleBuffChangedEvent.NewEvent(this._holder));
                    }
                }
                // The tick test runs before deltaTime is added. With an interval of 1 and steps of
                // 0.4, ticks fire on the first update (timer 1) and again on the fourth (timer
                // 1.2).
                if (this.timer >= this.interval)
                {
                    this.timer = 0;
                    this.DoDamage();
                }
                this.timer += deltaTime;
            }
            else
            {
                if (shengran)
                {
                    shengran = false;
                    holder.RemovePassiveSkillList4Guanghuan(this);
                    {
                        var eve = ShengranZhinuViewEvent.NewEvent();
                        eve.type = ShengranZhinuViewEventType.Hide;
                        eve.role = holder;
                        PKViewEventManager.Send(eve);
                        PKViewEventManager.Send(RoleBuffChangedEvent.NewEvent(this._holder));
                    }
                }
                // Holding timer at interval while above the line means the next drop below it
                // damages at once.
                this.timer = this.interval;
            }
        }


        /// <summary>
        /// 执行伤害
        /// </summary>
        private void DoDamage()
        {
            // A holder that cannot fight deals no damage and takes no new sequence number.
            if (!holder.stateMachine.IsFightable())
            {
                return;
            }
            if (this.byffSkillTrigger != null)
            {
                // One sequence number per tick is shared by every target in that tick, and
                // receivedSkillSeqList uses it to keep the follow-up from applying twice to one
                // role.
                this.byffSkillTrigger.skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
            }
            int rolesnum = Core.PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < rolesnum; i++)
            {
                var roles = Core.PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                // Only active collections that are enemies of the holder's collection are scanned.
                if (roles.stateMachine.IsActived()
                    && roles.IsMyEnemy(holder.roleCollection))
                {
                    var rolenum = roles.GetRoleCount();
                    for (int j = 0; j < rolenum; j++)
                    {
                        var role = roles.GetRoleByIndex(j);
                        if (role.stateMachine.IsFightable() && !role.IsInvincibility())
                        {
                            // Only these five role types can be hit; all other role types are
                            // skipped.
                            if (role.GetRoleType() == Core.RoleType.BigMonster
                                || role.GetRoleType() == Core.RoleType.BOSS
                                || role.GetRoleType() == Core.RoleType.Master
                                || role.GetRoleType() == Core.RoleType.Monster
                                || role.GetRoleType() == Core.RoleType.SmallBoss)
                            {
                                var dexiang = role.GetPosition() - holder.GetPosition();
                                var dist = dexiang.magnitude;
                                // The distance test includes the radius itself.
                                if (dist <= this.radius)
                                {
                                    Core.Role tempHolder = holder;
                                    Core.Role tempRole = role;
                                    tempHolder.statisticsFightData.damagedMeters.damageTimeRecord = Core.LogicTime.GetCurrent().time;
                                    tempRole.statisticsFightData.damagedMeters.damagedTimeRecord = Core.LogicTime.GetCurrent().time;
                                    // Damage is computed with this passive's own skillTrigger, a
                                    // multiplier of 1 and the Shengran source, tagged with buffId.
                                    var damageResult = Core.LogicDamage.CalculateDamage(tempHolder, tempRole, null, skillTrigger, 1, Core.BLDamageSource.Shengran, buffId);
                                    // The damage number and shield weakening happen only for
                                    // positive damage; for example, pobatizhi 0.5 and 200 damage
                                    // weaken the shield by 100.
                                    if (damageResult.damagedValue > 0)
                                    {
                                        var piaoziEve = PiaoziViewEvent.NewEvent(damageResult.sender, tempRole, damageResult.damageType, damageResult.damagedValue, Core.LogicDamage.GetBloodType(damageResult));
                                        PKViewEventManager.Send(piaoziEve);
                                        Core.Shield shield = tempRole.GetShield();
                                        if (shield != null && this.skill != null && 0 < skill.pobatizhi)
                                        {
                                            shield.WeakenShield(tempHolder, skill.pobatizhi * damageResult.damagedValue);
                                        }
                                    }
                                    // HP and injury statistics are updated with the result even
                                    // when it is not positive.
                                    tempRole.hpValue.crtValue -= damageResult.damagedValue;
                                    tempRole.statisticsFightData.hurtedMeters.AddInjuryValues(Core.InjuryType.Skill, damageResult.damagedValue);
                                    // The follow-up runs at most once per target for a given
                                    // sequence.
                                    if (byffSkillTrigger != null && !tempRole.receivedSkillSeqList.Contains(byffSkillTrigger.skillSeq))
                                    {
                                        bool flag = false;
                                        // effectType 1 does nothing here, so flag stays false and
                                        // the sequence is not recorded. Types 2 to 5 drive an
                                        // attribute change, a buff add, a buff removal or a heal.
                                        switch (byffSkillTrigger.effectType)
                                        {
                                            case 1:
                                                //伤害
                                                break;
                                            case 2:
                                                //驱动属性改变
                                                flag = tempRole.DrivingSkillShuxingShunshiXiuzheng(byffSkillTrigger, tempHolder);
                                                break;
                                            case 3:
                                                //驱动增加Buff
                                                flag = tempRole.DrivingSkillTianjiaBuff(byffSkillTrigger.skillSeq, byffSkillTrigger, tempHolder, this.skill);
                                                break;
                                            case 4:
                                                //驱动删除Buff
                                                flag = tempRole.DrivingSkillShanchuBuff(byffSkillTrigger, tempHolder);
                                                break;
                                            case 5:
                                                //驱动治疗
                                                flag = tempRole.DrivingSkillZhiliao(byffSkillTrigger, tempHolder);
                                                break;
                                            default:
                                                if (BLDebug.isLogErrorEnabled)
                                                {
                                                    BLDebug.LogError("不应该走到这里，肯定有参数填错了| skillTrigger.jinengxiaoguo=" + byffSkillTrigger.effectType);
                                                }
                                                break;
                                        }
                                        // The sequence is recorded only when the driving call
                                        // reports success, so a failed attempt can be retried with
                                        // the same sequence.
                                        if (flag)
                                        {
                                            tempRole.receivedSkillSeqList.Add(byffSkillTrigger.skillSeq);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
