/*
 * Base type for the MainScene show parameters; it adds nothing to LogicSceneShowParam.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene.abstracts
{
    using net.telderix.common;

    public abstract class AbstractMainSceneMainSceneLogicSceneShowParam : LogicSceneShowParam
    {
        protected AbstractMainSceneMainSceneLogicSceneShowParam()
        {
        }
    }
}
