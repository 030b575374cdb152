/*
 * Adds no members; its base supports no logic scenes, so showLogicScene always returns a failed
 * result.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.crossserverwar.abstracts;

namespace net.telderix.gecaoshoulie.modules.crossserverwar
{
	/// <summary>
	/// 模块门面类
	/// </summary>
	public class CrossServerWarGameModule : AbstractCrossServerWarGameModule
	{
		
		
		public CrossServerWarGameModule()
		{
		}
		
		
	}
}
