/*
 * Builds a team aura that raises damage from chosen damage sources. OnSubInit stores a list of
 * source type ids and a parallel list of ratios in ten-thousandths. OnSubOnActived registers this
 * skill with every role that target selection returns for the holder's side. Those roles can then
 * call GetShangHaiWanfenbi to get the bonus for a given BLDamageSource. OnDead runs once per
 * skill, guarded by _skillUsed, and detaches the aura from the same side. The detach is keyed by
 * the holder role rather than by the skill.
 */
using System;
using net.telderix.utils;
using UnityEngine;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class DotShanghaiZhengjiaGuanghuanBLPassiveSkill : BLPassiveSkill
	{
		private SecurityLong[] _buffTypeIds;

		///<summary>
		/// BUFF类型列表
		///</summary>
		public SecurityLong[] buffTypeIds {
			get {
				return this._buffTypeIds;
			}
		}

		private SecurityLong[] _shanghaiWfbValues;

		///<summary>
		/// 伤害万分比列表
		///</summary>
		public SecurityLong[] shanghaiWfbValues {
			get {
				return this._shanghaiWfbValues;
			}
		}

		public DotShanghaiZhengjiaGuanghuanBLPassiveSkill()
		: base()
		{
		}

		public override bool IsGuanghuan()
		{
			return true;
		}

		/// <summary>
		/// The first matching index wins, and the ratio index is capped at the last ratio. With
		/// types [3,5] and ratios [100], source 5 matches index 1, Min(0,1)=0, so it returns 100;
		/// an unmatched source returns 0.
		/// </summary>
		public long GetShangHaiWanfenbi(BLDamageSource damageSource)
		{
			for (var i = 0; i < this._buffTypeIds.Length; i++) {
				// The configured type is compared with the enum's integer value, so the config
				// must use the BLDamageSource numbering.
				if ((long)this._buffTypeIds[i] == (int)damageSource) {
					if (this._shanghaiWfbValues.Length <= 0) {
						//容错
						return 0;
					}
					var index = Math.Min(this._shanghaiWfbValues.Length - 1, i);
					return (long)this._shanghaiWfbValues[index];
				}
			}
			return 0;
		}

		public override void OnSubInit()
		{
			this._buffTypeIds = this._skillTrigger.GetParameters(0);
			this._shanghaiWfbValues = this._skillTrigger.GetParameters(1);

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(this.holder.getRoleIdStr() + "dot伤害增加光环|被动技能|初始化属性|" + "_buffTypeIds=" + StringUtil.ToString(this._buffTypeIds) + "|" + "_shanghaiWfbValues=" + StringUtil.ToString(this._shanghaiWfbValues) + "");
			}
		}

		public override void OnSubOnActived()
		{
			var selectedTargets = this.GetTargetRoles((int)BLSkillTargetType.ALL_MYSIDE);
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(this.holder.getRoleIdStr() + "dot伤害增加光环OnSubOnActived|目标类型全小队|选择选中的目标有：" + BLSkillTargetSelector.toDebugStr(selectedTargets));
			}
			// The null check sits in the loop condition, so a null target list simply registers
			// nobody.
			for (var i = 0; selectedTargets != null && i < selectedTargets.Count; i++) {
				var role = selectedTargets[i];
				role.AddPassiveSkillList4Guanghuan(this);
			}
		}

		public override void OnDead()
		{
			// The _skillUsed flag makes a second death a logged no-op, so the aura is detached
			// only once.
			if (this._skillUsed) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("dot伤害增加光环|被动技能|只能触发一次" + this.holder.getRoleIdStr());
				}
				return;
			}
			this._skillUsed = true;

			var selectedTargets = this.GetTargetRoles((int)BLSkillTargetType.ALL_MYSIDE);
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(this.holder.getRoleIdStr() + "dot伤害增加光环OnDead|目标类型全小队|选择选中的目标有：" + BLSkillTargetSelector.toDebugStr(selectedTargets));
			}
			for (var i = 0; selectedTargets != null && i < selectedTargets.Count; i++) {
				var role = selectedTargets[i];
				role.RemovePassiveSkillList4Guanghuan(this.holder);
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_DOT_SHANGHAI_ZENGJIA_GUANGHUAN;
		}
	}
}
