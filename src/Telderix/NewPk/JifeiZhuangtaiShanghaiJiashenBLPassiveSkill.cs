/*
 * Holds the damage-increase percentage that applies against targets in the knocked-up state. The
 * value is read from parameter 0 in ten-thousandths and is exposed through shanghaiWanfenbi for
 * other code to apply. This class changes no damage itself.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common.Security;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 击飞状态伤害加深
	/// 协议中的参数为0,伤害加深万分比
	/// </summary>
	public class JifeiZhuangtaiShanghaiJiashenBLPassiveSkill : BLPassiveSkill
	{
		private long _shanghaiWanfenbi;
		private long _shangxian;

		public JifeiZhuangtaiShanghaiJiashenBLPassiveSkill()
		{
		}

		public long shanghaiWanfenbi
		{
			get
			{
				return _shanghaiWanfenbi;
			}
		}

		public long shangxian
		{
			get
			{
				return _shangxian;
			}
		}

		public override void OnSubInit()
		{
			// Stored raw in ten-thousandths, so 1500 means 15 percent, and it is not converted to
			// a fraction here.
			_shanghaiWanfenbi = (long)_skillTrigger.GetParameters(0)[0];   //伤害加深万分比

			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "击飞状态伤害加深|被动技能|初始化属性|_shanghaiWanfenbi=" + _shanghaiWanfenbi
				   + "|_shangxian=" + _shangxian);
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_JIFEI_ZHUANGTAI_SHANGHAI_JIASHEN;
		}

	}
}
