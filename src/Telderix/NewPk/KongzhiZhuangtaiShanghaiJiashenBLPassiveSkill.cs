/*
 * Holds the damage-increase percentage that applies against targets under control states. It reads
 * parameter 0 in ten-thousandths, logs it, and exposes it through shanghaiWanfenbi. This class
 * itself changes no damage.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common.Security;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 控制状态伤害加深
	/// 协议中的参数为0,伤害加深万分比
	/// </summary>
	public class KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill : BLPassiveSkill
	{
		private long _shanghaiWanfenbi;

		public KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill()
		{
		}

		public long shanghaiWanfenbi
		{
			get
			{
				return _shanghaiWanfenbi;
			}
		}

		public override void OnSubInit()
		{
			// Kept raw in ten-thousandths, so 2000 means 20 percent.
			_shanghaiWanfenbi = (long)_skillTrigger.GetParameters(0)[0];   //伤害加深万分比

			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "控制状态伤害加深|被动技能|初始化属性|_shanghaiWanfenbi=" + _shanghaiWanfenbi);
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_KONGZHI_ZHUANGTAI_SHANGHAI_JIASHEN;
		}
	}
}
