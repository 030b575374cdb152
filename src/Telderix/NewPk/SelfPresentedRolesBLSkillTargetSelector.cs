/*
 * Returns a list holding just the sender, with no selectable or type check. It works through one
 * shared instance whose list is cleared on each call.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 本人
	/// </summary>
	public class SelfPresentedRolesBLSkillTargetSelector : BLSkillTargetSelector
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns></returns>
		private static SelfPresentedRolesBLSkillTargetSelector instance = new SelfPresentedRolesBLSkillTargetSelector();

		private List<Role> list = new List<Role>();

		public override List<Role> SelectTargetRoles(Role sender)
		{
			this.list.Clear();

			// The sender is added even if it is null, so the result always has exactly one entry.
			this.list.Add(sender);

			return this.list;
		}

		public override BLSkillTargetSelectType GetTargetSelectType()
		{
			return BLSkillTargetSelectType.SELECTTYPE_SELF_PRESENTED_ROLES;
		}

		public static SelfPresentedRolesBLSkillTargetSelector NewSelfPresentedRolesBLSkillTargetSelector()
		{
			return instance;
		}
	}
}
