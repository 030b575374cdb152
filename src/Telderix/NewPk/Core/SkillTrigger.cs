/*
 * Turns a skill-trigger config row into runtime data: damage areas, a target-selection id, an
 * effect type and nine parameter arrays scaled by skill level. SkillTriggerBase holds the effect
 * type and the nine SecurityLong parameter slots. SkillTrigger reads the row by id and fills the
 * slots from base values plus per-level steps, while SkillTrigger4AdvancedEffect fills them
 * straight from a raw long array. Damage helpers read slot 0 for damage type, slot 1 for base
 * attack, slot 2 for the multiplier and slot 3 for the cap, with each value picked by a 1-based
 * group order.
 */
using Telderix.Common.Security;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.clientpbs2s;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using net.telderix.utils;
using System.Text;
using UnityEngine;
using System;

namespace Telderix.NewPk.Core {

	public class BurnBuffInfo {
		public long _chuanrangailv;
		public long _chuanranjuli;
		public Role sender;
		public Role receiver;
		public BurnBuffInfo() {
		}
		public override string ToString() {
			return string.Format ("[BurnBuffInfo: _chuanrangailv={0}, _chuanranjuli={1}, sender={2}, receiver={3}]", 
				_chuanrangailv, _chuanranjuli, sender.getRoleIdStr(), receiver.getRoleIdStr());
		}
	}

	public class SkillTrigger : SkillTriggerBase {
		private List<DamageArea> damageAreas = new List<DamageArea>();
		private int _selectTypeId;
        public int skillSeq = 0;
		private int _triggerId;
		public bool isJumpDownDamage = false;
		private int _skillId;
		public BurnBuffInfo burnBuffInfo = null;
		public SkillTrigger(Role role, int triggerId, int skillLevel) {
			thisRole = role;
			_triggerId = triggerId;
			// If the row is missing, the constructor returns early, so skillId stays 0, no damage
			// areas are added and every parameter slot stays null.
			TblskillTrigger4Proto triggerInfo = TblskillTrigger4ProtoArrayCsvHelper.GetById(this._triggerId);
			if(triggerInfo == null) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError(thisRole.getRoleIdStr() + "找不到表配置:" + this._triggerId);
				}
				return;
			}
			this._skillId = triggerInfo.skillId;
            // Each area is added only when its config id is above zero; the group flags later let
            // GetDamageArea find the area for a group order.
            if(0 < triggerInfo.attackarea1)
            {
                DamageArea area1 = new DamageArea(role, triggerInfo.attackarea1, 0f);
                area1.SetFlags(triggerInfo.shanghaizhenfenzu1);
				this.damageAreas.Add(area1);
			}
            if(0 < triggerInfo.attackarea2)
            {
                DamageArea area2 = new DamageArea(role, triggerInfo.attackarea2, 0f);
                area2.SetFlags(triggerInfo.shanghaizhenfenzu2);
				this.damageAreas.Add(area2);
			}
			this._selectTypeId = triggerInfo.mubiaoleixing;
			this._effectType = triggerInfo.jinengxiaoguo;
			this.allParameters[0] = this.GetParameters(triggerInfo.canshu01, triggerInfo.buchang01, skillLevel);
            this.allParameters[1] = this.GetParameters(triggerInfo.canshu02, triggerInfo.buchang02, skillLevel);
            this.allParameters[2] = this.GetParameters(triggerInfo.canshu03, triggerInfo.buchang03, skillLevel);
            this.allParameters[3] = this.GetParameters(triggerInfo.canshu04, triggerInfo.buchang04, skillLevel);
            this.allParameters[4] = this.GetParameters(triggerInfo.canshu05, triggerInfo.buchang05, skillLevel);
            this.allParameters[5] = this.GetParameters(triggerInfo.canshu06, triggerInfo.buchang06, skillLevel);
            this.allParameters[6] = this.GetParameters(triggerInfo.canshu07, triggerInfo.buchang07, skillLevel);
            this.allParameters[7] = this.GetParameters(triggerInfo.canshu08, triggerInfo.buchang08, skillLevel);
            this.allParameters[8] = this.GetParameters(triggerInfo.canshu09, triggerInfo.buchang09, skillLevel);


			// The index of the last null or empty slot is kept and logged with the whole row as
			// XML.
			int arrayIsNullKey = -1;
			for (int i = 0; i < this.allParameters.Length; i++) {
				if (this.allParameters [i] == null || this.allParameters [i].Length < 1) {
					arrayIsNullKey = i;
				}
			}

			if (arrayIsNullKey >= 0 && BLDebug.isLogErrorEnabled) {
				BLDebug.LogError("导致数组为空的TblskillTrigger4Proto是" + arrayIsNullKey + "|" + StringUtil.toXML<TblskillTrigger4Proto>(triggerInfo));
			}

		}

		private long GetSkillParameterGrowth(long baseValue, long grewValue, long skillLevel)
		{
			// A level below 1 is treated as level 1; base 1000, step 50 and level 5 give 1000 + 50
			// × 4 = 1200.
			long mathMaxValue = Math.Max( skillLevel, 1L);
			return baseValue + grewValue * (mathMaxValue-1);
		}


		private Telderix.Common.Security.SecurityLong[] GetParameters(List<long> canshus, List<long> buchangs, int skillLevel)
		{
			// With no step list, or one step of zero, the base values are used unchanged at every
			// level.
			if (buchangs == null || buchangs.Count <= 0) {
				return SecurityCore.ConvertToSecurityLongArray(canshus.ToArray());
			}
			if (buchangs.Count == 1 && buchangs[0] == 0) {
				return SecurityCore.ConvertToSecurityLongArray(canshus.ToArray());
			}
			int arrayLength = canshus.Count;
			long[] longArray = new long[arrayLength];
			for (int i = 0; i < arrayLength; i++) {
				// A step list shorter than the base list reuses its last step; bases
				// [100,200,300], steps [10,20] and level 3 give [120,240,340].
				longArray[i] = GetSkillParameterGrowth(canshus[i], buchangs[Math.Min(i, buchangs.Count-1)], skillLevel);
			}

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning("根据步长计算参数，计算前:" + StringUtil.ToString<long>(canshus) + "与步长" + StringUtil.ToString<long>(buchangs) +"与等级"+ skillLevel +"|计算后"+StringUtil.ToString (longArray));
			}

			return SecurityCore.ConvertToSecurityLongArray(longArray);

		}
		public int selectTypeId {
			get {
				return this._selectTypeId;
			}
		}

		public int triggerId {
			get {
				return this._triggerId;
			}
		}

		public int skillId {
			get {
				return this._skillId;
			}
		}

		public DamageArea GetFirstDamageArea() {
			if (0 < damageAreas.Count) {
				return damageAreas[0];
			}
			return null;
		}

		/// <summary>
		/// Returns the first area whose flags contain groupOrder, so list order decides overlaps,
		/// and null if none match.
		/// </summary>
		public DamageArea GetDamageArea(int groupOrder) {
			for (int i = 0; i < damageAreas.Count; i++) {
				DamageArea ret = damageAreas [i];
				if (ret.ContainsFlag (groupOrder)) {
					return ret;
				}
			}
			return null;
		}

		public bool IsPhysical() {
			// Reads the first value of slot 0 as the damage type, so that slot must have at least
			// one element.
			BLSkillDamageType damageType = (BLSkillDamageType)(int) allParameters[0][0];
			return damageType == BLSkillDamageType.DAMAGETYPE_WUSHANG || damageType == BLSkillDamageType.DAMAGETYPE_WUZHI;
		}

		public bool IsZhishang() {
			BLSkillDamageType damageType = (BLSkillDamageType)(int) allParameters[0][0];
			return damageType == BLSkillDamageType.DAMAGETYPE_WUZHI || damageType == BLSkillDamageType.DAMAGETYPE_FAZHI;
		}

		public int GetBLSkillDamageTypeValue() {
			return (int) allParameters[0][0];
		}

		/// <summary>
		/// Jump-down damage ignores the slot and uses a global value; otherwise a stored 15000
		/// becomes a multiplier of 1.5.
		/// </summary>
		public float GetJinengbeilv(int groupOrder) {
			if (isJumpDownDamage) {
				return ConfigUtils.GetGlobalValue("qierudongzuoshanghaibeilv") * 0.0001f;
			}
			SecurityLong[] canshu = this.allParameters[2];
			// groupOrder is 1-based, so group 1 reads index 0.
			return BLArrayUtil.SafeGetByIndex(canshu, groupOrder - 1) * 0.0001f;
		}

		public float GetJinengJichuWuliGongjili(int groupOrder) {
			if (isJumpDownDamage) {
				return ConfigUtils.GetGlobalValue("qierudongzuoshanghaijichuzhi");
			}
			SecurityLong[] canshu = this.allParameters[1];
			return BLArrayUtil.SafeGetByIndex(canshu, groupOrder - 1);
		}

		public float GetJinenggongjishangxian(int groupOrder) {
			SecurityLong[] canshu = this.allParameters[3];
			return BLArrayUtil.SafeGetByIndex(canshu, groupOrder - 1);
		}

		public override string ToString() {
			return string.Format ("[SkillTrigger: _selectTypeId={0}, _triggerId={1}, _skillId={2}, burnBuffInfo={3},base={4}]", 
				this._selectTypeId, this._triggerId, this._skillId, this.burnBuffInfo,base.ToString());
		}
	}

	public class SkillTrigger4AdvancedEffect : SkillTriggerBase {

		/// <summary>
		/// Each raw value becomes a one-element array in the slot with the same index; values past
		/// the ninth are ignored, and slots past parameters.Length stay null.
		/// </summary>
		public SkillTrigger4AdvancedEffect(Role role, int effectId, long[] parameters) {
			this.thisRole = role;
			this._effectType = effectId;
			for(int i = 0; i < parameters.Length && i < this.allParameters.Length; i++) {
				this.allParameters[i] = new SecurityLong[]{parameters[i]};
			}
		}

}

	public class SkillTriggerBase {
		protected int _effectType;
		protected Role thisRole;
		/// <summary>
		/// Nine slots, created empty; each subclass fills them.
		/// </summary>
		protected SecurityLong[][] allParameters = new SecurityLong[9][];

		public SkillTriggerBase() {
		}

		public int effectType {
			get {
				return this._effectType;
			}
		}
		/// <summary>
		/// The index is clamped to the slot range, so -3 reads slot 0 and 12 reads slot 8.
		/// </summary>
		public SecurityLong[] GetParameters(int index) {
			return allParameters [Math.Min(Math.Max(0, index), allParameters.Length - 1)];
		}
		/// <summary>
		/// Returns the live array, so changes made by a caller change this trigger.
		/// </summary>
		public SecurityLong[][] GetAllParameters() {
			return allParameters;
		}

		public string GetAllParametersStr()
		{
			if (allParameters != null) {
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < allParameters.Length; i++) {
					// Labels are "can0" followed by the 1-based index, giving can01 through can09.
					sb.Append("can0").Append(i + 1);
					sb.Append("=").Append(StringUtil.ToString(allParameters[i])).Append(";");
				}
				return sb.ToString ();
			}
			return "NULL";

		}

		public override string ToString() {
			return string.Format ("[SkillTriggerBase: thisRole={0}, allParameters={1}, effectType={2}]", 
				thisRole.getRoleIdStr(), GetAllParametersStr(), this.effectType);
		}
	}
}
