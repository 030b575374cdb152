/*
 * On normal-attack damage, may drain energy from the target and give part of the drained amount to
 * the holder. Each target is processed at most once per skill sequence. A hit on the configured
 * probability lowers the target's MP by _value. The holder then gains _percent of the amount the
 * target actually lost.
 */
using net.telderix.gecaoshoulie.mgameproto;
using System.Collections.Generic;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 能量削减
	/// </summary>
	public class NengliangQuequBLPassiveSkill : BLPassiveSkill
	{
		private long _gailv;
		private long _value;
		private float _percent;

		/// <summary>
		/// Last skillSeq handled for each damaged role. It lets one cast that damages the same role
		/// several times roll only once.
		/// </summary>
		private Dictionary<Role, int> skillSeqs = new Dictionary<Role, int>();

		public NengliangQuequBLPassiveSkill()
		{
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_HUILAN_NENGLIANG_QUEQU;
		}

		public override void OnSubInit()
		{
			_gailv = (long)_skillTrigger.GetParameters(0)[0];				//概率
			_value = (long)_skillTrigger.GetParameters(1)[0];				//削减的值 
			_percent = (long)_skillTrigger.GetParameters(2)[0] * 0.0001f;	//转换为自己（施法者）的能量万分比
		}

		public override void OnPugongDamageHappen(Role damageWho, Skill pugong)
		{
			if (!skillSeqs.ContainsKey(damageWho))
			{
				// -1 marks a role that has not been handled yet, so its first attack always passes
				// the check below.
				skillSeqs.Add(damageWho, -1);
			}
			int skillSeq = skillSeqs[damageWho];
			if (skillSeq == pugong.skillSeq)
			{
				return;
			}
			// Recorded before the probability roll, so a missed roll also uses up that cast for
			// this target.
			skillSeqs[damageWho] = pugong.skillSeq;
			
			if (_gailv <= 0)
			{
				return;
			}
			if (RandomUtils.IsHitRand(_gailv, RandomKey.EnergyRec))
			{
				MPValue mpValue = damageWho.GetMPValue();
				if (mpValue != null)
				{
					float value1 = mpValue.crtValue;
					mpValue.crtValue -= _value;
					float value2 = mpValue.crtValue;

					// The drain is measured from before and after the assignment, so whatever the
					// crtValue setter does with the subtraction is what gets converted.
					float value = value1 - value2;		//实际消耗

					MPValue selfMPValue = holder.GetMPValue();
					if (selfMPValue != null)
					{
						// Example: with a parameter of 5000 (0.5) and 40 energy actually drained,
						// the holder gains 20.
						selfMPValue.crtValue += value * _percent;
					}
				}
			}
		}
	}
}
