/*
 * Acts as a cooldown aura for the holder's whole side. On activation it reduces skill cooldowns by
 * a configured fraction for every role in the holder's collection that has a skill manager. It
 * also registers itself on those roles as an aura.
 */
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 冷却光环
	/// </summary>
	public class LengqueGuanghuanBLPassiveSkill : BLPassiveSkill
	{

		private float percent;

		public LengqueGuanghuanBLPassiveSkill()
		{
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_LENGQUE_GUANGHUAN;
		}


		public override void OnSubInit()
		{
			// Parameter 0 in ten-thousandths becomes a fraction, so 1500 becomes 0.15.
			percent = ((long)skillTrigger.GetParameters(0)[0]) * 0.0001f;  //削减百分比
		}

		public override void OnSubOnActived()
		{
			//对本方全体技能有效果
			RoleCollection roleCollection = holder.roleCollection;
			for (int count = roleCollection.GetRoleCount(), i = 0; i < count; i++)
			{
				Role role = roleCollection.GetRoleByIndex(i);
				SkillManager skillManager = role.GetSkillManager();
				// Roles without a skill manager get neither the reduction nor the aura
				// registration.
				if (skillManager != null)
				{
					skillManager.ReduceSkillCd(percent);
					//还要监听以后各种情况下的技能替换
					role.AddPassiveSkillList4Guanghuan(this);
				}
			}
		}
	}
}
