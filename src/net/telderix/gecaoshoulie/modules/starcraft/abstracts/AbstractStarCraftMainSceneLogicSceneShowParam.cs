/*
 * Empty abstract base for star craft main show parameters.
 */
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.starcraft.abstracts {
    public abstract class AbstractStarCraftMainSceneLogicSceneShowParam : LogicSceneShowParam {
    }
}
