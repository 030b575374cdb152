/*
 * Empty abstract base for restore scene show parameters; it adds nothing to LogicSceneShowParam.
 */
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.restorescene.abstracts {
    public abstract class AbstractRestoreSceneRestoreSceneLogicSceneShowParam : LogicSceneShowParam {
    }
}
