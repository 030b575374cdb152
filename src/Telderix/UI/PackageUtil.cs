/*
 * Static helpers that look up item configuration by item id and turn its fields into values the UI
 * can use, or into a fixed fallback when the lookup fails. Backpack item rows come through the
 * PackageManager singleton. Item-param and compound rows come straight from CSV helper classes.
 * Most getters follow one pattern: look up, return a field, or log (only when
 * BLDebug.isLogErrorEnabled) and return a default. Alongside them sit a sort predicate, a clone,
 * and two action methods that open a CounterWindow or FinderWindow and send buy or use requests to
 * PackageManager. No state is kept, so every call repeats its lookup.
 */
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Has no fields, so each result reflects whatever the config sources return at the moment of
    /// the call.
    /// </summary>
    public static class PackageUtil
    {
        /// <summary>
        /// The shared backpack-row lookup that nearly every method here goes through. A null result
        /// is what all callers treat as missing config.
        /// </summary>
        private static TbackpackItem4Proto GetBackPackItemInfoConfig(int itemId) {
            return net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetBackpackConfigById(itemId);
        }

        /// <summary>
        /// 获得机甲经验，通过背包道具
        /// </summary>
        /// <param name="itemId">背包道具id</param>
        /// <returns></returns>
        public static long GetExpForMechaFromBackpackItem(int itemId) {
            // Reads the item-param table rather than the backpack row used elsewhere, so an item
            // with a backpack row but no param row still yields 0 here.
            var itemInfo = TbackpackItemparam4ProtoArrayCsvHelper.GetById(itemId);
            if (itemInfo != null) {
                // Returned unchanged as a long; a param row with paramSaleMecahExp 500 gives 500.
                return itemInfo.paramSaleMecahExp;
            } else {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("GetExpForMechaFromBackpackItem|没有找到配置|itemId=" + itemId);
                }
                // With 0 for a missing row, a caller that sums exp across several items adds
                // nothing for that id instead of failing.
                return 0;
            }
        }

        /// <summary>
        /// 背包道具是否能分解
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static bool CanDecomposeOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The Count check comes first so an empty resolveType list returns false instead
                // of throwing on index 0. Only the first entry decides: resolveType [0, 12] gives
                // false here, though GetDecomposeItems would still list item 12.
                return t.resolveType.Count > 0 && t.resolveType[0] > 0;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("CanDecomposeOfItemId|查询道具是否能分解，查找不到对应的id" + itemId + "|返回默认值false");
                }
                return false;
            }
        }

        /// <summary>
        /// 获得分解道具
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static List<KeyValuePair<int,long>> GetDecomposeItems(int itemId) {
            // Always returns a list; it is empty when the config is missing or every resolve id is
            // 0.
            List<KeyValuePair<int,long>> resultList = new List<KeyValuePair<int,long>>();
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // resolveType and resolvePrice are read as parallel lists, where index i pairs an
                // output item id with its count.
                for (int i = 0; i < t.resolveType.Count; i++) {
                    int resolveItemId = t.resolveType[i];
                    // A zero id is skipped without shifting the pairing. For example, resolveType
                    // [0, 7, 9] with resolvePrice [5, 2, 4] yields (7,2) and (9,4).
                    if (resolveItemId != 0)
                    {
                        long resolveItemCount = 0;
                        // If resolvePrice is shorter than resolveType, the missing count becomes 0
                        // rather than throwing. For example, ids [7, 9] with prices [2] yield
                        // (7,2) and (9,0).
                        if (i < t.resolvePrice.Count) {
                            resolveItemCount = t.resolvePrice[i];
                        }
                        KeyValuePair<int,long> resolveitem = new KeyValuePair<int, long>(resolveItemId, resolveItemCount);
                        resultList.Add(resolveitem);
                    }
                }
            }
            else {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("GetnDecomposeItems|找不到配置|id=" + itemId);
                }
            }
            return resultList;
        }

        /// <summary>
        /// 背包道具是否有产出途径
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static bool HasFindWayOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // Only a produceUrl longer than one character counts as a way to obtain the item;
                // a single-character value returns false. JumpToLocationForOfBackpackItem relies
                // on this test to choose between FinderWindow and a toast.
                return t.produceUrl.Length > 1;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("CanFindWayOfItemId|查询道具是否有产出途径，查找不到对应的id" + itemId + "|返回默认值false");
                }
                return false;
            }
        }

        /// <summary>
        /// 背包道具是否能合成
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static bool CanMixForBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // Only the exact string "0" means the item cannot be mixed; any other value
                // returns true. Compound data kept in the compound table is checked separately by
                // IsBackPackItemCompoundable.
                return t.mixUrl != "0";
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("CanMixOfItemId|查询道具是否能合成，查找不到对应的id" + itemId + "|返回默认值false");
                }
                return false;
            }
        }

        /// <summary>
        /// 克隆一个一样的背包道具
        /// </summary>
        /// <param name="me"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static BackPackItemInfo CloneNewBackpackItemInfo(BackPackItemInfo me, int count)
        {
            // Only itemId and itemSeq are copied, and the count comes from the caller. Asking for
            // 3 from a stack of 10 gives a new object with itemCount 3 and leaves me unchanged.
            return new BackPackItemInfo()
            {
                itemId = me.itemId,
                itemSeq = me.itemSeq,
                itemCount = count
            };
        }

        /// <summary>
        /// 背包物品详情比较排序
        /// </summary>
        /// <param name="mineItem"></param>
        /// <param name="otherItem"></param>
        /// <returns></returns>
        public static bool CompareTwoBackPackItemInfos(BackPackItemInfo mineItem, BackPackItemInfo otherItem)
        {
            // Returns true when mineItem should be placed before otherItem. Items with config come
            // before items without. When both have config, the order is itemType ascending, then
            // itemSubType ascending, then quality descending, then itemId ascending, then larger
            // stack first.
            if (mineItem != null && otherItem != null)
            {
                TbackpackItem4Proto mineCfg = GetBackPackItemInfoConfig(mineItem.itemId);
                TbackpackItem4Proto otherCfg = GetBackPackItemInfoConfig(otherItem.itemId);
                // When only mineItem lacks config it is placed after the other item; the mirrored
                // case below returns true for the same reason.
                if (mineCfg == null && otherCfg != null)
                {
                    // Uses Unity's Debug.LogError directly, without the BLDebug.isLogErrorEnabled
                    // gate, so it logs on every comparison that involves such an item.
                    Debug.LogError("CompareTwoBackPackItemInfos|mineItem找不到配置|id=" + mineItem.itemId);
                    return false;
                }
                else if (mineCfg != null && otherCfg == null)
                {
                    Debug.LogError("CompareTwoBackPackItemInfos|otherItem找不到配置|id=" + otherItem.itemId);
                    return true;
                }
                else if (mineCfg == null && otherCfg == null)
                {
                    // When neither item has config, ordering falls back to id ascending and then
                    // the larger count. Ids 5 and 5 with counts 20 and 8 put the 20-stack first.
                    if (mineItem.itemId != otherItem.itemId)
                        return mineItem.itemId < otherItem.itemId;
                    else
                        return mineItem.itemCount > otherItem.itemCount;
                }
                else
                {
                    // Lower itemType comes first. Subtype, quality and the rest are only consulted
                    // when types are equal.
                    if (mineCfg.itemType != otherCfg.itemType)
                        return mineCfg.itemType < otherCfg.itemType;
                    else
                    {
                        if (mineCfg.itemSubType != otherCfg.itemSubType)
                            return mineCfg.itemSubType < otherCfg.itemSubType;
                        else
                        {
                            // Quality runs in the opposite direction to type and subtype. Same
                            // type and subtype with qualities 3 and 5 returns false for mine=3,
                            // putting quality 5 first.
                            if (mineCfg.quality != otherCfg.quality)
                                return (mineCfg.quality > otherCfg.quality);
                            else
                            {
                                if (mineItem.itemId != otherItem.itemId)
                                    return mineItem.itemId < otherItem.itemId;
                                else
                                    return mineItem.itemCount > otherItem.itemCount;
                            }
                        }
                    }
                }
            }
            else
            {
                // A null mineItem against a non-null other returns false. Every other null case,
                // including both null, returns true.
                if (mineItem == null && otherItem != null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// 背包道具的购买货币种类
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static CurrencyType GetBuyCurrencyTypeOfPackageItem(int itemId) {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            // A buyMoneyType of 0 or below takes the same branch as a missing row: it logs and
            // returns Gold, so Gold is also the answer for items with no buy currency.
            if (t != null && t.buyMoneyType > 0)
            {
                // The positive int is cast straight to CurrencyType, with no check that it names a
                // defined member.
                return (CurrencyType)t.buyMoneyType;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetBuyCurrencyTypeOfItemId|查询道具购买货币种类，查找不到对应的Id" + itemId + "|返回CurrencyType.Gold");
                }
                return CurrencyType.Gold;
            }
        }

        /// <summary>
        /// 背包道具的购买价格
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetBuyPriceOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // A configured price, including 0, is returned as is.
                return t.buyPrice;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetBuyPriceOfItemId|查找道具购买价格，查找不到对应的id" + itemId + "|返回-1");
                }
                // Missing config gives -1, which callers can tell apart from a configured price of
                // 0 by testing for a negative value.
                return -1;
            }
        }

        /// <summary>
        /// 背包道具的附魔值
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetEnchantValueOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The raw enchant value from the backpack row.
                return t.enchantValue;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetEnchantValueOfItemId|查询道具附加附魔经验值，查找不到对应的Id" + itemId + "|返回0");
                }
                // Missing config yields 0, so it adds no enchant value.
                return 0;
            }
        }

        /// <summary>
        /// 背包道具的Icon图片
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static Sprite GetIconOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The row's itemIcon name is resolved in the ObjectIcon sprite module. A null
                // result comes from either a missing row or a missing sprite, and the two cases
                // log different messages.
                Sprite sp = SpriteManager.GetSprite(t.itemIcon, SpriteModule.ObjectIcon);
                if (sp != null)
                {
                    return sp;
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("GetIconOfItemId|查询道具Icon图片，查找不到对应的Id" + itemId + "的Icon" + t.itemIcon + "|返回null");
                    }
                    return null;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetIconOfItemId|查询道具Icon图片，查找不到对应的Id" + itemId + "|返回null");
                }
                return null;
            }
        }

        /// <summary>
        /// 背包道具的功能Id
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetItemEffectIdOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // Returned without any range check.
                return t.itemEffectId;
            }
            else
            {
                // Unlike its neighbours, a missing row returns -1 without logging anything.
                return -1;
            }
        }

        /// <summary>
        /// 背包道具的说明
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static string GetDescriptionOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The description text comes straight from the row.
                return t.itemDesc;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetItemDescOfItemId|查询道具描述，查找不到对应的Id" + itemId + "|返回空");
                }
                // Returns string.Empty rather than null, so callers can assign or concatenate the
                // result without a null check.
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取道具图片名称
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static string GetItemIconOfItemId(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // Returns the raw sprite name from the row, while GetIconOfBackpackItem resolves
                // the same field into a Sprite.
                return t.itemIcon;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetItemIconOfItemId|查询道具Icon图片名称，查找不到对应的Id" + itemId + "|返回空");
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 背包道具的 名字
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static string GetItemNameOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The plain item name, without colour markup.
                return t.itemName;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetItemNameOfItemId|查询道具名称，查找不到对应的Id" + itemId + "|返回空");
                }
                // An empty name on missing config, the same fallback as the description and icon
                // name.
                return string.Empty;
            }
        }


        /// <summary>
        /// 获得品质颜色+名字
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static string GetItemNameWithQualityColor(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The stored int is cast to PropQuality without a range check before it is mapped
                // to a colour.
                PropQuality quality = (PropQuality)t.quality;
                // Wraps the name in a Unity rich-text colour tag. Name X becomes
                // <color=HEX>X</color>, where HEX is whatever UIMappings.QualityToHexColor returns
                // for that quality.
                return string.Format("<color={0}>{1}</color>", UIMappings.QualityToHexColor(quality), t.itemName);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetItemNameWithQualityColor|查询道具名称，查找不到对应的Id" + itemId + "|返回空");
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 背包道具的使用等级限制
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetLevelLimitOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The level limit as configured.
                return t.levelLimit;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetLevelLimitOfItemId|查找道具等级限制，查找不到对应的id" + itemId + "|返回默认值1");
                }
                // Missing config falls back to a level limit of 1, not 0.
                return 1;
            }
        }

        /// <summary>
        /// 背包道具的最大可使用数量
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetMaxBatchUseCountOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // UseBackpackItem reads the same field and takes its single-use path only when it
                // equals 1.
                return t.maxBatchUseCount;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetMaxBatchUseCountOfItemId|查询道具最大可使用数量，查找不到对应的Id" + itemId + "|返回0");
                }
                // Missing config gives 0.
                return 0;
            }
        }

        /// <summary>
        /// 背包道具的最大叠加数
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetMaxOverCountOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The stack limit from the row.
                return t.maxOverCount;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetMaxOverCountBackPackItem|查找道具最大叠加数，查找不到对应的id" + itemId + "|返回默认值1");
                }
                // Missing config falls back to 1, not 0.
                return 1;
            }
        }

        /// <summary>
        /// 背包道具的产出途径
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static string GetProduceUrlOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The raw string, on which HasFindWayOfBackpackItem applies its
                // length-greater-than-one test.
                return t.produceUrl;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetProduceUrlOfItemId|查找道具等级限制，查找不到对应的id" + itemId + "|返回默认值空");
                }
                return string.Empty;
            }
        }


        /// <summary>
        /// 背包道具的品质
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static PropQuality GetPropertyQualityOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // A plain cast, with no check that the stored int names a PropQuality member.
                return (PropQuality)t.quality;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetPropertyQualityOfItemId|查找道具品质，查找不到对应的id" + itemId + "|返回默认值PropQuality.None");
                }
                // Missing config returns PropQuality.None.
                return PropQuality.None;
            }
        }

        /// <summary>
        /// 背包道具的主类型
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static PropType GetPropertyTypeOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // mainType is cast to PropType; JumpToLocationForOfBackpackItem compares the
                // result with PropType.MechaCore.
                return (PropType)t.mainType;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetPropertyTypeOfItemId|查找道具类型，查找不到对应的id" + itemId + "|返回默认值PropType.All");
                }
                // Missing config returns PropType.All.
                return PropType.All;
            }
        }


        /// <summary>
        /// 背包道具的主类型, 只有一个int类型type，没有转成枚举类
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetPropertyTypeIntOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The same mainType field as GetPropertyTypeOfBackpackItem, without the cast.
                return t.mainType;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetPropertyTypeOfItemId|查找道具类型，查找不到对应的id" + itemId + "|返回默认值PropType.All");
                }
                // Missing config returns 0.
                return 0;
            }
        }

        /// <summary>
        /// 背包道具的品质框
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static Sprite GetQualityBoxImageOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The frame sprite depends only on quality, through UIMappings. Both a null
                // mapping result and a missing row end in null.
                Sprite sp = UIMappings.QualityToPropCellBg((PropQuality)t.quality);
                if (sp != null)
                {
                    return sp;
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("GetQualityBoxImageOfItemId|查询道具品质框图片，查找不到对应的Id" + itemId + "的品质框图片" + t.quality + "|返回null");
                    }
                    return null;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetQualityBoxImageOfItemId|查询道具品质框图片，查找不到对应的Id" + itemId + "|返回null");
                }
                return null;
            }
        }

        /// <summary>
        /// 背包道具的出售价格
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetSalePriceOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // The sale price as configured.
                return t.salePrice;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetSalePriceOfItemId|查找道具购买价格，查找不到对应的id" + itemId + "|返回-1");
                }
                // Missing config gives the -1 sentinel, matching GetBuyPriceOfBackpackItem.
                return -1;
            }
        }

        /// <summary>
        /// 背包道具的出售类型
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetSaleTypeOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            if (t != null)
            {
                // Raw saleType int. GetSellCurrencyTypeOfBackpackItem maps this same field to a
                // currency.
                return t.saleType;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetSaleTypeOfItemIds|查询道具出售类型，查找不到对应的Id" + itemId + "|返回0");
                }
                // Missing config returns 0, the value GetSellCurrencyTypeOfBackpackItem treats as
                // Gold.
                return 0;
            }
        }

        /// <summary>
        /// 获取背包道具的出售的货币种类
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static CurrencyType GetSellCurrencyTypeOfBackpackItem(int itemId)
        {
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(itemId);
            // Starting at 0 lets a missing row run through the same switch as a configured
            // saleType of 0.
            int saleTypeId = 0;
            if (t != null)
            {
                saleTypeId = t.saleType;
            }
            else 
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetSellCurrencyTypeOfItemId|查询道具出售类型，查找不到对应的Id" + itemId + "|返回CurrencyType.Gold");
                }
            }
            // The result starts as Gold and only the Diamond case changes it.
            CurrencyType cType = CurrencyType.Gold;

            // Because case 0 and case (int)CurrencyType.Gold coexist, the language requires Gold
            // and Diamond to be non-zero. A saleType equal to Diamond's value returns Diamond. 0,
            // Gold's value, or any value matching neither case returns Gold.
            switch (saleTypeId)
            {
                case 0:
                    break;
                case (int)CurrencyType.Gold:
                    cType = CurrencyType.Gold;
                    break;
                case (int)CurrencyType.Diamond:
                    cType = CurrencyType.Diamond;
                    break;
                default:
                    break;
            }
            return cType;
        }

        /// <summary>
        /// 跳转到背包道具获得更多的跳转扭
        /// </summary>
        /// <param name="me"></param>
        /// <param name="requiredCount"></param>
        /// <param name="jumpParentWinString"></param>
        public static void JumpToLocationForOfBackpackItem(this BackPackItemInfo me, int requiredCount, string jumpParentWinString)
        {
            // Reads the backpack row straight from TbackpackItem4ProtoArrayCsvHelper. The
            // acquisition branch later reads the same id again through PackageManager.
            var result = TbackpackItem4ProtoArrayCsvHelper.GetById(me.itemId);
            if (result == null)
            {
                Debug.LogError("JumpToLocationForOfBackpackItem|配置为空|itemId=" + me.itemId);
                return;
            }

            // A positive buyMoneyType sends the player to a buy counter. Anything else falls
            // through to the acquisition path.
            if (result.buyMoneyType > 0) //能直接购买
            {
                // The window is opened before SetContent, and the data starts the counter at 1
                // with its maximum at the row's buyMaxNum.
                CounterWindow win =  CaltariaWinManager.GetWindow<CounterWindow>();
                win.Open();

                CounterWindow.Data d = new CounterWindow.Data();
                d.prop = me;
                d.typeText = Telderix.Common.Localization.GetTextByKey("gou_mai_5045");
                d.type = CounterWindow.CounterType.Buy;
                d.maxNumber = result.buyMaxNum;
                d.number = 1;

                win.SetContent(d);
                // On confirm, the chosen count goes to PackageManager.RequestBuyAnyProp and the
                // window closes. The lambda captures me, so the item id is read at confirm time.
                win.onConfirm.AddListener((int count) =>
                {
                    net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.RequestBuyAnyProp(me.itemId, count);
                    win.Close();
                });
            }
            else  //有产出达成
            {
                // The config is fetched again through PackageManager, and its itemId is what the
                // following checks use.
                TbackpackItem4Proto cfg = GetBackPackItemInfoConfig(me.itemId);
                // Uses the produceUrl length rule; without a way to obtain the item, only the
                // toast below is shown.
                if (HasFindWayOfBackpackItem(cfg.itemId))
                {
                    // For mecha cores, the caller's requiredCount is replaced by the first mecha
                    // whose material id matches: its star-up cost if that mecha is active, or its
                    // unlock cost if not. For example, a caller passing 10 for an active mecha
                    // whose star-up cost is 40 makes FinderWindow show 40. With no match, the
                    // caller's value stays.
                    if(GetPropertyTypeOfBackpackItem(cfg.itemId) == PropType.MechaCore)
                    {
                        List<MechaInfo> allMechaInfo = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAllMechaInfos();
                        // All four values are computed for each mecha before the id test. The
                        // break keeps later mechas that share the same material from overriding
                        // the first match.
                        for (int i = 0; i < allMechaInfo.Count; i++)
                        {
                            MechaInfo info = allMechaInfo[i];
                            int mechaMaterialId = HeroGrowUtil.GetMechaMaterialId(info.mechaId);
                            int mechaMaterialCountForStarUp = HeroGrowUtil.GetMechaMaterialCountForStarUp(info.mechaId, info.starLevel);
                            int mechaMaterialCountForMechaUnlcok = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(info.mechaId);
                            bool isActiveMecha = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(info.mechaId);
                            if (mechaMaterialId == me.itemId)
                            {
                                if (isActiveMecha)
                                {
                                    requiredCount = mechaMaterialCountForStarUp;
                                }
                                else
                                {
                                    requiredCount = mechaMaterialCountForMechaUnlcok;
                                }
                                break;
                            }
                        }
                    }
                    // FinderWindow gets the item id, the possibly replaced count and the parent
                    // window string, which is passed through unchanged.
                    CaltariaWinManager.Show<FinderWindow>
                    (
                       new FinderWindow.Data()
                       {
                           itemId = me.itemId,
                           requiredCount = requiredCount,
                           jumpParentWinString = jumpParentWinString
                       }
                    );
                }
                else
                {
                    // Neither buyable nor obtainable: the only feedback is a localized toast.
                    Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("huo_dong_chan_chu"));
                }
            }

        }

        /// <summary>
        /// 使用背包道具，第一次代码重构的时候添加该函数的对外接口功能
        /// </summary>
        /// <param name="me"></param>
        public static void UseBackpackItem(BackPackItemInfo me)
        {
            // The config comes from the PackageManager lookup, and its maxBatchUseCount and useUrl
            // decide how the item is used.
            TbackpackItem4Proto t = GetBackPackItemInfoConfig(me.itemId);
            // A batch limit of exactly 1 skips the counter: the item either jumps to its useUrl or
            // sends a use request for one unit.
            if (t.maxBatchUseCount == 1)
            {
                if (t.useUrl.Length > 1)
                {
                    // A useUrl longer than one character goes to GecaoshoulieGameManager.JumpTo,
                    // the same length rule applied to produceUrl.
                    net.telderix.common.GecaoshoulieGameManager.JumpTo(t.useUrl);
                }
                else
                {
                    // Sends a direct request to use one unit of this item sequence.
                    net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.ReqUseItem(me.itemId, me.itemSeq, 1);
                }
            }
            else
            {
                // Any limit other than 1, including 0 or a negative value, goes through the
                // counter window with that limit as its maximum.
                CounterWindow win = CaltariaWinManager.GetWindow<CounterWindow>();

                var numTip = Telderix.Common.Localization.GetTextByKey("shi_yong_181");

                win.Open();
                win.SetContent(new CounterWindow.Data()
                {
                    prop = me,
                    typeText = numTip,
                    type = CounterWindow.CounterType.Use,
                    maxNumber = t.maxBatchUseCount
                });

                // itemSeq is an int copied here, so the request sends the sequence as it was when
                // the window opened, while itemId is read from me when the player confirms.
                var seq = me.itemSeq;
                win.onConfirm.AddListener((int num) =>
                {
                    net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.ReqUseItem(me.itemId, seq, num);
                    win.Close();
                });
            }
        }

        /// <summary>
        /// 背包道具是否可以合成
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static bool IsBackPackItemCompoundable(int itemId)
        {
            // Only whether the compound table has a row for this source id matters. This is
            // separate from CanMixForBackpackItem, which reads mixUrl on the backpack row.
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            return compoundConfig != null;
        }

        /// <summary>
        /// 获得合成物品需要的材料数量
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetCompoundTargetRequiredCount(int itemId)
        {
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            if (compoundConfig != null)
            {
                // needItemNum is the required material count named in the summary, read from the
                // same compound row as the target id and count below.
                return compoundConfig.needItemNum;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetCompoundTargetRequiredCount|itemId" + itemId);
                }
                // Missing compound config returns 0.
                return 0;
            }
        }

        /// <summary>
        /// 获得合成物品Id
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetCompoundResutlItemId(int itemId)
        {
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            if (compoundConfig != null)
            {
                // The id of the item the compound produces, or 0 when no row exists.
                return compoundConfig.targetItemId;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetCompoundResutlItemId|itemId" + itemId);
                }
                return 0;
            }
        }

        /// <summary>
        /// 获得合成物品数量
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetCompoundResutlItemCount(int itemId)
        {
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            if (compoundConfig != null)
            {
                // The produced count; together with needItemNum it defines one compound step.
                return compoundConfig.targetItemNum;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetCompoundResutlItemCount|itemId" + itemId);
                }
                return 0;
            }
        }

        /// <summary>
        /// 是否可以显示合成功能花费
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static bool CanShowComposeCostUIRoot(int itemId)
        {
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            if (compoundConfig != null)
            {
                // A -1 in either currency field hides the cost. For example, currencyType 2 with
                // currencyNum -1 gives false, while both set gives true. A missing row also gives
                // false.
                return !(compoundConfig.currencyType == -1 || compoundConfig.currencyNum == -1);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("CanShowComposeCostUIRoot|itemId" + itemId);
                }
                return false;
            }
        }

        /// <summary>
        /// 获得合成货币类型
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static CurrencyType GetComposeCostCurrencyType(int itemId)
        {
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            if (compoundConfig != null)
            {
                // The cast does no check, so a configured -1 becomes (CurrencyType)(-1).
                // CanShowComposeCostUIRoot is the test that screens that case out.
                return (CurrencyType)compoundConfig.currencyType;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetComposeCostCurrencyType|itemId" + itemId);
                }
                return CurrencyType.Gold;
            }
        }

        /// <summary>
        /// 获得合成货币数量
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static int GetComposeCostCurrencyPrice(int itemId)
        {
            TcompoundCompound4Proto compoundConfig = TcompoundCompound4ProtoArrayCsvHelper.GetById(itemId);
            if (compoundConfig != null)
            {
                // Can return -1 when the row is set that way, while a missing row gives 0.
                return compoundConfig.currencyNum;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetComposeCostCurrencyPrice|itemId" + itemId);
                }
                return 0;
            }
        }
    }

}
