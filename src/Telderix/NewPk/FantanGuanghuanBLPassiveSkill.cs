/*
 * Reflects damage, by chance, as a team aura. On activation the skill registers itself with the
 * monster-type roles of the holder's team. Fantan is then called with a sender, a receiver and a
 * DamagedResult. It rolls the chance, skips a dead receiver and any sender that is not General or
 * BOSS, and scales the incoming damage by the configured percentage. It then settles the scaled
 * damage as a full hit: floating text, shield wear, HP loss, statistics, passive hooks, lifesteal,
 * kill bookkeeping and MP conversion. The DamagedResult passed in is changed in place and keeps
 * the reflected values afterwards.
 */
using System;
using net.telderix.utils;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.NewPk
{
	///<summary>
	/// 反弹光环被动技能
	///</summary>
	public class FantanGuanghuanBLPassiveSkill : BLPassiveSkill
	{
		private float _percent;

		private long _gailv;
        
		public FantanGuanghuanBLPassiveSkill()
		: base()
		{
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_FANTAN_GUANGHUAN;
		}

		public override void OnSubInit()
		{
			// The percentage is given in ten-thousandths: a parameter of 2500 becomes 0.25f.
			this._percent = (long)skillTrigger.GetParameters(0)[0]*0.0001f;
			this._gailv = (long)skillTrigger.GetParameters(1)[0];
		}

		public override void OnSubOnActived()
		{
			var teamCollection = this.holder.roleCollection;
			for (int i =0; i < teamCollection.GetRoleCount(); ++i) {
				Role r = teamCollection.GetRoleByIndex(i);
				if (r.GetRoleType() == RoleType.BigMonster || r.GetRoleType() == RoleType.Monster || r.GetRoleType() == RoleType.SmallBoss || r.GetRoleType() == RoleType.General || r.GetRoleType() == RoleType.BOSS ) {
					r.AddPassiveSkillList4Guanghuan(this);
				}
			}
		}

		public void Fantan(Role sender, Role receiver, DamagedResult dr)
		{
			// The roll comes before the death and type checks, so it is drawn even when the
			// reflect is then dropped.
			if (!RandomUtils.IsHitRand(this._gailv, RandomKey.Damage)) {
				return;
			}

			// 受击者被杀死了，所以不再进行伤害结算了
			if (receiver.stateMachine.IsDead()) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError(receiver.getRoleIdStr() + "|已经死了不需要进行伤害结算了");
				}
				return;
			}
			//反弹光环，只反弹精英小怪和boss
			if(sender.GetRoleType() != RoleType.General && sender.GetRoleType() != RoleType.BOSS){
				return;
			}
			sender.statisticsFightData.damagedMeters.damageTimeRecord = LogicTime.GetCurrent().time;
			receiver.statisticsFightData.damagedMeters.damagedTimeRecord = LogicTime.GetCurrent().time;

			// The DamagedResult is overwritten in place. damagedValue is read on the next line
			// before it is replaced, so this order must stay.
			dr.sender = sender;
			dr.recevier = receiver;
			float damagedValueOrig = dr.damagedValue*_percent;
			// For example, an incoming 800 at 0.25 sends 200 into DoPassiveLogic as a Fantan
			// source. The float result is cast to long, which truncates toward zero.
			var damagereturn = LogicDamage.DoPassiveLogic(sender, receiver, null, null, damagedValueOrig, BLDamageSource.Fantan);

			dr.damagedValue = (long)damagereturn;
			if (dr.damagedValue > 0) {
				//产生飘血
				var view = PiaoziViewEvent.NewEvent(sender, receiver, dr.damageType, dr.damagedValue, LogicDamage.GetBloodType(dr), 0);
				PKViewEventManager.Send<PiaoziViewEvent>(view);

				//减弱护盾
				var shield = receiver.GetShield();
				if (shield != null) {
					// The shield is worn by this skill's pobatizhi times the final reflected
					// damage, and only when that damage is positive.
					shield.WeakenShield(sender, this.skill.pobatizhi * dr.damagedValue);
				}
			}

			// PvP时候记录战斗信息
			if (PkSceneManager.InstanceWithNotCreate != null && PkLogicManager.GetInstance().frameSyncInfo != null) {
				if (PkLogicManager.isLog2FileForceEnable) {
					PkLogicManager.Log2FileForce(this.skillTrigger + "的伤害结算结果为：" + dr.ToString());
				}
			} else {/* PvE debug runtime 模式 */
				if (BLDebug.isLogEnabled) {
					BLDebug.Log(this.skillTrigger + "的伤害结算结果为：" + dr.ToString());
				}
			}

			var curHpValue = receiver.hpValue.crtValue;
			// afterHpValue is read back from crtValue rather than computed, so the delta reflects
			// whatever the HP object actually stored.
			receiver.hpValue.crtValue = receiver.hpValue.crtValue - dr.damagedValue;
			var afterHpValue = receiver.hpValue.crtValue;
			var deltaHpValue = afterHpValue - curHpValue;
			//受击者统计数据 - - 伤害值

			receiver.statisticsFightData.hurtedMeters.AddInjuryValues(InjuryType.Skill, dr.damagedValue, 0);

			//受击者血量改变后触发被动技能
			receiver.passiveSkillProxy.OnHpChanaged(receiver.hpValue.GetNormalizedHp(), (float)(afterHpValue - curHpValue) / receiver.hpValue.maxValue);

			// The pugong checks use the type of the skill that owns this passive, not the type of
			// the incoming hit.
			if (this.skill.type == SkillType.Pugong) {
				//我触发普攻伤害时触发
				sender.passiveSkillProxy.OnPugongDamageHappen(receiver, this.skill);
			}

			if (this.skill.type == SkillType.Pugong && dr.isCritDamaged) {
				//我触发普通技能暴击时触发
				sender.passiveSkillProxy.OnPugongBaoji();
			}

			// isCritDamaged comes from the caller's result. DoPassiveLogic is not given dr, so
			// that flag is not recomputed here.
			if (dr.isCritDamaged) {
				//我触发暴击时触发
				sender.passiveSkillProxy.OnBaojiDamageHappen(receiver);
			}

			// Lifesteal goes to the sender, scaled from the absolute HP actually lost, so a hit
			// that changed nothing heals nothing.
			if (deltaHpValue < 0) {
				//吸血
				if (sender.GetDamageProperty().xixueBuffWanfenbi > 0) {
					var val = WanfenbiUtil.MultiplyByWanfenbi(Math.Abs(deltaHpValue), sender.GetDamageProperty().xixueBuffWanfenbi);
					sender.RunZhiliaoEffect(val);
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning(sender.getRoleIdStr() + "本次吸血：" + val);
					}
				}
			}

			if (curHpValue != afterHpValue) {

				// A kill is counted only when HP lands exactly on 0 after changing.
				if (afterHpValue == 0) {
					sender.roleCollection.killEnimyRoleTimeLog.Add(PkLogicManager.GetInstance().logicTime.time);
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError("最新的杀死敌方角色时间序列为：" + sender.roleCollection.GetKillEnimyRoleTimeLogStr());
					}
				
					sender.passiveSkillProxy.OnKillOne(receiver);
				}
			}

			//日常副本测试功能
			if(PkLogicManager.GetInstance().fightClass.GetFightType () != FightType.RANKING_SEASON) {
				LogicUtils.DamageValue2MpValue(receiver, dr.damagedValue);
			}

		}

	}
}
