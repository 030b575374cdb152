/*
 * Heals the holder, by chance, each time the holder lands a crit on a role that carries any of a
 * configured set of buffs. OnSubInit reads four trigger parameter groups in order: buff ids, a
 * flat heal value, a heal ratio in ten-thousandths and a chance. OnBaojiDamageHappen then runs on
 * each crit against the struck role. It checks the chance, then the buffs, then a random roll, and
 * heals the difference between the adjusted HP and the current HP.
 */
using System.Collections.Generic;
using net.telderix.utils;
using UnityEngine;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;
using net.telderix.common.util;

namespace Telderix.NewPk
{
	///<summary>
	/// DEBUFF暴击治疗被动技能
	///</summary>
	public class DebuffBaojiZhiliaoBLPassiveSkill : BLPassiveSkill
	{
		private List<int> _buffIdList = new List<int>();

		///<summary>
		/// buffId列表
		///</summary>
		public List<int> buffIdList {
			get {
				return this._buffIdList;
			}
		}

		private long _hpValue;

		///<summary>
		/// 治疗的血量
		///</summary>
		public long hpValue {
			get {
				return this._hpValue;
			}
		}

		private long _hpWanfenbi;

		///<summary>
		/// 治疗的血量万分比
		///</summary>
		public long hpWanfenbi {
			get {
				return this._hpWanfenbi;
			}
		}

		private long _gailv;

		///<summary>
		/// 概率
		///</summary>
		public long gailv {
			get {
				return this._gailv;
			}
		}

		public override void OnSubInit()
		{
			var buffIds = this._skillTrigger.GetParameters(0);
			for (var i = 0; i < buffIds.Length; i++) {
				// Each parameter is unwrapped to long and then narrowed to int, so an id outside
				// the int range would wrap rather than fail.
				this._buffIdList.Add((int)(long)buffIds[i]);
			}
			this._hpValue = (long)this._skillTrigger.GetParameters(1)[0];
			this._hpWanfenbi = (long)this._skillTrigger.GetParameters(2)[0];
			this._gailv = (long)this._skillTrigger.GetParameters(3)[0];
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(holder.getRoleIdStr() + "DEBUFF暴击治疗|被动技能|初始化属性|" + "_buffIdList=" + StringUtil.ToString<int>(this._buffIdList) + "|" + "_hpValue=" + this._hpValue + "|" + "_hpWanfenbi=" + this._hpWanfenbi + "|" + "_gailv=" + this._gailv + "");
			}
			
			// A negative chance is only reported here, and init ends either way;
			// OnBaojiDamageHappen turns the skill off for any chance at or below zero.
			if (this._gailv < 0) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("DEBUFF暴击治疗|被动技能|初始化属性概率小于0了|" + this._gailv + "|");
				}
				return;
			}
		}

		public override void OnBaojiDamageHappen(Role damageWho)
		{
			if (this._gailv <= 0) {
				return;
			}

			// ContainsBuff gets the whole list, so the heal can fire when the struck role has any
			// one of the listed buffs.
			if (!damageWho.ContainsBuff(this.buffIdList)) {
				return;
			}

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(damageWho.getRoleIdStr() + "命中debuff，概率触发DEBUFF暴击治疗");
			}

			if (RandomUtils.IsHitRand(this._gailv, RandomKey.Damage)) {
				var before = holder.hpValue.crtValue;
				var to = DamageProperty.CalcAttrValueByJiacheng(before, this._hpValue, this._hpWanfenbi);
				// The heal is only the gain over current HP: if HP is 1000 and the adjusted value
				// comes back as 1200, RunZhiliaoEffect receives 200.
				var zhiliaoValue = to - before;
				holder.RunZhiliaoEffect(zhiliaoValue);
				var cur = holder.hpValue.crtValue;
				if (BLDebug.isLogWarningEnabled) {
					BLDebug.LogWarning(holder.getRoleIdStr() + "DEBUFF暴击治疗前血量为：" + before + "|DEBUFF暴击治疗后血量为：" + cur);
				}
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_DEBUFF_BAOJI_ZHILIAO;
		}
	}
}
