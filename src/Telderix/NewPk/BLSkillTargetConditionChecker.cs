/*
 * Base for checks of whether a target role meets a configured condition. Init stores the condition
 * row before calling SubInit, so subclasses can read targetConditionConfig there. IsMatchCondition
 * returns false unless overridden, so a checker that does not override it matches no target.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk {
	/// <summary>
	/// 用于判断目标是否满足技能的一些条件
	/// </summary>
	public abstract class BLSkillTargetConditionChecker {
		protected TblskillTargetcond4Proto _targetConditionConfig;

		public BLSkillTargetConditionChecker() {
		}

		/// <summary>
		/// 获取该对象的类型
		/// </summary>
		/// <returns></returns>
		public abstract BLSkillTargetConditionType GetTargetConditionType();

		protected TblskillTargetcond4Proto targetConditionConfig {
			get {
				return _targetConditionConfig;
			}
		}

		public void Init(TblskillTargetcond4Proto tmp) {
			_targetConditionConfig = tmp;
			SubInit();
		}

		public virtual void SubInit() { }

		/// <summary>
		/// 判断目标是否匹配条件
		/// </summary>
		public virtual bool IsMatchCondition(Role receiver) {
			return false;
		}
	}
}
