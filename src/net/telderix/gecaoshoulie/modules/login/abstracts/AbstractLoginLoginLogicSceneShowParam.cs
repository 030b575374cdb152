/*
 * Abstract base for the Login scene's show parameter; it adds only a protected constructor to
 * LogicSceneShowParam.
 */
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.login.abstracts
{
    public abstract class AbstractLoginLoginLogicSceneShowParam : LogicSceneShowParam
    {
        protected AbstractLoginLoginLogicSceneShowParam()
        {
        }
    }
}
