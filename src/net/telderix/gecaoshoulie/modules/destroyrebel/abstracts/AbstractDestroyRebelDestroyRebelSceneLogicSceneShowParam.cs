/*
 * Empty base type for DestroyRebel show parameters; it adds nothing to LogicSceneShowParam beyond
 * giving the concrete class a module-specific parent.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel;
using net.telderix.gecaoshoulie.modules.destroyrebel.usecase;

namespace net.telderix.gecaoshoulie.modules.destroyrebel.abstracts
{
	/// <summary>
	/// 逻辑场景展示参数组装对象抽象父类(湮灭奇侠场景)
	/// </summary>
	public abstract class AbstractDestroyRebelDestroyRebelSceneLogicSceneShowParam : LogicSceneShowParam
	{
		
		
		protected AbstractDestroyRebelDestroyRebelSceneLogicSceneShowParam()
		{
		}
		
		
	}
}
