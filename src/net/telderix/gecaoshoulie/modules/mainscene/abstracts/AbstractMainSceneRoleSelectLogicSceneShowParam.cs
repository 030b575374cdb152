/*
 * Base type for the RoleSelect show parameters; MainSceneRoleSelectLogicSceneShowParam adds the
 * zone ID.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene.abstracts
{
    using net.telderix.common;

    public abstract class AbstractMainSceneRoleSelectLogicSceneShowParam : LogicSceneShowParam
    {
        protected AbstractMainSceneRoleSelectLogicSceneShowParam()
        {
        }
    }
}
