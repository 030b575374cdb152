/*
 * Concrete show parameter for the restore scene, adding no fields of its own.
 */
using net.telderix.gecaoshoulie.modules.restorescene.abstracts;

namespace net.telderix.gecaoshoulie.modules.restorescene
{
	public class RestoreSceneRestoreSceneLogicSceneShowParam : AbstractRestoreSceneRestoreSceneLogicSceneShowParam
	{
	}
}
