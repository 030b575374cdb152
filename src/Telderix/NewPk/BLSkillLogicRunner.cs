using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	/// <summary>
	/// 立时效果的基类.
	/// <para>
	/// 基本类型的立时效果像加生命、加魔法之类的有专门的类，其派生类负责实现
	/// 能用这些类描述的效果就不要再来继承基类了。只有无法用这些类来描述的
	/// 效果才去创建派生类
	/// </para>
	/// </summary>
	public abstract class BLSkillLogicRunner {

		protected BLSkillLogicRunner() {
		}
	}
}
