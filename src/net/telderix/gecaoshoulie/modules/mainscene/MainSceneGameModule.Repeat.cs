/*
 * Concrete main-scene module; all its behaviour comes from AbstractMainSceneGameModule.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene
{
    using net.telderix.gecaoshoulie.modules.mainscene.abstracts;

    public class MainSceneGameModule : AbstractMainSceneGameModule
    {
    }
}
