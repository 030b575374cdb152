/*
 * Empty abstract base for shop main show parameters.
 */
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.shop.abstracts {
    public abstract class AbstractShopShopMainLogicSceneShowParam : LogicSceneShowParam {
    }
}
