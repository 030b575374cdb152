/*
 * Concrete DestroyRebel module facade with no members of its own; all behaviour comes from
 * AbstractDestroyRebelGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel.abstracts;

namespace net.telderix.gecaoshoulie.modules.destroyrebel
{
	/// <summary>
	/// 模块门面类
	/// </summary>
	public class DestroyRebelGameModule : AbstractDestroyRebelGameModule
	{
		
		
		public DestroyRebelGameModule()
		{
		}
		
		
	}
}
