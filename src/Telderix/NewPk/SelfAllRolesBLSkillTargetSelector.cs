/*
 * Returns the roles of the sender's own role collection that pass IsNormalNPC, without looking at
 * any other collection or calling IsSelectable. There is only one shared instance and list, and
 * the list is cleared on each call.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 我方全体
	/// </summary>
	public class SelfAllRolesBLSkillTargetSelector : BLSkillTargetSelector
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns></returns>
		private static SelfAllRolesBLSkillTargetSelector instance = new SelfAllRolesBLSkillTargetSelector();

		private List<Role> list = new List<Role>();

		public override List<Role> SelectTargetRoles(Role sender)
		{
			this.list.Clear();

			// Unlike the team selectors, this reads the sender's roleCollection directly instead
			// of scanning the PkLogicManager's collections.
			RoleCollection roleCollection = sender.roleCollection;
			int roleCount = roleCollection.GetRoleCount();
			for (int roleIndex = 0; roleIndex < roleCount; roleIndex++)
			{
				Role role = roleCollection.GetRoleByIndex(roleIndex);

				if (IsNormalNPC(role))
				{
					this.list.Add(role);
				}
			}

			return this.list;
		}

		public override BLSkillTargetSelectType GetTargetSelectType()
		{
			return BLSkillTargetSelectType.SELECTTYPE_SELF_ALL_ROLES;
		}

		public static SelfAllRolesBLSkillTargetSelector NewSelfAllRolesBLSkillTargetSelector()
		{
			return instance;
		}
	}
}
