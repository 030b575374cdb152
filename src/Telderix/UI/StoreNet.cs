/*
 * Sends shop refresh and purchase requests through ProtoBufRPCUtil.addReqTask and passes each
 * reply to StoreManager.Instance; the class keeps no state.
 */
using UnityEngine;
using ProtoBuf;

using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.shop;

//商店网络协议
namespace Telderix.UI
{
    public class StoreNet
    {
        public void RequestRefresh(int shopType)
        {
            ShoprefreshShopProtoBufRequest require = new ShoprefreshShopProtoBufRequest();
            require.shopType = shopType;
            ProtoBufRPCUtil.addReqTask(require,ResponseRefresh, true, false);
        }

        void ResponseRefresh(object message)
        {
            // A direct cast is used, so a reply of another type throws InvalidCastException
            // instead of handing the manager null.
            ShoprefreshShopProtoBufResponse response = (ShoprefreshShopProtoBufResponse)message;
            StoreManager.Instance.ResponseRefresh(response);
        }

        public void RequestBuy(int shopType, int slotId, int itemId)
        {
            ShopbuyItemProtoBufRequest require = new ShopbuyItemProtoBufRequest();
            require.shopType = shopType;
            require.slotId = slotId;
            require.itemId = itemId;
            ProtoBufRPCUtil.addReqTask(require, ResponseBuy, true, false);
        }

        public void RequestBuyWithNum(int shopType, int slotId, int itemId, int itemNum)
        {
            ShopbuyItemProtoBufRequest require = new ShopbuyItemProtoBufRequest();
            require.shopType = shopType;
            require.slotId = slotId;
            require.itemId = itemId;
            // Same as RequestBuy except that buyMultiple is set to itemNum; for example, itemNum 5
            // sends buyMultiple 5. RequestBuy leaves that field unset.
            require.buyMultiple = itemNum;
            ProtoBufRPCUtil.addReqTask(require, ResponseBuy, true, false);
        }

        void ResponseBuy(object message)
        {
            // Both buy requests share this handler, so the manager gets one response type whether
            // or not a multiple was sent.
            ShopbuyItemProtoBufResponse response = (ShopbuyItemProtoBufResponse)message;
            StoreManager.Instance.ResponseBuy(response);
        }
    }
}
