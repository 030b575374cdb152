/*
 * Supplies a passive damage bonus proportional to the holder's current energy, using a per-million
 * factor read from parameter 0.
 */
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 能量加成
	/// 被动伤害加成=当前能量值 × 百万分之x
	/// </summary>
	public class NengliangJiaChengBLPassiveSkill : BLPassiveSkill
	{
		private float _factor;

		public NengliangJiaChengBLPassiveSkill()
		{
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_HUILAN_NENGLIANG_JIACHENG;
		}

		public override void OnSubInit()
		{
			// Per million: a parameter of 500 gives 0.0005.
			_factor = (long)_skillTrigger.GetParameters(0)[0]  * 0.000001f;   //百万分之N
		}

		public override float GetBeidongShanghaiJiacheng()
		{
			MPValue mpValue = holder.GetMPValue();
			if (mpValue != null)
			{
				// With that factor and 1000 current energy, this returns 0.5.
				return mpValue.crtValue * _factor;
			}
			// A holder without an MP value gets no bonus.
			return 0;
		}
	}
}
