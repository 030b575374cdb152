/*
 * Reflects a share of damage back, by chance, for the holder alone. OnSubOnActived is empty, so no
 * other role is given this skill. When Fantan is called it needs a live receiver and a General or
 * BOSS sender. It rebuilds the damage as a percentage of the caller's DamagedResult, passed
 * through DoPassiveLogic with the Fantan source. It then applies that damage with the same
 * follow-up chain as a normal hit, and it rewrites the caller's result object as it goes.
 */
using System;
using net.telderix.utils;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;
using net.telderix.common.util;

namespace Telderix.NewPk
{
	///<summary>
	/// 反弹伤害被动技能
	///</summary>
	public class FantanShanghaiBLPassiveSkill : BLPassiveSkill
	{
		private float _percent;

		private long _gailv;
        
		public FantanShanghaiBLPassiveSkill()
		: base()
		{
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_FANTAN_SHANGHAI;
		}

		public override void OnSubInit()
		{
			// The parameter is a ratio in ten-thousandths, so 5000 reflects half, as 0.5f.
			this._percent = (long)skillTrigger.GetParameters(0)[0]*0.0001f;
			this._gailv = (long)skillTrigger.GetParameters(1)[0];
		}

		public override void OnSubOnActived()
		{
		}

		public void Fantan(Role sender, Role receiver, DamagedResult dr)
		{
			// The chance roll comes first and uses the Damage random key, before any check on the
			// roles.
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
			// Only General and BOSS senders are reflected; every other role type returns before
			// any state changes.
			if(sender.GetRoleType() != RoleType.General && sender.GetRoleType() != RoleType.BOSS){
				return;
			}

			sender.statisticsFightData.damagedMeters.damageTimeRecord = LogicTime.GetCurrent().time;
			receiver.statisticsFightData.damagedMeters.damagedTimeRecord = LogicTime.GetCurrent().time;

			dr.sender = sender;
			dr.recevier = receiver;
			float damagedValueOrig = dr.damagedValue*_percent;
			var damagereturn = LogicDamage.DoPassiveLogic(sender, receiver, null, null, damagedValueOrig, BLDamageSource.Fantan);

			// The cast to long drops the fraction of the float result, so 199.9 becomes 199.
			dr.damagedValue = (long)damagereturn;
			// Zero or negative results show no floating text and wear no shield, but they still go
			// through the HP and hook steps below.
			if (dr.damagedValue > 0) {
				//产生飘血
				var view = PiaoziViewEvent.NewEvent(sender, receiver, dr.damageType, dr.damagedValue, LogicDamage.GetBloodType(dr), 0);
				PKViewEventManager.Send<PiaoziViewEvent>(view);

				//减弱护盾
				var shield = receiver.GetShield();
				if (shield != null) {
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
			// The new HP is read back on the next line rather than assumed, so any limit the HP
			// object applies shows up in deltaHpValue.
			receiver.hpValue.crtValue = receiver.hpValue.crtValue - dr.damagedValue;
			var afterHpValue = receiver.hpValue.crtValue;
			var deltaHpValue = afterHpValue - curHpValue;
			//受击者统计数据 - - 伤害值

			receiver.statisticsFightData.hurtedMeters.AddInjuryValues(InjuryType.Skill, dr.damagedValue, 0);

			//受击者血量改变后触发被动技能
			receiver.passiveSkillProxy.OnHpChanaged(receiver.hpValue.GetNormalizedHp(), (float)(afterHpValue - curHpValue) / receiver.hpValue.maxValue);

			if (this.skill.type == SkillType.Pugong) {
				//我触发普攻伤害时触发
				sender.passiveSkillProxy.OnPugongDamageHappen(receiver, this.skill);
			}

			if (this.skill.type == SkillType.Pugong && dr.isCritDamaged) {
				//我触发普通技能暴击时触发
				sender.passiveSkillProxy.OnPugongBaoji();
			}

			// A crit flag set on the incoming result still fires the sender's crit hooks for the
			// reflected hit.
			if (dr.isCritDamaged) {
				//我触发暴击时触发
				sender.passiveSkillProxy.OnBaojiDamageHappen(receiver);
			}

			// Lifesteal depends on HP actually lost, not on dr.damagedValue, so damage that did
			// not lower HP gives no heal.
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
				// Only an exact drop to 0 logs a kill time and fires OnKillOne.
				if (afterHpValue == 0) {
					sender.roleCollection.killEnimyRoleTimeLog.Add(PkLogicManager.GetInstance().logicTime.time);
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError("最新的杀死敌方角色时间序列为：" + sender.roleCollection.GetKillEnimyRoleTimeLogStr());
					}
				
					sender.passiveSkillProxy.OnKillOne(receiver);
				}
			}

			//日常副本测试功能
			if(PkLogicManager.GetInstance().fightClass.GetFightType () != net.telderix.gecaoshoulie.mgameproto.common.FightType.RANKING_SEASON) {
				LogicUtils.DamageValue2MpValue(receiver, dr.damagedValue);
			}
		}
	}
}
