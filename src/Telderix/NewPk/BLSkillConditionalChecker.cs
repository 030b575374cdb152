/*
 * Base for checks that need no parameters and judge only a sender and receiver role;
 * CanRunSkillLogic returns false unless overridden. IsSameRole treats two roles as the same when
 * they are one reference, or when they share roleId, zoneId and collectionId. Either role being
 * null gives false.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	/// <summary>
	/// 所有常用的、不需要参数的条件类(只看对象的相关变量来判断条件的类)写在这里
	/// 执行技能时自动判断
	/// </summary>
	public abstract class BLSkillConditionalChecker {

		protected BLSkillConditionalChecker() {
		}

		public virtual bool CanRunSkillLogic(Role sender, Role receiver) {
			return false;
		}

		public static bool IsSameRole(Role sender, Role receiver) {
			if (sender != null && receiver != null) {
				if (object.ReferenceEquals(sender, receiver)) {
					return true;
				}
				if (sender.roleId == receiver.roleId && sender.roleCollection.zoneId == receiver.roleCollection.zoneId && sender.roleCollection.collectionId == receiver.roleCollection.collectionId) {
					return true;
				}
			}
			return false;
		}

		public static bool IsNotSameRole(Role sender, Role receiver) {
			return !IsSameRole(sender, receiver);
		}
	}
}
