using net.telderix.gecaoshoulie.mgameproto;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 技能技数强化
	/// </summary>
	public class JinengJishuQianghuaBLPassiveSkill : BLPassiveSkill
	{
		private int _perTimes;
		private long _shanghaiWanfenbi;

		public JinengJishuQianghuaBLPassiveSkill()
		{
		}

		public override void OnSubInit()
		{
			// Parameter 0 is the cast interval N. Parameter 1 is the extra damage in
			// ten-thousandths.
			_perTimes = (int)(long)_skillTrigger.GetParameters(0)[0];
			_shanghaiWanfenbi = (long)_skillTrigger.GetParameters(1)[0];
		}

		/// <summary>
		/// 通过检测技能次数决定是否强化
		/// </summary>
		/// <returns><c>true</c>, if next powerful was ised, <c>false</c> otherwise.</returns>
		public bool IsNextPowerful()
		{
			// Applies only to the collection's main role. An N of zero or less disables it and
			// also prevents dividing by zero.
			if (_perTimes > 0 && holder != null && holder == holder.roleCollection.GetMainRole())
			{
				SkillManager skillManager = holder.GetSkillManager();
				if (skillManager != null)
				{
					int totalTimes = 0;
					for (int count = skillManager.GetSkillCount(), i = 0; i < count; i++)
					{
						Skill skill = skillManager.GetSkillSkillByIndex(i, false);
						totalTimes += skill.callTimes;
					}

					// Sums casts across all skills. This is true on every N-th total cast, for
					// example casts 3, 6 and 9 when N is 3.
					if (totalTimes > 0 && (0 == (totalTimes % _perTimes)))
					{
						return true;
					}
				}
			}
			return false;
		}

		public long GetJiachengWanfenbi()
		{
			if (_perTimes > 0 && holder != null)
			{
				SkillManager skillManager = holder.GetSkillManager();
				if (skillManager != null)
				{
					int totalTimes = 0;
					for (int count = skillManager.GetSkillCount(), i = 0; i < count; i++)
					{
						Skill skill = skillManager.GetSkillSkillByIndex(i, false);
						totalTimes += skill.callTimes;
					}

					// The cast after the ones IsNextPowerful reports, and no main-role check. With N
					// set to 3 the bonus is returned on casts 4, 7, 10 and so on, otherwise 0.
					if (totalTimes > 1 && (0 == ((totalTimes - 1) % _perTimes)))
					{
						return _shanghaiWanfenbi;
					}
				}
			}
			return 0;
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_JINENG_JISHU_QIANGHUA;
		}
	}
}
