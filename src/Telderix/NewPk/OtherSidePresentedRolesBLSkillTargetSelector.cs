/*
 * Gathers the roles of every role collection that IsOtherSide judges to be on the other side from
 * the sender's collection, keeping only roles for which IsSelectable is true. A single shared
 * instance and its one result list serve all callers, so each call replaces the previous result.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 敌方处于出场状态的角色们
	/// </summary>
	public class OtherSidePresentedRolesBLSkillTargetSelector : BLSkillTargetSelector
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns></returns>
		private static OtherSidePresentedRolesBLSkillTargetSelector instance = new OtherSidePresentedRolesBLSkillTargetSelector();

		private List<Role> list = new List<Role>();

		public override List<Role> SelectTargetRoles(Role sender)
		{
			this.list.Clear();
			int groupCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int groupIndex = 0; groupIndex < groupCount; groupIndex++)
			{
				RoleCollection group = PkLogicManager.GetInstance().GetRoleCollectionByIndex(groupIndex);

				if (IsOtherSide(sender.roleCollection, group))
				{
					int roleCount = group.GetRoleCount();
					for (int roleIndex = 0; roleIndex < roleCount; roleIndex++)
					{
						Role role = group.GetRoleByIndex(roleIndex);

						// Roles in a matching collection that fail IsSelectable are left out, even
						// though their side matches.
						if (role.IsSelectable())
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
			return BLSkillTargetSelectType.SELECTTYPE_OTHER_SIDE_PRESENTED_ROLES;
		}

		public static OtherSidePresentedRolesBLSkillTargetSelector NewOtherSidePresentedRolesBLSkillTargetSelector()
		{
			return instance;
		}
	}
}
