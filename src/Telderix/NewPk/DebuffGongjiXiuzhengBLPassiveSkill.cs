/*
 * Parses and exposes the settings of a passive that corrects attack attributes against debuffed
 * roles: a buff id list, attribute ids, and matching values and ratios. OnSubInit reads trigger
 * groups 0 to 3 in that order and logs them. This class applies none of them itself. Other code
 * reads them through the getters, so the fields must be filled by OnSubInit before anything reads
 * them.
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
	/// DEBUFF攻击修正被动技能
	///</summary>
	public class DebuffGongjiXiuzhengBLPassiveSkill : BLPassiveSkill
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

		private SecurityLong[] _attrIds;

		///<summary>
		/// 伤害属性ID
		///</summary>
		public SecurityLong[] attrIds {
			get {
				return this._attrIds;
			}
		}

		private SecurityLong[] _attrValues;

		///<summary>
		/// 伤害属性值
		///</summary>
		public SecurityLong[] attrValues {
			get {
				return this._attrValues;
			}
		}

		private SecurityLong[] _attrWanfenbis;

		///<summary>
		/// 伤害属性万分比
		///</summary>
		public SecurityLong[] attrWanfenbis {
			get {
				return this._attrWanfenbis;
			}
		}

		public override void OnSubInit()
		{
			var buffIds = this._skillTrigger.GetParameters(0);
			for (var i = 0; i < buffIds.Length; i++) {
				// The ids are unwrapped to long and narrowed to int. An empty group 0 leaves the
				// list empty rather than failing.
				this._buffIdList.Add((int)(long)buffIds[i]);
			}
			this._attrIds = this._skillTrigger.GetParameters(1);
			// Values and ratios are fitted against the id array, so readers can walk all three by
			// the same index as attrIds.
			this._attrValues = BLArrayUtil.FixArrayLength(this._attrIds, this._skillTrigger.GetParameters(2));
			this._attrWanfenbis = BLArrayUtil.FixArrayLength(this._attrIds, this._skillTrigger.GetParameters(3));

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(holder.getRoleIdStr() + "DEBUFF攻击修正|被动技能|初始化属性|" + "_buffIdList=" + StringUtil.ToString<int>(this._buffIdList) + "|" + "_attrIds=" + StringUtil.ToString(this._attrIds) + "|" + "_attrValues=" + StringUtil.ToString(this._attrValues) + "|" + "_attrWanfenbis=" + StringUtil.ToString(this._attrWanfenbis) + "");
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_DEBUFF_GONGJI_XIUZHENG;
		}
	}
}
