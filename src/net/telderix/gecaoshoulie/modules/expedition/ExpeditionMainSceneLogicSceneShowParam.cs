/*
 * The parameter type that AbstractExpeditionMainSceneLogicScene.showScene requires; it adds no
 * members.
 */
namespace net.telderix.gecaoshoulie.modules.expedition
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.expedition.abstracts;

    public class ExpeditionMainSceneLogicSceneShowParam : AbstractExpeditionMainSceneLogicSceneShowParam
    {

    }
}
