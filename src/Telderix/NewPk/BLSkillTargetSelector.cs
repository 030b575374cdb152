/*
 * Base for selectors that choose target roles for a sender; the default SelectTargetRoles returns
 * a new empty list, never null. The static helpers compare collections only by collectionType:
 * equal types count as one team, different types as opposing sides. Five role types count as
 * ordinary NPCs.
 */
using System.Collections.Generic;
using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	/// <summary>
	/// 所有常用的、技能目标选择器类写在这里
	/// </summary>
	public abstract class BLSkillTargetSelector {

		public abstract BLSkillTargetSelectType GetTargetSelectType();

		protected BLSkillTargetSelector() {
		}

		public virtual List<Role> SelectTargetRoles(Role sender) {
			return new List<Role>();
		}

		public static bool IsOtherSide(RoleCollection sender, RoleCollection other) {
			if (sender.collectionType != other.collectionType) {
				return true;
			}
			return false;
		}

		public static bool IsSameTeam(RoleCollection sender, RoleCollection other) {
			if (sender.collectionType == other.collectionType) {
				return true;
			}
			return false;
		}

		public static bool IsNormalNPC(Role role) {
			if (role.GetRoleType() == RoleType.BigMonster || role.GetRoleType() == RoleType.BOSS || role.GetRoleType() == RoleType.Giant || role.GetRoleType() == RoleType.Monster || role.GetRoleType() == RoleType.SmallBoss) {
				return true;
			}
			return false;
		}

		public static string toDebugStr(List<Role> list) {
			System.Text.StringBuilder buf = new System.Text.StringBuilder();
			// A null or empty list gives an empty string. Each id is followed by a semicolon, so
			// roles with ids a and b give "a;b;".
			for (int i = 0; list != null && i < list.Count; i++) {
				buf.Append(list[i].getRoleIdStr()).Append(";");
			}
			return buf.ToString();
		}

		public override string ToString() {
			return this.GetType().ToString();
		}
	}
}
