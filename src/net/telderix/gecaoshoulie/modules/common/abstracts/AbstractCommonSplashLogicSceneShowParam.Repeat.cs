/*
 * Empty base type for the show parameters of common splash logic scenes; it adds nothing to
 * LogicSceneShowParam.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.common;
using net.telderix.gecaoshoulie.modules.common.usecase;

namespace net.telderix.gecaoshoulie.modules.common.abstracts
{
	/// <summary>
	/// 逻辑场景展示参数组装对象抽象父类(通用splash逻辑场景)
	/// </summary>
	public abstract class AbstractCommonSplashLogicSceneShowParam : LogicSceneShowParam
	{
		
		
		protected AbstractCommonSplashLogicSceneShowParam()
		{
		}
		
		
	}
}
