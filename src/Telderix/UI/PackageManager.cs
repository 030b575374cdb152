/*
 * Keeps the player's backpack view and turns configuration ids into reward entries for display.
 * Owned items are read from the package data center, which is fetched from the global data-center
 * singleton on every access. Item definitions come from the CSV-backed lookup helpers. Paging is
 * driven by SetFilterType, which sets the filter, the page count and curPage. Current, Next and
 * Previous then rebuild the filtered, stack-split and sorted list on each access and slice it.
 * Server requests go through the PackageNet created in Init and released in OnRelease.
 */
using UnityEngine;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Text;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class PackageManager : GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>
    {
        /// <summary>
        /// Number of entries on one page. SetFilterType, the paging properties and
        /// WhichPageFindoutTheObject all divide or multiply by it.
        /// </summary>
        public const int PageSize = 30;

        /// <summary>
        /// Zero-based page index. SetFilterType resets it to 0, Next increments it and Previous
        /// decrements it.
        /// </summary>
        internal int curPage;
        /// <summary>
        /// Set only by SetFilterType and always at least 1 there, so IsLast compares against
        /// pageCount - 1.
        /// </summary>
        internal int pageCount;
        Telderix.Net.PackageNet net;
        /// <summary>
        /// Not cached. Each use asks the DataCenterManager singleton again, so the data center in
        /// use is whichever it returns at that moment.
        /// </summary>
        private Telderix.DataCenter.PackageDataCenter dataCenter
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.DataCenter.DataCenterManager>.Instance.GetPackageDataCenter();
            }
        }

        /// <summary>
        /// Filter read by GetFilterProps. PropType.All means no filtering; any other value is
        /// compared as an int with each item's property type.
        /// </summary>
        PropType selectedPropType;
        /// <summary>
        /// Creates the network helper that every Req/Request method and the compose and decompose
        /// calls forward to.
        /// </summary>
        protected override void Init()
        {
            net = new Telderix.Net.PackageNet();
        }

        protected override void OnRelease()
        {
            net.Release();
        }

        /// <summary>
        /// Classifies an id by checking the equipment, backpack-item, gift-pack and currency tables
        /// in that order. The first table containing the id wins, so an id present in several
        /// tables is reported as the earlier one. An id in none of them logs an error and returns
        /// Unknow_Item.
        /// </summary>
        public ItemIdType GetItemType(int id)
        {
            ItemIdType itemIdType = ItemIdType.Unknow_Item;
            if (TequipTequip4ProtoArrayCsvHelper.ExistsById(id))
            {
                itemIdType = ItemIdType.Equip_Item;
            }
            else if (TbackpackItem4ProtoArrayCsvHelper.ExistsById(id))
            {
                itemIdType = ItemIdType.Backpack_Item;
            }
            else if (TbackpackGiftpack4ProtoArrayCsvHelper.ExistsById(id))
            {
                itemIdType = ItemIdType.GiftPack_Item;
            }
            else if (TcommMoneyenumeration4ProtoArrayCsvHelper.ExistsById(id))
            {
                itemIdType = ItemIdType.Currency_Item;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("getItemType|" + id + "|is|" + itemIdType);
                }
                return itemIdType;
            }
            return itemIdType;
        }

        public BackPackItemInfo GetProp(int id)
        {
            return dataCenter.GetItem(id);
        }

        public int GetPropCount(int id)
        {
            return dataCenter.GetItemCount(id);
        }

        /// <summary>
        /// When the data center returns an entry whose itemId is 0 for this id and sequence, a new
        /// BackPackItemInfo carrying only the requested id is returned instead. Callers therefore
        /// always get the asked-for itemId back.
        /// </summary>
        public BackPackItemInfo GetProp(int id, long itemSeq)
        {
            var prop = dataCenter.GetItem(id,itemSeq);
            if (prop.itemId == 0)
            {
                BackPackItemInfo info = new BackPackItemInfo
                    {
                        itemId = id
                    };
                return info;
            }
            return prop;
        }

        public bool IsContain(int id)
        {
            return dataCenter.IsContain(id);
        }

        public bool IsContain(int itemId,int itemSeq)
        {
            return dataCenter.IsContain(itemId, itemSeq);
        }

        /// <summary>
        /// True only when the item has a parameter row listing more than one packed item id. A
        /// missing row, or a row with a single packed id, yields false.
        /// </summary>
        public bool IsGiftBag(int id)
        {
            TbackpackItemparam4Proto tbackpackItemparam4Proto = TbackpackItemparam4ProtoArrayCsvHelper.GetById(id);
            return tbackpackItemparam4Proto != null && tbackpackItemparam4Proto.paramPackedItemIds.Length > 1;
        }

        /// <summary>
        /// Builds display text from the crystal's two fixed attribute slots. Each known attribute
        /// adds a newline followed by its name and a green "+num", so a non-empty result starts
        /// with '\n'. For example, slots (attrA, 5) and (attrB, 3) give "\nattrA
        /// &lt;color=#00FF00FF&gt;+5&lt;/color&gt;\nattrB
        /// &lt;color=#00FF00FF&gt;+3&lt;/color&gt;". Unknown crystal ids give an empty string.
        /// </summary>
        public string GetCrystalAttributeString(int id)
        {
            if (TtransformerCrystalpropinfo4ProtoArrayCsvHelper.ExistsById(id))
            {
                StringBuilder str = new StringBuilder();
                TtransformerCrystalpropinfo4Proto info = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(id);
                int[] propTypes = new int[]{ info.propType1, info.propType2 };
                long[] nums = new long[]{ info.propNum1, info.propNum2 };
                for(int i=0;i<propTypes.Length;i++)
                {
                    int propType = propTypes[i];
                    long num = nums[i];
                    // A slot whose attribute type has no definition only logs a warning and adds
                    // nothing. The other slot can still produce a line.
                    if (TcommMechaattribute4ProtoArrayCsvHelper.ExistsById(propType))
                    {
                        TcommMechaattribute4Proto proInfo = TcommMechaattribute4ProtoArrayCsvHelper.GetById(propType);
                        str.Append('\n');
                        str.Append(string.Format(proInfo.attrName + "  <color=#00FF00FF>+{0}</color>", num));
                    }
                    else
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("没有对应的属性定义" + propType);
                        }
                    }
                }
                return str.ToString();
            }

            return string.Empty;
        }

        public List<BackPackItemInfo> GetProps(Predicate<BackPackItemInfo> predicate)
        {
            return dataCenter.GetAllItemsWithCondition(predicate);
        }

        /// <summary>
        /// For each owned item, looks up its mainType by a linear scan of the backpack configs and
        /// stops at the first match with the requested type. The config list is fetched once so
        /// that each scan reuses it.
        /// </summary>
        public bool IsContainsPropType(PropType propType)
        {
            var allbackItems = dataCenter.GetAllItems();
            int intpropType = (int)propType;
            var allBackItemConfigs = TbackpackItem4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < allbackItems.Count; i++)
            {
                int t = GetPropertyType(allbackItems[i].itemId,allBackItemConfigs);
                if (t == intpropType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the mainType of the first config row with this itemId, or 0 when no row matches.
        /// </summary>
        private int GetPropertyType(int itemId,List<TbackpackItem4Proto> allBackItemConfigs )
        {
            for (int i = 0; i < allBackItemConfigs.Count;i++ )
            {
                var itemConfig = allBackItemConfigs[i];
                if (itemConfig.itemId == itemId)
                {
                    return itemConfig.mainType;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns a new list of three fixed ids on every call, so callers may modify it freely.
        /// </summary>
        public List<int> GetEnergyCubeIdList()
        {
            return new List<int> { 104004, 104005, 104006 };
        }

        /// <summary>
        /// Walks every backpack config row rather than owned items. For each row PackageUtil marks
        /// compoundable, it adds whatever GetProp returns for that id. The result follows
        /// config-table order.
        /// </summary>
        public List<BackPackItemInfo> GetCompoundableItems()
        {
            var ret = new List<BackPackItemInfo>();
            var items = TbackpackItem4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                if (PackageUtil.IsBackPackItemCompoundable(item.itemId))
                {
                    var br = GetProp(item.itemId);

                    ret.Add(br);
                }
            }

            return ret;
        }

        /// <summary>
        /// One entry per fixed cube id, in the order of GetEnergyCubeIdList, each taken from
        /// GetProp.
        /// </summary>
        public List<BackPackItemInfo> GetEnergyCubeList()
        {
            var cubeLists = new List<BackPackItemInfo>();

            GetEnergyCubeIdList().ForEach(id =>
            {
                cubeLists.Add(GetProp(id));
            });

            return cubeLists;
        }

        /// <summary>
        /// Maps PackageUtil's boolean comparison to a sort order: -1 when the helper returns true
        /// for (a, b), otherwise 1.
        /// </summary>
        int SortCallback(BackPackItemInfo a, BackPackItemInfo b)
        {
            return PackageUtil.CompareTwoBackPackItemInfos(a, b) ? -1 : 1;
        }

        /// <summary>
        /// Must be called before paging, because it is the only place pageCount is set. The list is
        /// counted unsorted since order does not affect the count. With 61 entries: 61 / 30 = 2,
        /// the remainder 1 adds a page, so 3. With 0 entries the count is forced up to 1.
        /// </summary>
        public void SetFilterType(PropType type)
        {
            selectedPropType = type;
            var lists = GetFilterProps(false);
            pageCount = lists.Count / PageSize;

            pageCount += lists.Count % PageSize == 0 ? 0 : 1;

            pageCount = pageCount == 0 ? 1 : pageCount;
            curPage = 0;
        }

        /// <summary>
        /// Produces the list the pages slice. It takes all owned items or only those of the
        /// selected property type, splits each into stacks no larger than the item's maximum stack
        /// size, and sorts unless told not to. Every returned entry is a clone made by PackageUtil,
        /// so later edits to it are not made through the data center's own objects.
        /// </summary>
        List<BackPackItemInfo> GetFilterProps(bool needSort = true)
        {
            var lists = dataCenter.GetAllItems();
            List<BackPackItemInfo> filterLists = null;

            if (selectedPropType == PropType.All)
            {
                // With PropType.All the data center's list is used directly, but it is only read
                // here. The clones built below are what gets returned.
                filterLists = lists;
            }
            else
            {
                filterLists = new List<BackPackItemInfo>();
                int intType = (int)selectedPropType;
                for (int i = 0; i < lists.Count; i++)
                {
                    var info = lists[i];

                    if (PackageUtil.GetPropertyTypeIntOfBackpackItem(info.itemId) == intType)
                    {
                        filterLists.Add(info);
                    }
                }
            }

            List<BackPackItemInfo> expandCount = new List<BackPackItemInfo>();
            for (int i = 0; i < filterLists.Count; i++)
            {
                BackPackItemInfo bag = filterLists[i];
                // Example split: itemCount 65 with a maximum of 30 gives num 2 and remain 5, so
                // clones of 30, 30 and 5. A count equal to or below the maximum gives one clone
                // with the full count.
                int totalCount = PackageUtil.GetMaxOverCountOfBackpackItem(bag.itemId);
                if (bag.itemCount > totalCount)
                {
                    int num = bag.itemCount / totalCount;
                    int remain = bag.itemCount % totalCount;
                    while (num > 0)
                    {
                        num--;
                        BackPackItemInfo newBag = PackageUtil.CloneNewBackpackItemInfo(bag, totalCount);
                        expandCount.Add(newBag);
                    }
                    if (remain != 0)
                    {
                        BackPackItemInfo newBag = PackageUtil.CloneNewBackpackItemInfo(bag, remain);
                        expandCount.Add(newBag);
                    }
                }
                else
                {
                    BackPackItemInfo newBag = PackageUtil.CloneNewBackpackItemInfo(bag, bag.itemCount);
                    expandCount.Add(newBag);
                }
            }

            if (needSort)
            {
                expandCount.Sort(SortCallback);
            }

            filterLists = expandCount;

            return filterLists;
        }

        /// <summary>
        /// Recomputes the full filtered and sorted list on every access, so repeated reads cost a
        /// full rebuild each time.
        /// </summary>
        public List<BackPackItemInfo> FilterProps
        {
            get
            {
                return GetFilterProps();
            }
        }

        /// <summary>
        /// Depends on pageCount from the last SetFilterType call, not on the current item count.
        /// </summary>
        public bool IsLast
        {
            get
            {
                return curPage == (pageCount - 1);
            }
        }

        public bool IsHome
        {
            get
            {
                return curPage == 0;
            }
        }

        /// <summary>
        /// Slices the freshly built list from PageSize * curPage, clamping the end to the list
        /// length. With 65 entries and curPage 2: start 60, end 90 clamped to 65, giving 5 entries.
        /// A start at or past the end yields an empty list.
        /// </summary>
        public List<BackPackItemInfo> Current
        {
            get
            {
                int start = PageSize * curPage;
                int end = start + PageSize;
                var lists = GetFilterProps();
                end = end < lists.Count ? end : lists.Count;
                var ret = new List<BackPackItemInfo>();
                for (int i = start; i < end; i++)
                {
                    ret.Add(lists[i]);
                }
                return ret;
            }
        }

        /// <summary>
        /// Advances curPage before computing the slice. When the new start is at or beyond the list
        /// length, an error is logged and null is returned instead of a list.
        /// </summary>
        public List<BackPackItemInfo> Next
        {
            get
            {
                var lists = GetFilterProps();
                int start = PageSize * (++curPage);

                if (start >= lists.Count)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("start >={0},超过道具数量", lists.Count);
                    }
                    return null;
                }

                int end = start + PageSize;
                end = end < lists.Count ? end : lists.Count;

                var ret = new List<BackPackItemInfo>();
                for (int i = start; i < end; i++)
                {
                    ret.Add(lists[i]);
                }
                return ret;
            }
        }
        /// <summary>
        /// Decrements curPage before computing the slice. From page 0 this makes the start -30,
        /// which logs an error and returns null.
        /// </summary>
        public List<BackPackItemInfo> Previous
        {
            get
            {
                var lists = GetFilterProps();
                int start = PageSize * (--curPage);

                if (start < 0)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("start ={0},start < 0", start);
                    }
                    return null;
                }

                int end = start + PageSize;
                end = end < lists.Count ? end : lists.Count;

                var ret = new List<BackPackItemInfo>();
                for (int i = start; i < end; i++)
                {
                    ret.Add(lists[i]);
                }
                return ret;
            }
        }

        /// <summary>
        /// Finds the first entry in the sorted, split list with this itemId and returns its page,
        /// index / PageSize; index 45 gives page 1. An id that is not found, or whose first stack
        /// is on page 0, both return 0.
        /// </summary>
        public int WhichPageFindoutTheObject(int objectId)
        {
            int thePage = 0;
            var items = GetFilterProps();
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].itemId == objectId)
                {
                    thePage = i / PageSize;
                    break;
                }
            }
            return thePage;
        }

        /// <summary>
        /// Looks up the backpack-item row first. For an id that is only a gift pack, the backpack
        /// row with the fixed id 11400001 is returned instead. When neither applies, an error is
        /// logged and null is returned.
        /// </summary>
        public TbackpackItem4Proto GetBackpackConfigById(int id)
        {
            var config = TbackpackItem4ProtoArrayCsvHelper.GetById(id);
            if (config == null)
            {
                TbackpackGiftpack4Proto info = TbackpackGiftpack4ProtoArrayCsvHelper.GetById(id);
                if (info != null)
                {
                    config = TbackpackItem4ProtoArrayCsvHelper.GetById(11400001);
                }
            }

            if (config == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("配置表中找不到id={0}的行", id);
                }
                return null;
            }

            return config;
        }

        /// <summary>
        /// Collects the gift pack's items, then its currencies, then its equipment as id/count
        /// pairs, and resolves them through the long-count GetRewardInfos overload. Each ids list
        /// needs a counts list at least as long at the same positions. An unknown gift pack id
        /// returns an empty list.
        /// </summary>
        public List<RewardEntity> GetGiftPackItems(int id)
        {
            TbackpackGiftpack4Proto giftpack4Proto = TbackpackGiftpack4ProtoArrayCsvHelper.GetById(id);
            List<RewardEntity> ret = new List<RewardEntity>();
            if (giftpack4Proto != null)
            {
                List<KeyValuePair<int, long>> lists = new List<KeyValuePair<int, long>>();

                for (int i = 0; i < giftpack4Proto.itemIds.Count; i++)
                {
                    lists.Add(new KeyValuePair<int, long>(giftpack4Proto.itemIds[i], giftpack4Proto.itemCounts[i]));
                }

                for (int i = 0; i < giftpack4Proto.goldsIds.Count; i++)
                {
                    lists.Add(new KeyValuePair<int, long>(giftpack4Proto.goldsIds[i], giftpack4Proto.goldsCounts[i]));
                }

                for (int i = 0; i < giftpack4Proto.equipIds.Count; i++)
                {
                    lists.Add(new KeyValuePair<int, long>(giftpack4Proto.equipIds[i], giftpack4Proto.equipCounts[i]));
                }

                ret.AddRange(GetRewardInfos(lists));
            }
            return ret;
        }

        /// <summary>
        /// Returns the count of the first entry whose itemId equals the enum's int value, or 0 when
        /// there is none.
        /// </summary>
        public long GetCurrencyItemCount(CurrencyType id, List<RewardEntity> list)
        {
            RewardEntity re = list.Find(i=>i.itemId==(int)id);
            if (re != null)
            {
                return re.itemCount;
            }
            return 0;
        }

        /// <summary>
        /// Builds a display entry from the backpack-item row. Returns null when the id is not a
        /// backpack item, which the callers below use to try the next table.
        /// </summary>
        public RewardEntity CreateArticleRewardEntity(int key, long count)
        {
            TbackpackItem4Proto kInfo = TbackpackItem4ProtoArrayCsvHelper.GetById(key);
            if (kInfo != null)
            {
                return
                        new RewardEntity
                        {
                            itemId = kInfo.itemId,
                            itemName = kInfo.itemName,
                            itemIcon = kInfo.itemIcon,
                            quality = (PropQuality)kInfo.quality,
                            itemCount = count
                        };
            }

            return null;
        }

        public RewardEntity CreateEquipRewardEntity(int key, long count)
        {
            TequipTequip4Proto kInfo = TequipTequip4ProtoArrayCsvHelper.GetById(key);
            if (kInfo != null)
            {
                return
                        new RewardEntity
                        {
                            itemId = kInfo.equipId,
                            itemName = kInfo.equipName,
                            itemIcon = kInfo.equipIcon,
                            quality = (PropQuality)kInfo.quality,
                            itemCount = count
                        };
            }

            return null;
        }

        /// <summary>
        /// Unlike the other two builders, the itemId comes from CurrencyUtil.GetMoneyId(key) rather
        /// than being copied from the key.
        /// </summary>
        public RewardEntity CreateCurrencyRewardEntity(int key, long count)
        {
            if (CurrencyUtil.ExistsMoney(key))
            {
                return
                        new RewardEntity
                        {
                            itemId = CurrencyUtil.GetMoneyId(key),
                            itemName = CurrencyUtil.GetMoneyName(key),
                            itemIcon = CurrencyUtil.GetMoneyIcon(key),
                            quality = (PropQuality)CurrencyUtil.GetQuality(key),
                            itemCount = count
                        };
            }
            return null;
        }

        /// <summary>
        /// Treats each id as a gift pack and concatenates their expanded contents in input order.
        /// Ids that are not gift packs contribute nothing.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(List<int> rewardIds)
        {
            var lists = new List<RewardEntity>();
            for (int i = 0; i < rewardIds.Count; i++)
            {
                lists.AddRange(GetRewardInfos(rewardIds[i]));
            }
            return lists;
        }

        /// <summary>
        /// Each Key is a gift pack id and each Value multiplies every count it yields. For example,
        /// a pack giving 5 of an item with Value 3 produces 15. The entries are created fresh by
        /// GetRewardInfos(int), so the multiplication changes no configuration data.
        /// </summary>
        public List<RewardEntity> GetRewardInfosWithMultiplyingPower(List<KeyValuePair<int, int>> rewardIds)
        {
            var lists = new List<RewardEntity>();
            for (int i = 0; i < rewardIds.Count; i++)
            {
                var r = GetRewardInfos(rewardIds[i].Key);
                for (int j = 0; j < r.Count; j++)
                {
                    r[j].itemCount *= rewardIds[i].Value;
                }
                lists.AddRange(r);
            }
            return lists;
        }

        /// <summary>
        /// Resolves each key/value pair with GetRewardById, which tries the article, equipment and
        /// currency tables in turn. One result is added per input pair.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(List<IntIntMapEntry> rewardIds)
        {
            var lists = new List<RewardEntity>();
            for (int i=0;i<rewardIds.Count;i++)
            {
                RewardEntity re = GetRewardById(rewardIds[i].key, rewardIds[i].value);
                lists.Add(re);
            }
            return lists;
        }

        public List<RewardEntity> GetRewardInfos(string rawSerialData)
        {
            List<KeyValuePair<int, int>> pack = StringUtil.ToListOfKeyPair(rawSerialData);
            return GetRewardInfos(pack);
        }

        /// <summary>
        /// Prepends exp and gold as "key;count" entries joined by '|' before parsing, with gold
        /// ending up first. For example, exp 50, gold 100 and raw "a;b" become
        /// "201;100|210;50|a;b". With raw empty and only exp 50 the result is "210;50", because the
        /// separator is added only when text already follows.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(int exp,int gold,string rawSerialData)
        {
            if (exp>0)
            {
                string flag = rawSerialData.Length > 0 ? "|" : string.Empty;
                rawSerialData = string.Format("{0};{1}{2}", 210, exp, flag) + rawSerialData;
            }

            if (gold > 0)
            {
                string flag = rawSerialData.Length > 0 ? "|" : string.Empty;
                rawSerialData = string.Format("{0};{1}{2}", 201, gold, flag) + rawSerialData;
            }
            List<KeyValuePair<int, int>> pack = StringUtil.ToListOfKeyPair(rawSerialData);
            return GetRewardInfos(pack);
        }

        /// <summary>
        /// Resolves each pair by trying the backpack-item, equipment and currency tables in that
        /// order. The first builder that returns an entry wins. Ids matching none are logged and
        /// skipped, so the result can be shorter than the input.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(List<KeyValuePair<int, int>> pack)
        {
            var lists = new List<RewardEntity>();
            for (int i = 0; i < pack.Count; i++)
            {
                RewardEntity rw = null;

                if (TbackpackItem4ProtoArrayCsvHelper.ExistsById(pack[i].Key))
                {
                    rw = CreateArticleRewardEntity(pack[i].Key,pack[i].Value);
                }

                if (rw == null)
                {
                    if (TequipTequip4ProtoArrayCsvHelper.ExistsById(pack[i].Key))
                    {
                        rw = CreateEquipRewardEntity(pack[i].Key, pack[i].Value);
                    }
                }

                if (rw == null)
                {
                    if (CurrencyUtil.ExistsMoney(pack[i].Key))
                    {
                        rw = CreateCurrencyRewardEntity(pack[i].Key, pack[i].Value);
                    }
                }

                if (rw == null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("itemID ={0} is error type", pack[i].Key);
                    }
                    continue;
                }

                lists.Add(rw);
            }
            return lists;
        }

        /// <summary>
        /// Same resolution order and skipping as the int-count overload, but with long counts.
        /// GetGiftPackItems feeds its mixed lists through here.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(List<KeyValuePair<int, long>> pack)
        {
            var lists = new List<RewardEntity>();
            for (int i = 0; i < pack.Count; i++)
            {
                RewardEntity rw = null;


                if (TbackpackItem4ProtoArrayCsvHelper.ExistsById(pack[i].Key))
                {
                    rw = CreateArticleRewardEntity(pack[i].Key, pack[i].Value);
                }

                if (rw == null)
                {
                    if (TequipTequip4ProtoArrayCsvHelper.ExistsById(pack[i].Key))
                    {
                        rw = CreateEquipRewardEntity(pack[i].Key, pack[i].Value);
                    }
                }

                if (rw == null)
                {
                    if (CurrencyUtil.ExistsMoney(pack[i].Key))
                    {
                        rw = CreateCurrencyRewardEntity(pack[i].Key, pack[i].Value);
                    }
                }

                if (rw == null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("itemID ={0} is error type", pack[i].Key);
                    }
                    continue;
                }

                lists.Add(rw);
            }
            return lists;
        }

        /// <summary>
        /// Expands a gift pack into items, then equipment, then currencies. Entries whose id the
        /// matching builder does not recognise are dropped silently. A non-gift-pack id gives an
        /// empty list.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(int rewardId)
        {
            TbackpackGiftpack4Proto giftpack = TbackpackGiftpack4ProtoArrayCsvHelper.GetById(rewardId);
            var lists = new List<RewardEntity>();

            if (giftpack == null)
            {
                return lists;
            }

            for (int i = 0; i < giftpack.itemIds.Count; i++)
            {
                RewardEntity rw = CreateArticleRewardEntity(giftpack.itemIds[i], giftpack.itemCounts[i]);

                if (rw != null)
                {
                    lists.Add(rw);
                }

            }

            for (int i = 0; i < giftpack.equipIds.Count; i++)
            {
                RewardEntity rw = CreateEquipRewardEntity(giftpack.equipIds[i], giftpack.equipCounts[i]);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            for (int i = 0; i < giftpack.goldsIds.Count; i++)
            {
                RewardEntity rw = CreateCurrencyRewardEntity(giftpack.goldsIds[i], giftpack.goldsCounts[i]);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            return lists;
        }

        /// <summary>
        /// Converts a server drop into display entries, keeping item, equipment and currency groups
        /// in that order and dropping ids unknown to their table.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(DroppedPack pack)
        {
            var lists = new List<RewardEntity>();

            for (int i = 0; i < pack.itemList.Count; i++)
            {
                RewardEntity rw = CreateArticleRewardEntity(pack.itemList[i].key, pack.itemList[i].value);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            for (int i = 0; i < pack.equipList.Count; i++)
            {
                RewardEntity rw = CreateEquipRewardEntity(pack.equipList[i].key, pack.equipList[i].value);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            for (int i = 0; i < pack.currencyList.Count; i++)
            {
                RewardEntity rw = CreateCurrencyRewardEntity(pack.currencyList[i].key, pack.currencyList[i].value);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            return lists;
        }

        /// <summary>
        /// Runs every added item through each builder in three separate passes, so the result is
        /// grouped by table: all backpack-item matches first, then equipment, then currency. Within
        /// each group input order is kept.
        /// </summary>
        public List<RewardEntity> GetRewardInfos(List<BackPackItemInfo> addedBackPackItems)
        {
            var lists = new List<RewardEntity>();

            for (int i = 0; i < addedBackPackItems.Count; i++)
            {
                RewardEntity rw = CreateArticleRewardEntity(addedBackPackItems[i].itemId, addedBackPackItems[i].itemCount);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            for (int i = 0; i < addedBackPackItems.Count; i++)
            {
                RewardEntity rw = CreateEquipRewardEntity(addedBackPackItems[i].itemId, addedBackPackItems[i].itemCount);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            for (int i = 0; i < addedBackPackItems.Count; i++)
            {
                RewardEntity rw = CreateCurrencyRewardEntity(addedBackPackItems[i].itemId, addedBackPackItems[i].itemCount);

                if (rw != null)
                {
                    lists.Add(rw);
                }
            }

            return lists;
        }

        /// <summary>
        /// Tries the backpack-item, equipment and currency builders in that order and returns the
        /// first hit. When none match, it logs an error and returns null.
        /// </summary>
        public RewardEntity GetRewardById(int id, long count)
        {
            RewardEntity reward = CreateArticleRewardEntity(id, count);
            if (reward != null)
            {
                return reward;
            }

            reward = CreateEquipRewardEntity(id, count);
            if (reward != null)
            {
                return reward;
            }

            reward = CreateCurrencyRewardEntity(id, count);
            if (reward != null)
            {
                return reward;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("id ={0} be not found", id);
            }

            return null;
        }

        /// <summary>
        /// 显示弹层
        /// </summary>
        public void ShowNotifyRewards(DroppedPack pack)
        {
            // Builds the reward list from the drop and passes it to the window manager to open
            // RewardWindow.
            CaltariaWinManager.Show<RewardWindow>(GetRewardInfos(pack));
        }

        /// <summary>
        /// 使用道具
        /// </summary>
        public void ReqUseItem(int id, long seq, int count)
        {
            net.ReqUse(id, seq, count);
        }

        public void RequestBuyAnyProp(int id, int count)
        {
            net.RequestBuyAny(id, count);
        }

        public void RequestConversion(int pieceId, int targetId, long targetitemSeq, int count)
        {
            net.RequestConversion(pieceId, targetId, targetitemSeq, count);
        }

        /// <summary>
        /// Broadcasts the "OnConversionSuccess" event through the shared event manager so listeners
        /// can refresh after a conversion.
        /// </summary>
        public void ResponseConversion()
        {
            Telderix.Common.CaltariaUnityEventManager.Send("OnConversionSuccess");
        }

        public void RequestSellProp(int id, long severId, int count)
        {
            net.RequestSell(id, severId, count);
        }

        /// <summary>
        /// 修改道具
        /// </summary>
        public void ResponseModifyProps(List<BackPackItemInfo> items)
        {
            // Applies each returned item to the data center by id, count and sequence, one call
            // per item in list order.
            items.ForEach(item =>
            {
                dataCenter.HandleCreateUpdateDeleteOperation(item.itemId, item.itemCount, item.itemSeq);
            });
        }

        public void BackPackDecompose(int itemId, int itemCount, long itemSeq)
        {
            net.RequestBackPackDecompose(itemId, itemCount, itemSeq);
        }
        public void HandleBackPackDecompose(BackPackDecomposeProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Wraps the caller's callback so that the response is cast to the decompose type and
        /// passed to HandleBackPackDecompose, then CustomHandleBackPackDecompose, then the callback
        /// if one was given. The cast uses 'as', so a response of another type reaches them as
        /// null.
        /// </summary>
        public void BackPackDecompose4CallBack(int itemId, int itemCount, long itemSeq, Action<BackPackDecomposeProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) =>
            {
                var proto = response as BackPackDecomposeProtoBufResponse;
                HandleBackPackDecompose(proto);
                CustomHandleBackPackDecompose(proto);
                if (callBack != null)
                {
                    callBack(proto);
                }
            };
            net.RequestBackPackDecompose4CallBack(itemId, itemCount, itemSeq, action);
        }

        private void CustomHandleBackPackDecompose(BackPackDecomposeProtoBufResponse resp)
        {

        }


        public void BackPackCompose(int itemId, int itemCount)
        {
            net.RequestBackPackCompose(itemId, itemCount);
        }
        public void HandleBackPackCompose(BackPackComposeProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Same wrapping as the decompose variant: cast with 'as', run HandleBackPackCompose and
        /// CustomHandleBackPackCompose, then invoke the optional callback.
        /// </summary>
        public void BackPackCompose4CallBack(int itemId, int itemCount, Action<BackPackComposeProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) =>
            {
                var proto = response as BackPackComposeProtoBufResponse;
                HandleBackPackCompose(proto);
                CustomHandleBackPackCompose(proto);
                if (callBack != null)
                {
                    callBack(proto);
                }
            };
            net.RequestBackPackCompose4CallBack(itemId, itemCount, action);
        }

        private void CustomHandleBackPackCompose(BackPackComposeProtoBufResponse resp)
        {

        }
    }
}
