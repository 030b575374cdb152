/*
 * Shared base for fighting roles: it holds damage properties, model id, element and energy types,
 * skills, the shield and shoujibiaoxian, and builds collision and damage bodies from the model
 * action table. OnDamagedInternal is the hit pipeline. It drops hits involving dead roles, updates
 * hatred and hit times, gets the result from LogicDamage, shows floating text, weakens the shield
 * and subtracts HP. It then records statistics, notifies passive skills, applies lifesteal, logs
 * kills, converts damage to energy and runs reflect passives. IncreaseAttr and the buff pair
 * adjust current and max HP and energy by attribute id.
 */
using System;
using UnityEngine;
using Telderix.Common.Security;
using net.telderix.gecaoshoulie.libprotobuf.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.utils;

namespace Telderix.NewPk.Core
{
    public abstract class PkRole : Role
    {
        /// <summary>
        /// Written only by SetHatredRole; GetHatredRole clears it once the target is no longer
        /// fightable.
        /// </summary>
        private Role _hatredRole;//仇恨目标, 规则中自动切换仇恨目标要情况 伤害自己的对方，
        /// <summary>
        /// Stays 0 for Pet and Fenshen roles, which skip the table lookup in the constructor.
        /// </summary>
        private float bodyHeight = 0;

        protected int _modelId;
        protected DamageProperty damageProperty;
        //受击表现
        protected Shoujibiaoxian shoujibiaoxian;
        protected Shield shield;

        protected ElementType _elementType = ElementType.Fire;
        protected EnergyType _energyType = EnergyType.Energy;

        /// <summary>
        /// 技能（就是拥有技能的意思）
        /// </summary>
        protected SkillManager skillManager = new SkillManager();

        public PkRole(RoleCollection roleCollection, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, name)
        {
            damageProperty = new DamageProperty(this);
            _modelId = modelId;
            logicAnimator.InitClips(this);
            _elementType = elementType;
            _energyType = energyType;
            // GetRoleType is virtual and is called here from the base constructor, so the subclass
            // override answers before the subclass constructor body has run. Pet and Fenshen get
            // no shoujibiaoxian and no body height.
            if (GetRoleType() != RoleType.Pet && GetRoleType() != RoleType.Fenshen)//目前策略暂时不让这两种出现
            {
                shoujibiaoxian = new Shoujibiaoxian(this);
                // The row is matched by model name, and its modelheightForshow becomes the body
                // height.
                var meta = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(item => item.modelName == name);
                this.bodyHeight = meta.modelheightForshow;
            }

            // Runs after bodyHeight is set. gameSet.defualt_body_radius is only used when the
            // model table has no row for this name.
            this.InitCollisionBody(ConfigData.GetInstance().gameSet.defualt_body_radius);
        }

        public override void InitShield(int shieldId = 0)
        {
            // Pets never get a shield, so for them GetShield returns null and GetShieldJsv returns
            // 0.
            if (GetRoleType() != RoleType.Pet)
            {
                this.shield = new Shield(this, shieldId);
            }
        }
        public override ElementType GetElementType() { return _elementType; }
        public override EnergyType GetEnergyType() { return _energyType; }
        public override int GetModelId() { return _modelId; }
        public override DamageProperty GetDamageProperty() { return damageProperty; }

        public override int GetRoleLevel() { return damageProperty.damagePerprotyReadonly.level; }
        public override Shield GetShield() { return shield; }


        /// <summary>
        /// Hits from a Pet leave hatred unchanged; passing null clears it.
        /// </summary>
        public override void SetHatredRole(Role r)
        {
            if (r != null &&
                r.GetRoleType() == RoleType.Pet)
            {
                return;// 宠物的攻击不会引发仇恨。
            }

            _hatredRole = r;
        }
        /// <summary>
        /// Returns the stored target only while its state machine is fightable. Otherwise it
        /// forgets the target and returns null, so callers must handle null.
        /// </summary>
        public override Role GetHatredRole()
        {
            if (_hatredRole != null &&
                _hatredRole.stateMachine.IsFightable())
            {
                return _hatredRole;
            }
            else
            {
                _hatredRole = null;
            }
            return _hatredRole;
        }
        /// <summary>
        /// 获取最终的护盾减伤值（护盾的减伤绩效：此值越大减伤越明显）
        /// </summary>
        /// <returns></returns>
        public override float GetShieldJsv()
        {
            float shieldJianshangvalue = 0;
            if (shield != null && shield.IsActive())
            {
                // PvP fights read PVPhudunjianshanglv and other fights read hudunjianshanglv, both
                // scaled by 0.0001f, so a configured 3000 becomes 0.3. A missing or inactive
                // shield gives 0.
                shieldJianshangvalue = (PkLogicManager.GetInstance().fightClass.IsPvpGame() ? ConfigUtils.GetGlobalValue("PVPhudunjianshanglv") : ConfigUtils.GetGlobalValue("hudunjianshanglv")) * 0.0001f;
            }
            return shieldJianshangvalue;
        }
        public override SkillManager GetSkillManager()
        {
            return skillManager;
        }
        public override Shoujibiaoxian GetShoujibiaoxian()
        {
            return shoujibiaoxian;
        }
        public override float GetBodyHeight()
        {
            return bodyHeight;
        }
        public override bool IsFreedom()
        {
            return true;
        }
        public override bool IsEscaped()
        {
            return false;
        }
        /// <summary>
        /// The shorter scaled side of the movement box gives the radius (half of it), and the
        /// amount by which the longer side exceeds it becomes length2line. The angle is 0 when
        /// width is longer and 90 otherwise, including equal sides. Example: width 4, length 2 and
        /// scale 1 give r 1, length2line 2 and angle 0. The damage box is scaled by
        /// shanghaihefangdaxishu, with factors below 1 raised to 1 so it never shrinks.
        /// </summary>
        public override void InitCollisionBody(float defaultRadius)
        {
            var meta = TmodelActionreqinfo4ProtoArrayCsvHelper.GetById(name);
            if (meta != null)
            {
                Vector2 offset = new Vector2(meta.yidongzhongxinx, meta.yidongzhongxinz);//无需缩放
                float scaledWidth = meta.yidongheWidth * bodyScale;
                float scaledLength = meta.yidongheLength * bodyScale;

                if (scaledLength < scaledWidth)
                {
                    var r = scaledLength * 0.5f;
                    var length2line = scaledWidth - scaledLength;

                    _collisionBody = new CollisionBody(length2line, r, 0, offset);
                    _damageBody = new DamageBody(
                      scaledLength * Mathf.Max(1, meta.shanghaihefangdaxishu),
                      scaledWidth * Mathf.Max(1, meta.shanghaihefangdaxishu),
                      0);
                }
                else
                {
                    var r = scaledWidth * 0.5f;
                    var length2line = scaledLength - scaledWidth;

                    _collisionBody = new CollisionBody(length2line, r, 90, offset);
                    _damageBody = new DamageBody(
                      scaledWidth * Mathf.Max(1, meta.shanghaihefangdaxishu),
                      scaledLength * Mathf.Max(1, meta.shanghaihefangdaxishu),
                      90);
                }
            }
            else
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(name + "没有配置移动盒？？");
                }
                // Without a table row, the body has zero line length and radius defaultRadius *
                // bodyScale, and the damage box is a square of twice that radius on each side.
                _collisionBody = new CollisionBody(0, defaultRadius * bodyScale, 0, Vector2.zero);
                _damageBody = new DamageBody(defaultRadius * bodyScale * 2, defaultRadius * bodyScale * 2, 0);
            }
            // The layer comes from the owning collection's type, so all bodies of one collection
            // share a layer.
            _collisionBody.SetLayer(roleCollection.collectionType);

        }

        protected override void OnDamagedInternal(Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId)
        {
            if (sender != null && sender.stateMachine.IsDead())//if the attacker is dead, give up the settlement.
            {
                return;
            }
            Role receiver = this;//recoder
            if (receiver.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(receiver.getRoleIdStr() + "|已经死了不需要进行伤害结算了");
                }
                return;
            }
            // Hatred is set before damage is calculated, so even a hit that ends up dealing 0
            // retargets the receiver.
            receiver.SetHatredRole(sender);
            //记录伤害受到最后一次时间
            sender.statisticsFightData.damagedMeters.damageTimeRecord = LogicTime.GetCurrent().time;
            receiver.statisticsFightData.damagedMeters.damagedTimeRecord = LogicTime.GetCurrent().time;
            //1、完成基本的数值计算
            DamagedResult damagedResult = LogicDamage.CalculateDamage(sender, receiver, skill, skillTrigger, groupKey, damageSource, buffId);
            // Reported for every calculated result, including zero damage.
            ReportDamageForArmyBoss(sender, receiver, damagedResult, skill);

            //挨打飘字
            if (0 < damagedResult.damagedValue)
            {
                PiaoziViewEvent evt = PiaoziViewEvent.NewEvent(
                    damagedResult.sender,
                                   this,
                    damagedResult.damageType,
                    damagedResult.damagedValue,
                    LogicDamage.GetBloodType(damagedResult),
                    0
                    );
                PKViewEventManager.Send(evt);
                // Only DPS-source hits wear the shield down, by the skill's pobatizhi times the
                // damage dealt.
                if (receiver.GetShield() != null && damageSource == BLDamageSource.DPS)
                {
                    receiver.GetShield().WeakenShield(sender, skill.pobatizhi * damagedResult.damagedValue);
                }
            }
            if (PkSceneManager.InstanceWithNotCreate != null && PkLogicManager.GetInstance().frameSyncInfo != null)
            {
                if (PkLogicManager.isLog2FileForceEnable)
                {
                    PkLogicManager.Log2FileForce(skillTrigger.ToString() + "的伤害结算结果为：" + damagedResult);
                }
            }
            else if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(skillTrigger.ToString() + "的伤害结算结果为：" + damagedResult);
            }
            // deltaHp is read back from hpValue after the subtraction, so it reflects what hpValue
            // actually stored. Lifesteal below uses it rather than damagedValue.
            var oldHpValue = receiver.hpValue.crtValue;
            receiver.hpValue.crtValue -= damagedResult.damagedValue;
            var nowHpValue = receiver.hpValue.crtValue;
            var deltaHp = nowHpValue - oldHpValue;
            // Pugong hits are recorded as Attack, and Jineng and Dazhao hits as Skill; other skill
            // types are not recorded.
            if (skill.type == SkillType.Pugong)
            {
                //统计到伤害统计类型中
                statisticsFightData.hurtedMeters.AddInjuryValues(InjuryType.Attack, damagedResult.damagedValue, 0);
            }
            else if (skill.type == SkillType.Jineng || skill.type == SkillType.Dazhao)
            {
                //统计到伤害统计类型中
                statisticsFightData.hurtedMeters.AddInjuryValues(InjuryType.Skill, damagedResult.damagedValue, 0);
            }
            // Passes the new normalized HP and the change as a fraction of max HP; losing 500 of
            // 10000 gives -0.05.
            receiver.passiveSkillProxy.OnHpChanaged(receiver.hpValue.GetNormalizedHp(), (nowHpValue - oldHpValue) / (float)receiver.hpValue.maxValue);
            //Pugong
            if (skill.type == SkillType.Pugong)
            {
                sender.passiveSkillProxy.OnPugongDamageHappen(receiver, skill);
            }
            if (skill.type == SkillType.Pugong
                && damagedResult.isCritDamaged)
            {
                sender.passiveSkillProxy.OnPugongBaoji();
            }
            //暴击
            if (damagedResult.isCritDamaged)
            {
                sender.passiveSkillProxy.OnBaojiDamageHappen(receiver);
            }
            //吸血
            if (deltaHp < 0 && sender.GetDamageProperty().xixueBuffWanfenbi > 0)
            {
                // Uses the absolute HP actually lost, so a hit that did not lower HP heals
                // nothing.
                var xixueValue = WanfenbiUtil.MultiplyByWanfenbi(Math.Abs(deltaHp), sender.GetDamageProperty().xixueBuffWanfenbi);
                sender.RunZhiliaoEffect(xixueValue);
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(sender.getRoleIdStr() + "本次吸血：" + xixueValue);
                }
            }

            //杀死敌方角色
            if (oldHpValue != nowHpValue && nowHpValue == 0)
            {
                //用于异常判定
                sender.roleCollection.killEnimyRoleTimeLog.Add(PkLogicManager.GetInstance().logicTime.time);
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("最新的杀死敌方角色时间序列为：" + sender.roleCollection.GetKillEnimyRoleTimeLogStr());
                }
                // A kill counts only when this hit changed HP and left it at exactly 0. A hit on a
                // role already at 0 does not log a kill or call OnKillOne again.
                sender.passiveSkillProxy.OnKillOne(receiver);
            }
            //怒气值回收
            if (PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.RANKING_SEASON)//策略去除怒气值表现与逻辑
            {
                LogicUtils.DamageValue2MpValue(receiver, damagedResult.damagedValue);//算的伤害和 实际灌输血量 会存在差异
            }
            //反弹 之伤
            var fbsh = receiver.GetFantanShanghaiBLPassiveSkill();
            // Both reflect passives, if present, get the same damagedResult; the damage reflect
            // runs before the aura reflect.
            if (fbsh != null)
            {
                fbsh.Fantan(receiver, sender, damagedResult);
            }
            //反弹 光环之 所有目标
            var fbgh = receiver.GetFantanGuanghuanBLPassiveSkill();
            if (fbgh != null)
            {
                fbgh.Fantan(receiver, sender, damagedResult);
            }
        }

        /// <summary>
        /// Walks the four parallel arrays by index, so each must be at least as long as attrIds. Id
        /// 12 changes current HP and id 14 current energy; other ids are ignored. With a zero max
        /// value, CalcAttrValueByJiacheng gives a replacement value. Otherwise,
        /// CalcAttrValueChazhiByJiacheng gives a difference that is added. In both cases a decrease
        /// is skipped while IsSuperArmor is true.
        /// </summary>
        public void IncreaseAttr(SecurityLong[] attrIds, SecurityLong[] attrValues, SecurityLong[] attrWanfenbis, SecurityLong[] attrMaxValues)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("TRYRUN|" + getRoleIdStr() + "|IncreaseAttr|"
                    + StringUtil.ToString(attrIds) + "|" + StringUtil.ToString(attrValues) + "|" + StringUtil.ToString(attrWanfenbis) + "|" + StringUtil.ToString(attrMaxValues)
                    );
            }
            for (int i = 0; i < attrIds.Length; i++)
            {
                int attribute = (int)(long)attrIds[i];
                switch (attribute)
                {
                    case 12:
                        if ((long)attrMaxValues[i] == 0)
                        {
                            var nextValue = DamageProperty.CalcAttrValueByJiacheng(this.hpValue.crtValue, (long)attrValues[i], (long)attrWanfenbis[i]);
                            // This break leaves only the switch, so the loop goes on with the next
                            // attribute.
                            if (nextValue < this.hpValue.crtValue && this.IsSuperArmor())
                            {
                                break;
                            }
                            this.hpValue.crtValue = nextValue;
                        }
                        else
                        {
                            var nextValue = DamageProperty.CalcAttrValueChazhiByJiacheng(this.hpValue.crtValue, (long)attrValues[i], (long)attrWanfenbis[i], (long)attrMaxValues[i]);
                            if (nextValue < 0 && this.IsSuperArmor())
                            {
                                break;
                            }
                            this.hpValue.crtValue = this.hpValue.crtValue + nextValue;
                        }
                        break;
                    case 14:
                        if ((long)attrMaxValues[i] == 0)
                        {
                            var nextValue = DamageProperty.CalcAttrValueByJiacheng(this.GetMPValue().crtValue, (long)attrValues[i], (long)attrWanfenbis[i]);
                            if (nextValue < this.GetMPValue().crtValue && this.IsSuperArmor())
                            {
                                break;
                            }
                            this.GetMPValue().crtValue = nextValue;
                        }
                        else
                        {
                            var nextValue = DamageProperty.CalcAttrValueChazhiByJiacheng(this.GetMPValue().crtValue, (long)attrValues[i], (long)attrWanfenbis[i], (long)attrMaxValues[i]);
                            if (nextValue < 0 && this.IsSuperArmor())
                            {
                                break;
                            }
                            this.GetMPValue().crtValue = this.GetMPValue().crtValue + nextValue;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Applies the buff to damageProperty first. Then, for id 11 (max HP) and id 13 (max
        /// energy), it expresses the new max as a ratio of the old one in units of 1/10000 and
        /// stores it on the buffRunner. Example: a max HP of 10000 turned into 12000 gives 12000 *
        /// 10000 / 10000 = 12000. The stored ratio is what DecreaseAttrBuff passes back, so removal
        /// does not recompute it from the changed max.
        /// </summary>
        public void IncreaseAttrBuff(ChgAtbBLSkillBuffRunner buffRunner)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("TRYRUN|" + getRoleIdStr() + "|IncreaseAttrBuff|" + buffRunner);
            }
            damageProperty.IncreaseAttrBuff(buffRunner.attrIds, buffRunner.attrValues, buffRunner.attrWanfenbis);
            for (int i = 0; i < buffRunner.attrIds.Length; i++)
            {
                int attribute = (int)(long)buffRunner.attrIds[i];
                switch (attribute)
                {
                    case 11:
                        var maxHpWanfenbi = (DamageProperty.CalcAttrValueByJiacheng(this.hpValue.maxValue, (long)buffRunner.attrValues[i], (long)buffRunner.attrWanfenbis[i]) * 10000 / this.hpValue.maxValue);
                        buffRunner.maxHpWanfenbi = maxHpWanfenbi;
                        this.hpValue.IncreaseMaxByBuff(maxHpWanfenbi);
                        break;
                    case 13:
                        var maxMpWanfenbi = (DamageProperty.CalcAttrValueByJiacheng(this.GetMPValue().maxValue, (long)buffRunner.attrValues[i], (long)buffRunner.attrWanfenbis[i]) * 10000 / this.GetMPValue().maxValue);
                        buffRunner.maxMpWanfenbi = maxMpWanfenbi;
                        this.GetMPValue().IncreaseMaxByBuff(maxMpWanfenbi);
                        break;
                }
            }
        }

        /// <summary>
        /// Relies on maxHpWanfenbi and maxMpWanfenbi that IncreaseAttrBuff stored on the same
        /// buffRunner, so it must follow that call.
        /// </summary>
        public void DecreaseAttrBuff(ChgAtbBLSkillBuffRunner buffRunner)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("TRYRUN|" + getRoleIdStr() + "|DecreaseAttrBuff|" + buffRunner);
            }
            damageProperty.DecreaseAttrBuff(buffRunner.attrIds, buffRunner.attrValues, buffRunner.attrWanfenbis);
            for (int i = 0; i < buffRunner.attrIds.Length; i++)
            {
                int attribute = (int)(long)buffRunner.attrIds[i];
                switch (attribute)
                {
                    case 11:
                        this.hpValue.DecreaseMaxByBuff(buffRunner.maxHpWanfenbi);
                        break;
                    case 13:
                        this.GetMPValue().DecreaseMaxByBuff(buffRunner.maxMpWanfenbi);
                        break;
                }
            }
        }
        /// <summary>
        /// Returns true at the first fightable role within radius (inclusive) in any actived
        /// collection that is an enemy of this role's collection. It returns false otherwise,
        /// including when there are no collections.
        /// </summary>
        protected bool EnemyDetect(float radius)
        {
            var total = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (var i = 0; i < total; i++)
            {
                var collection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (collection.stateMachine.IsActived()
                    && collection.IsMyEnemy(this.roleCollection)
                    )
                {
                    var count = collection.GetRoleCount();
                    for (var j = 0; j < count; j++)
                    {
                        var role = collection.GetRoleByIndex(j);
                        if (role.stateMachine.IsFightable())
                        {
                            var dis = Vector3.Distance(role.GetPosition(), this.GetPosition());
                            if (dis <= radius)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
