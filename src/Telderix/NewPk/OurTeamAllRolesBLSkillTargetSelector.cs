/*
 * Gathers roles from every role collection that IsOtherSide does not place on the other side from
 * the sender's collection, keeping roles that pass IsNormalNPC. Unlike the presented selectors, it
 * makes no IsSelectable test. The shared instance reuses one list, which is cleared on each call.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class OurTeamAllRolesBLSkillTargetSelector : BLSkillTargetSelector
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns></returns>
		private static OurTeamAllRolesBLSkillTargetSelector instance = new OurTeamAllRolesBLSkillTargetSelector();

		private List<Role> list = new List<Role>();

		public override List<Role> SelectTargetRoles(Role sender)
		{
			this.list.Clear();
			int groupCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int groupIndex = 0; groupIndex < groupCount; groupIndex++)
			{
				RoleCollection group = PkLogicManager.GetInstance().GetRoleCollectionByIndex(groupIndex);

				if (!IsOtherSide(sender.roleCollection, group))
				{
					int roleCount = group.GetRoleCount();
					for (int roleIndex = 0; roleIndex < roleCount; roleIndex++)
					{
						Role role = group.GetRoleByIndex(roleIndex);

						// IsNormalNPC is the only per-role filter here.
						if (IsNormalNPC(role))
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
			return BLSkillTargetSelectType.SELECTTYPE_OUR_TEAM_ALL_ROLES;
		}

		public static OurTeamAllRolesBLSkillTargetSelector NewOurTeamAllRolesBLSkillTargetSelector()
		{
			return instance;
		}
	}
}
