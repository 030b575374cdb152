/*
 * Holds one buff id and one attribute ratio in ten-thousandths for a damage-boost passive. It
 * reads them once in OnSubInit and only exposes them through getters.
 */
using net.telderix.utils;
using UnityEngine;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class DebuffShanghaiTishengBLPassiveSkill : BLPassiveSkill
	{
		private int _buffId;

		///<summary>
		/// buffId
		///</summary>
		public long buffId {
			get {
				return this._buffId;
			}
		}

		private long _attrWanfenbi;

		///<summary>
		/// 属性万分比
		///</summary>
		public long attrWanfenbi {
			get {
				return this._attrWanfenbi;
			}
		}

		public override void OnSubInit()
		{
			// Only the first element of each group is read, and extra elements are ignored. An
			// empty group throws IndexOutOfRangeException.
			this._buffId = (int)(long)this._skillTrigger.GetParameters(0)[0];
			this._attrWanfenbi = (long)this._skillTrigger.GetParameters(1)[0];
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(holder.getRoleIdStr() + "DEBUFF攻击修正|被动技能|初始化属性|" + "_buffId=" + this._buffId + "|" + "_attrWanfenbi=" + this._attrWanfenbi + "");
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_DEBUFF_SHANGHAI_TISHENG;
		}
	}
}
