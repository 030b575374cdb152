/*
 * Concrete parameter type that the shop main scene's showScene checks for.
 */
using net.telderix.gecaoshoulie.modules.shop.abstracts;

namespace net.telderix.gecaoshoulie.modules.shop {
    public class ShopShopMainLogicSceneShowParam : AbstractShopShopMainLogicSceneShowParam {
    }
}
