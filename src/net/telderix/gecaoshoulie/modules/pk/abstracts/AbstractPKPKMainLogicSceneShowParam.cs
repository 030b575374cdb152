/*
 * Marker base type for the PK main scene's show parameter.
 */
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.pk.abstracts
{

	public abstract class AbstractPKPKMainLogicSceneShowParam : LogicSceneShowParam
	{
	}
}
