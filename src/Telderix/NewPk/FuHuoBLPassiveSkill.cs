/*
 * Revives the holder once on death by healing up to a share of max HP, then removes the special
 * buffs tied to revival. The share is read once in OnSubInit as a ratio in ten-thousandths.
 * _skillUsed makes every later death a logged no-op.
 */
using net.telderix.utils;
using UnityEngine;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;
using net.telderix.common.util;

namespace Telderix.NewPk
{
	///<summary>
	/// 战斗复活被动技能
	///</summary>
	public class FuHuoBLPassiveSkill : BLPassiveSkill
	{
		private long _hpWanfenbi;

		///<summary>
		/// 百分比
		///</summary>
		public long hpWanfenbi {
			get {
				return this._hpWanfenbi;
			}
		}

		public override void OnSubInit()
		{
			this._hpWanfenbi = (long)this._skillTrigger.GetParameters(0)[0];
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(holder.getRoleIdStr() + "复活|被动技能|初始化属性|" + "_hpWanfenbi=" + this._hpWanfenbi + "");
			}
		}

		public override void OnDead()
		{
			if (this._skillUsed) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("复活|被动技能|只能触发一次" + holder.getRoleIdStr());
				}
				return;
			}
			this._skillUsed = true;

			var before = holder.hpValue.crtValue;
			// The heal tops HP up to the target rather than adding to it. With max 10000, a ratio
			// of 3000 and HP 0, the target is 3000 and the heal is 3000.
			var zhiliaoValue = WanfenbiUtil.MultiplyByWanfenbi(holder.hpValue.maxValue, this._hpWanfenbi) - before;
			holder.RunZhiliaoEffect(zhiliaoValue);
			var cur = holder.hpValue.crtValue;

			// The buff removal runs after the heal, so those buffs are still present while
			// RunZhiliaoEffect runs.
			BLSkillBuffRunnerUtil.YichuTeshuBuffByTrigger(holder, 1);  //1 复活时触发。

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(holder.getRoleIdStr() + "复活前血量为：" + before + "|复活后血量为：" + cur);
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_FU_HUO;
		}
	}
}
