/*
 * Collects every role from every role collection the PkLogicManager holds, skipping roles whose
 * type is RoleType.Fenshen, as the target set for the all-roles select type. All callers share one
 * instance and its single result list, which is cleared and refilled on each call.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 全场
	/// </summary>
	public class AllRolesBLSkillTargetSelector : BLSkillTargetSelector
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns></returns>
		private static AllRolesBLSkillTargetSelector instance = new AllRolesBLSkillTargetSelector();

		private List<Role> list = new List<Role>();

		public override List<Role> SelectTargetRoles(Role sender)
		{
			// Every call uses this same list, so a list returned by an earlier call is emptied
			// here; use or copy it before selecting again.
			list.Clear();
			int needCheckedRoleCollecionCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int groupIndex = 0; groupIndex < needCheckedRoleCollecionCount; groupIndex++)
			{
				RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(groupIndex);

				int needCheckedRoleCount = roleCollection.GetRoleCount();
				for (int roleIndex = 0; roleIndex < needCheckedRoleCount; roleIndex++)
				{
					Role role = roleCollection.GetRoleByIndex(roleIndex);

					if (role.GetRoleType() == RoleType.Fenshen)
					{
						continue;
					}

					list.Add(role);
				}
			}

			return list;
		}

		public override BLSkillTargetSelectType GetTargetSelectType()
		{
			return BLSkillTargetSelectType.SELECTTYPE_ALL_ROLES;
		}

		public static AllRolesBLSkillTargetSelector NewAllRolesBLSkillTargetSelector()
		{
			return instance;
		}
	}
}
