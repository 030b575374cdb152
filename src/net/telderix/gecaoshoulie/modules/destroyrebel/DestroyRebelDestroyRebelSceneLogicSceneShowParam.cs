/*
 * Concrete show parameter for the DestroyRebel scene; showScene forwards to showSceneInternal only
 * when it is given an instance of this type.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel;
using net.telderix.gecaoshoulie.modules.destroyrebel.abstracts;

namespace net.telderix.gecaoshoulie.modules.destroyrebel
{
	/// <summary>
	/// 逻辑场景展示参数组装对象实现(湮灭奇侠场景)
	/// </summary>
	public class DestroyRebelDestroyRebelSceneLogicSceneShowParam : AbstractDestroyRebelDestroyRebelSceneLogicSceneShowParam
	{
		
		
		public DestroyRebelDestroyRebelSceneLogicSceneShowParam()
		{
		}
		
		
	}
}
