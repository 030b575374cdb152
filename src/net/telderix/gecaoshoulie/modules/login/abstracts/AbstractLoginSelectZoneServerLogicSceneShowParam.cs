/*
 * Abstract base for the zone-selection show parameter; it adds nothing to LogicSceneShowParam.
 */
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.login.abstracts
{
    public abstract class AbstractLoginSelectZoneServerLogicSceneShowParam : LogicSceneShowParam
    {
        protected AbstractLoginSelectZoneServerLogicSceneShowParam()
        {
        }
    }
}
