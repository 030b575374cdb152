/*
 * Converts the server's normal and VIP shop item records into the UI's Goods model, one Goods per
 * record. The list converters keep the input order and build a new list each time.
 */
using net.telderix.gecaoshoulie.mgameproto.shop;
using System.Collections.Generic;

namespace Telderix.UI
{
    /// <summary>
    /// 商店相关工具类
    /// </summary>
    public static class StoreUtil
    {
        /// <summary>
        /// 转换商品信息 ShopItemInfo ==> Goods
        /// </summary>
        /// <param name="shopItemInfo"></param>
        /// <returns></returns>
        public static Goods ConvertShopItemInfoToGoods(ShopItemInfo shopItemInfo)
        {
            // The slot id becomes the Goods id, and any nonzero isBuyed marks the item as sold
            // out. Normal items carry no VIP level limit, so vipLevelLimit is 0.
            Goods goods = new Goods()
            {
                id = shopItemInfo.slotId,
                itemId = shopItemInfo.itemId,
                count = shopItemInfo.count,
                price = shopItemInfo.sumPrice,
                sellOut = shopItemInfo.isBuyed == 0 ? false : true,
                vipLevelLimit = 0,
                currencyType = (CurrencyType)shopItemInfo.moneyType
            };
            return goods;
        }

        /// <summary>
        /// 转换商品信息列表
        /// </summary>
        /// <param name="shopItemInfos"></param>
        /// <returns></returns>
        public static List<Goods> ConvertShopItemInfoListToGoodsList(List<ShopItemInfo> shopItemInfos)
        {
            List<Goods> ret = new List<Goods>();
            // Builds a new list with one Goods per entry, in the same order as the input.
            for (int i = 0; i < shopItemInfos.Count; i++)
            {
                ret.Add(ConvertShopItemInfoToGoods(shopItemInfos[i]));
            }
            return ret;
        }
        
        /// <summary>
        /// 转换商品信息 VipShopItemInfo ==> Goods
        /// </summary>
        /// <param name="vipShopItemInfo"></param>
        /// <returns></returns>
        public static Goods ConvertVipShopItemInfoToGoods(VipShopItemInfo vipShopItemInfo)
        {
            // VIP items are never marked sold out at this point, and their vipLevel becomes the
            // Goods level limit.
            Goods goods = new Goods()
            {
                id = vipShopItemInfo.slotId,
                itemId = vipShopItemInfo.itemId,
                count = vipShopItemInfo.count,
                price = vipShopItemInfo.sumPrice,
                sellOut = false,
                vipLevelLimit = vipShopItemInfo.vipLevel,
                currencyType = (CurrencyType)vipShopItemInfo.moneyType
            };
            return goods;
        }

        /// <summary>
        /// 转换商品信息列表
        /// </summary>
        /// <param name="vipShopItemInfos"></param>
        /// <returns></returns>
        public static List<Goods> ConvertVipShopItemInfoToGoodsList(List<VipShopItemInfo> vipShopItemInfos)
        {
            List<Goods> ret = new List<Goods>();
            // Builds a new list with one Goods per entry, in the same order as the input.
            for (int i = 0; i < vipShopItemInfos.Count; i++)
            {
                ret.Add(ConvertVipShopItemInfoToGoods(vipShopItemInfos[i]));
            }
            return ret;
        }
    }
}
