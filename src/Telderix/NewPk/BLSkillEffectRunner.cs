using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	/// <summary>
	/// 非立时类效果
	/// 其派生类负责实现执行非立时类技能的执行者
	/// 通常是自由时间轴，以及服务器与客户端同步数据用的
	/// </summary>
	public abstract class BLSkillEffectRunner {
		protected BLSkillEffectRunner() {
		}
	}
}
