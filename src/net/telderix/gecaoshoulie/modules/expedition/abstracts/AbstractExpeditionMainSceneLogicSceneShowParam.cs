/*
 * Declares an empty abstract main-scene show-parameter base; it adds no members.
 */
namespace net.telderix.gecaoshoulie.modules.expedition.abstracts
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.expedition;

    public abstract class AbstractExpeditionMainSceneLogicSceneShowParam : LogicSceneShowParam
    {

    }
}
