/*
 * Reduces the cooldowns of the holder's own skills only, once on activation, by a fraction read
 * from parameter 0 in ten-thousandths.
 */
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 冷却缩减
	/// </summary>
	public class LengqueSuojianBLPassiveSkill : BLPassiveSkill
	{

		private float percent;

		public LengqueSuojianBLPassiveSkill()
		{
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_LENGQUE_SUOJIAN;
		}


		public override void OnSubInit()
		{
			// 1500 becomes 0.15.
			percent = ((long)skillTrigger.GetParameters(0)[0]) * 0.0001f;  //削减百分比
		}

		public override void OnSubOnActived()
		{
			//只对自己的技能有效果
			SkillManager skillManager = holder.GetSkillManager();
			if (skillManager != null)
			{
				// Applied once on activation. Nothing here re-applies it later.
				skillManager.ReduceSkillCd(percent);
			}
		}

	}
}
