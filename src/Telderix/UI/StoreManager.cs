/*
 * Gives the UI a read-only view of the player's shops and forwards shop refresh and buy requests
 * to the network layer. Shop state is read from the store data center on every call, and prices,
 * names and limits come from the shop config tables. Normal shops are looked up in shopAllArray by
 * shopType. The one VIP shop is a separate record, so each lookup has a normal branch and a VIP
 * branch. Init must run before any Request method, because it creates the StoreNet used for
 * sending. Buy replies come back through ResponseBuy, which raises a UI event that tells the VIP
 * and normal shops apart.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.shop;
using Telderix.DataCenter;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
    //商店管理器
    public class StoreManager : GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>
    {
        /// <summary>
        /// Created in Init and used only by the Request methods, which would throw a null reference
        /// if called before Init.
        /// </summary>
        private StoreNet net;

        /// <summary>
        /// Fetched from the DataCenterManager singleton on every access instead of being cached, so
        /// each read sees whatever store data center the manager holds at that moment.
        /// </summary>
        private StoreDataCenter dataCenter
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetStoreDataCenter();
            }
        }

        protected override void Init()
        {
            this.net = new StoreNet();
        }

        /// <summary>
        /// 请求商店类型
        /// </summary>
        public void RequestShopInfo()
        {
            // Only asks the data center to resync from the server. The getters below keep
            // returning the old (or null) shop info until that sync has filled it in.
            this.dataCenter.RequestSyncAllDataFromServer();
        }

        /// <summary>
        /// 获取商店类型
        /// </summary>
        /// <returns></returns>
        public List<int> GetStoreTypes()
        {
            UserShopInfo shopInfo = dataCenter.GetShopInfo();
            // With no shop data yet, an empty list is returned rather than null, so callers can
            // loop over it without a check.
            if (shopInfo == null) {
                return new List<int>();
            }

            //列表
            List<ShopInfo> shopAllArray = shopInfo.shopAllArray;
            //返回值
            List<int> ret = new List<int>();

            // The normal shop types come first, in server order, and the VIP shop type is added
            // last. With two normal shops of types 1 and 2 and a VIP type of 9, the result is [1,
            // 2, 9].
            for (int i = 0; i < shopAllArray.Count; i++)
            {
                ret.Add(shopAllArray[i].shopType);
            }

            //额外添加VIP商店类型
            ret.Add(shopInfo.vipShopInfo.shopType);

            return ret;
        }

        /// <summary>
        /// 是否是VIP商店
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public bool IsVipShop(int shopType)
        {
            UserShopInfo shopInfo = dataCenter.GetShopInfo();
            if (shopInfo == null)
            {
                return false;
            }
            // A shop type counts as VIP only when it equals the single VIP record's type. Before
            // the shop data arrives, every type reports false.
            return shopInfo.vipShopInfo.shopType == shopType;
        }

        /// <summary>
        /// 获取普通商店信息
        /// </summary>
        /// <param name="shopType">商店类型</param>
        /// <returns></returns>
        public ShopInfo GetNormalShopInfo(int shopType)
        {
            UserShopInfo shopInfo = dataCenter.GetShopInfo();
            if (shopInfo == null)
            {
                return null;
            }
            List<ShopInfo> shopAllArray = shopInfo.shopAllArray;
            // Linear scan that returns the first shop with a matching type, or null when no normal
            // shop has that type (for example, the VIP type).
            for (int i = 0; i < shopAllArray.Count; i++)
            {
                if (shopAllArray[i].shopType == shopType)
                {
                    return shopAllArray[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 获取VIP商店信息
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public VipShopInfo GetVipShopInfo(int shopType)
        {
            UserShopInfo shopInfo = dataCenter.GetShopInfo();
            if (shopInfo == null)
            {
                return null;
            }

            // There is only one VIP shop, so the record held on the user shop info is returned as
            // is.
            return shopInfo.vipShopInfo;
        }

        /// <summary>
        /// 获取普通商品列表
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public List<ShopItemInfo> GetNormalShopItems(int shopType)
        {
            ShopInfo shopInfo = GetNormalShopInfo(shopType);
            if (shopInfo == null)
            {
                return null;
            }
            return shopInfo.itemList;
        }

        /// <summary>
        /// 获取商店普通物品
        /// </summary>
        /// <param name="shopType"></param>
        /// <param name="slotId"></param>
        /// <returns></returns>
        public ShopItemInfo GetNormalShopItem(int shopType,int slotId,int itemId)
        {
            // Null here means the shop type is unknown or there is no shop data yet, and both
            // cases give null to the caller.
            List<ShopItemInfo> shopItemInfos = GetNormalShopItems(shopType);
            if (shopItemInfos == null)
            {
                return null;
            }
            // An item matches only when both its slot and its item id agree, because the same item
            // can sit in more than one slot.
            for (int i = 0; i < shopItemInfos.Count; i++)
            {
                ShopItemInfo shopItemInfo = shopItemInfos[i];
                if (shopItemInfo.slotId == slotId && shopItemInfo.itemId == itemId)
                {
                    return shopItemInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取VIP商品列表
        /// </summary>
        /// <returns></returns>
        public List<VipShopItemInfo> GetVipShopItems()
        {
            UserShopInfo shopInfo = dataCenter.GetShopInfo();
            if (shopInfo == null)
            {
                return null;
            }
            return shopInfo.vipShopInfo.vipShopItemInfo;
        }

        /// <summary>
        /// 获取VIP商店物品
        /// </summary>
        /// <param name="slotId"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public VipShopItemInfo GetVipShopItem(int slotId, int itemId)
        {
            // The VIP lookup uses the same rule as the normal one: the first entry whose slotId
            // and itemId both match, otherwise null.
            List<VipShopItemInfo> shopItemInfos = GetVipShopItems();
            if (shopItemInfos == null)
            {
                return null;
            }
            for (int i = 0; i < shopItemInfos.Count; i++)
            {
                VipShopItemInfo shopItemInfo = shopItemInfos[i];
                if (shopItemInfo.slotId == slotId && shopItemInfo.itemId == itemId)
                {
                    return shopItemInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取普通商店刷新金钱
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public int GetNormalShopRefreshMoney(int shopType)
        {
            // Returns 0 when the shop is unknown, so a missing shop shows a free refresh rather
            // than an error.
            ShopInfo shopInfo = GetNormalShopInfo(shopType);
            if (shopInfo == null)
            {
                return 0;
            }
            int progressInOneDay = shopInfo.refreshCountToday;
            // Read directly rather than through GetNormalShopConfig, so a missing config row is
            // not logged; it gives a price of 0.
            TshopShop4Proto shopConfig = TshopShop4ProtoArrayCsvHelper.GetById(shopType);
            if (shopConfig == null)
            {
                return 0;
            }
            // Today's refresh count picks the price column. With 0 to 7 refreshes so far it uses
            // expendDiamond1 to expendDiamond8, so after 3 refreshes the fourth costs
            // expendDiamond4. Any other count, including 8 or more, uses expendDiamond9.
            switch (progressInOneDay)
            {
                case 0:
                    return shopConfig.expendDiamond1;
                case 1:
                    return shopConfig.expendDiamond2;
                case 2:
                    return shopConfig.expendDiamond3;
                case 3:
                    return shopConfig.expendDiamond4;
                case 4:
                    return shopConfig.expendDiamond5;
                case 5:
                    return shopConfig.expendDiamond6;
                case 6:
                    return shopConfig.expendDiamond7;
                case 7:
                    return shopConfig.expendDiamond8;
                default:
                    return shopConfig.expendDiamond9;
            }
        }

        /// <summary>
        /// 获取商店下次刷新时间
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public long GetNormalShopNextRefreshTime(int shopType)
        {
            ShopInfo shopInfo = GetNormalShopInfo(shopType);
            if (shopInfo == null)
            {
                return 0L;
            }
            return shopInfo.refreshTime;
        }

        /// <summary>
        /// 获取VIP商店商品最大购买数量
        /// </summary>
        /// <param name="slotId"></param>
        /// <returns></returns>
        public int GetVipShopItemMaxBuyCount(int slotId)
        {
            // The VIP config is keyed by slot id. A missing row falls back to a limit of 10
            // instead of 0, so the item can still be bought.
            TshopVipstore4Proto vipShopConfig = TshopVipstore4ProtoArrayCsvHelper.GetById(slotId);
            if (vipShopConfig == null)
            {
                return 10;
            }
            return vipShopConfig.maxNum;
        }

        /// <summary>
        /// 获取商店配置
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        private TshopShop4Proto GetNormalShopConfig(int shopType)
        {
            // Unlike the direct table read in GetNormalShopRefreshMoney, a missing row here is
            // logged as an error when error logging is on.
            TshopShop4Proto shopConfig = TshopShop4ProtoArrayCsvHelper.GetById(shopType);
            if (shopConfig == null && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(string.Format("GetNormalShopConfig|{0} not found", shopType));
            }
            return shopConfig;
        }

        /// <summary>
        /// 获取VIP商店设置
        /// </summary>
        /// <returns></returns>
        private TshopVipstore4Proto GetVipShopConfig()
        {
            // The VIP shop has a single config record, taken as the first row of the table. An
            // empty or missing table is logged and gives null.
            List<TshopVipstore4Proto> vipConfigs = TshopVipstore4ProtoArrayCsvHelper.GetList();
            if (vipConfigs == null || vipConfigs.Count < 1)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(string.Format("GetVipShopConfig|not found"));
                }
                return null;
            }
            return vipConfigs[0];
        }

        /// <summary>
        /// 获取商店名称
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public string GetShopName(int shopType)
        {
            // A normal config row is tried first. For a VIP shop type this logs a not-found error
            // before falling through to the VIP config.
            TshopShop4Proto shopConfig = GetNormalShopConfig(shopType);
            if (shopConfig != null)
            {
                return shopConfig.shopName;
            }

            // Any type without a normal config row gets the VIP shop's name.
            TshopVipstore4Proto VipShopConfig = GetVipShopConfig();
            if (VipShopConfig != null)
            {
                return VipShopConfig.shopName;
            }

            // The empty string is returned only when neither a normal row nor any VIP row exists.
            return string.Empty;
        }

        /// <summary>
        /// 获取货币类型根据商店类型
        /// </summary>
        /// <param name="shopType"></param>
        /// <returns></returns>
        public CurrencyType GetCurrencyTypeByStoreType(int shopType)
        {
            // ActionPoint is the default when every item is priced in LevelUpItem or StarUpItem,
            // or when there are no items at all.
            CurrencyType ct = CurrencyType.ActionPoint;
            //根据是不是VIP商店来获取不同列表
            List<ShopItemInfo> normalShopItems = GetNormalShopItems(shopType);
            // A non-null normal list means the type is a normal shop, so the VIP list is never
            // checked for it.
            if (normalShopItems != null)
            {
                for (int i = 0; i < normalShopItems.Count; i++)
                {
                    // The first item not priced in an upgrade material decides the currency. With
                    // items priced LevelUpItem, Diamond and Gold, the result is Diamond.
                    if (normalShopItems[i].moneyType != (int)CurrencyType.LevelUpItem && normalShopItems[i].moneyType != (int)CurrencyType.StarUpItem)
                    {
                        ct = (CurrencyType)normalShopItems[i].moneyType;
                        break;
                    }
                }
                return ct;
            }
            else
            {
                // Reached when the type is not a normal shop or the shop data is missing. The VIP
                // items are then scanned with the same rule.
                List<VipShopItemInfo> vipShopItems = GetVipShopItems();
                if (vipShopItems != null)
                {
                    for (int i = 0; i < vipShopItems.Count; i++)
                    {
                        if (vipShopItems[i].moneyType != (int)CurrencyType.LevelUpItem && vipShopItems[i].moneyType != (int)CurrencyType.StarUpItem)
                        {
                            ct = (CurrencyType)vipShopItems[i].moneyType;
                            break;
                        }
                    }
                }
            }
            return ct;
        }

        /// <summary>
        /// 请求刷新商店列表
        /// </summary>
        /// <param name="shopType">商店类型</param>
        public void RequestRefresh(int shopType)
        {
            // Only sends the request. The refreshed item list reaches the UI through the store
            // data center, not through ResponseRefresh.
            this.net.RequestRefresh(shopType);
        }

        public void ResponseRefresh(ShoprefreshShopProtoBufResponse resp)
        {
            //商品刷新无需做处理
        }

        /// <summary>
        /// 请求购买物品
        /// </summary>
        /// <param name="shopType">商店类型</param>
        /// <param name="slotId">物品槽位</param>
        /// <param name="itemId">物品id</param>
        public void RequestBuy(int shopType,int slotId,int itemId)
        {
            this.net.RequestBuy(shopType, slotId, itemId);
        }

        /// <summary>
        /// Same as RequestBuy but passes an explicit quantity, which suits the VIP items that have
        /// a maximum buy count.
        /// </summary>
        public void RequestBuyWithNum(int shopType, int slotId, int itemId, int itemNum)
        {
            this.net.RequestBuyWithNum(shopType,slotId,itemId,itemNum);
        }

        /// <summary>
        /// 处理购买回包
        /// </summary>
        /// <param name="resp"></param>
        public void ResponseBuy(ShopbuyItemProtoBufResponse resp)
        {
            // The shop type is taken from the original request echoed back in the response, so the
            // event matches the shop the purchase was made in.
            if (IsVipShop(resp.orgReqObj.shopType))
            {
                CaltariaUnityEventManager.Send("OnVipItemBought");
            }
            else
            {
                CaltariaUnityEventManager.Send("OnNormalItemBought");
            }
        }

    }
}
