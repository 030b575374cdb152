/*
 * Show parameters for the role select scene; zoneId is the zone that the enter-zone request
 * targets.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene
{
    using net.telderix.gecaoshoulie.modules.mainscene.abstracts;

    public class MainSceneRoleSelectLogicSceneShowParam : AbstractMainSceneRoleSelectLogicSceneShowParam
    {
        public int zoneId;
    }
}
