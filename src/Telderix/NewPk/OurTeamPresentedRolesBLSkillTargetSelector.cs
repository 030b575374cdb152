/*
 * Gathers roles from every role collection that IsSameTeam matches with the sender's collection,
 * keeping a role only when both IsSelectable and IsNormalNPC hold for it. The shared instance
 * reuses one list, cleared at the start of each call, so a list it returned changes on the next
 * call.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class OurTeamPresentedRolesBLSkillTargetSelector : BLSkillTargetSelector
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns></returns>
		private static OurTeamPresentedRolesBLSkillTargetSelector instance = new OurTeamPresentedRolesBLSkillTargetSelector();

		private List<Role> list = new List<Role>();

		public override List<Role> SelectTargetRoles(Role sender)
		{
			this.list.Clear();
			int groupCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int groupIndex = 0; groupIndex < groupCount; groupIndex++)
			{
				RoleCollection group = PkLogicManager.GetInstance().GetRoleCollectionByIndex(groupIndex);

				if (IsSameTeam(sender.roleCollection, group))
				{
					int roleCount = group.GetRoleCount();
					for (int roleIndex = 0; roleIndex < roleCount; roleIndex++)
					{
						Role role = group.GetRoleByIndex(roleIndex);

						// IsSelectable is tested first, and because of &&, IsNormalNPC is
						// evaluated only for selectable roles.
						if (role.IsSelectable() && IsNormalNPC(role))
						{
							this.list.Add(role);
						}
					}
				}
			}

			return this.list;
		}

		public override BLSkillTargetSelectType GetTargetSelectType()
		{
			return BLSkillTargetSelectType.SELECTTYPE_OUR_TEAM_PRESENTED_ROLES;
		}

		public static OurTeamPresentedRolesBLSkillTargetSelector NewOurTeamPresentedRolesBLSkillTargetSelector()
		{
			return instance;
		}
	}
}
