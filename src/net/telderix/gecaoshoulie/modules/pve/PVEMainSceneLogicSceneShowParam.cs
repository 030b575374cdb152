/*
 * Concrete show parameter for the PVE main scene; it adds no fields.
 */
using net.telderix.gecaoshoulie.modules.pve.abstracts;


namespace net.telderix.gecaoshoulie.modules.pve
{
	public class PVEMainSceneLogicSceneShowParam : AbstractPVEMainSceneLogicSceneShowParam
	{
	}
}
