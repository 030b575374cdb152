/*
 * Concrete parameter type that the star craft main scene's showScene requires.
 */
using net.telderix.gecaoshoulie.modules.starcraft.abstracts;

namespace net.telderix.gecaoshoulie.modules.starcraft {
    public class StarCraftMainSceneLogicSceneShowParam : AbstractStarCraftMainSceneLogicSceneShowParam {
    }
}
