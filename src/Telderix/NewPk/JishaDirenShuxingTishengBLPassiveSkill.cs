/*
 * When the holder kills a role, applies to the holder the buff configured by this skill's trigger.
 * The init step only logs parameter 0, which is read as the buff id. All of the buff's effect goes
 * through holder.DrivingSkillTianjiaBuff.
 */
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 击杀敌人提升属性
	/// </summary>
	public class JishaDirenShuxingTishengBLPassiveSkill : BLPassiveSkill
	{
		public JishaDirenShuxingTishengBLPassiveSkill()
		{
		}

		public override void OnSubInit()
		{
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr()
					+ "击杀敌人属性提升|被动技能|初始化属性|走buff逻辑|buff_id="
					+ skillTrigger.GetParameters(0)[0]);
			}
		}

		public override void OnKillOne(Role killWho)
		{
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr()
					+ "|击杀敌人" + killWho.getRoleIdStr() + "|触发给自己添加指定buff|triggerId=" + skillTrigger.triggerId);
			}
			// The first argument is the killed role's roleId, negated. The control-state skill
			// passes 0 here instead.
			holder.DrivingSkillTianjiaBuff(-killWho.roleId, skillTrigger, holder, skill);
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_JISHA_DIREN_SHUXING_TISHENG;
		}
	}
}
