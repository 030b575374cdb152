/*
 * Runs the popular-promotion shop as a global singleton. UI calls go out through a
 * PopularPromotionNet instance created in Init. The callback variants wrap the caller's delegate
 * so that each server response passes through a Handle method and a Custom hook first. Shop state
 * is read from the promotion data center on each use and joined with CSV-loaded slot, odds and
 * buffer configuration to build filtered, location-sorted shop lists and menu entries. Red-point
 * checks reuse those lists together with bought counts, deadlines and server time, and a login
 * persistence option switches them off per cell. A PlayerPrefs flag keyed by zone and player
 * records the tips state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class PopularPromotionManager : GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>
    {

        /// <summary>
        /// Request sender shared by every request method below. It is only assigned in Init, so any
        /// request made before Init has run dereferences null.
        /// </summary>
        private PopularPromotionNet net;


        //-------------------数据中心相关----------------------------------
        private PopularPromotionDataCenter dataCenter
        {
            // Looked up from DataCenterManager on every access rather than cached, so reads always
            // see whatever data center instance the manager currently returns.
            get
            {
                return DataCenterManager.Instance.GetPopularPromotionDataCenter();
            }
        }

        #region 初始化相关
        protected override void Init()
        {
            // The base initialisation runs before the network helper exists.
            base.Init();
            net = new PopularPromotionNet();
        }

        #endregion


        #region UI 请求相关
        /// <summary>
        /// Fire-and-forget variant: no response routing happens here. Use
        /// PopularPromotionGetShopList4CallBack when the response must reach the Handle/Custom
        /// chain or a caller.
        /// </summary>
        public void PopularPromotionGetShopList()
        {
            net.RequestPopularPromotionGetShopList();
        }

        public void HandlePopularPromotionGetShopList(PopularPromotionGetShopListProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Sends the purchase request for a shop slot without attaching a local callback.
        /// </summary>
        public void PopularPromotionBuyItem(int slotId)
        {
            net.RequestPopularPromotionBuyItem(slotId);
        }

        public void HandlePopularPromotionBuyItem(PopularPromotionBuyItemProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Sends the time-limited buffer purchase for a buffer item id, not a shop slot id.
        /// </summary>
        public void PopularPromotionBuyTimeLimitBufferItem(int targetItemId)
        {
            net.RequestPopularPromotionBuyTimeLimitBufferItem(targetItemId);
        }

        public void HandlePopularPromotionBuyTimeLimitBufferItem(PopularPromotionBuyTimeLimitBufferItemProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Sends the weekly activation request for a time-limited buffer item id.
        /// </summary>
        public void PopularPromotionActivateWeeklyTimeLimitBufferItem(int targetItemId)
        {
            net.RequestPopularPromotionActivateWeeklyTimeLimitBufferItem(targetItemId);
        }

        public void HandlePopularPromotionActivateWeeklyTimeLimitBufferItem(PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Sends the lifelong-limited purchase for a shop slot without attaching a local callback.
        /// </summary>
        public void PopularPromotionBuyLifeLongLimitItem(int slotId)
        {
            net.RequestPopularPromotionBuyLifeLongLimitItem(slotId);
        }

        public void HandlePopularPromotionBuyLifeLongLimitItem(PopularPromotionBuyLifeLongLimitItemProtoBufResponse resp)
        {
        }

        #endregion



        #region 网络请求And缓存相关

        /// <summary>
        /// Wraps callBack in an IExtensible delegate that the network layer invokes with the
        /// response. Order inside the wrapper is fixed: shared handler, then the private Custom
        /// hook, then the caller's delegate, which may be null.
        /// </summary>
        public void PopularPromotionGetShopList4CallBack(Action<PopularPromotionGetShopListProtoBufResponse> callBack)
        {
            Action<IExtensible> localCallback = delegate(IExtensible response)
            {
                // The as cast yields null when the response is of another type, and that null is
                // still passed to both handlers and the callback.
                PopularPromotionGetShopListProtoBufResponse resp = response as PopularPromotionGetShopListProtoBufResponse;
                HandlePopularPromotionGetShopList(resp);
                CustomHandlePopularPromotionGetShopList(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
                return;
            };
            net.RequestPopularPromotionGetShopList4CallBack(localCallback);
        }

        private void CustomHandlePopularPromotionGetShopList(PopularPromotionGetShopListProtoBufResponse resp)
        {
        }


        /// <summary>
        /// Same response routing as the shop-list callback: Handle, then Custom hook, then the
        /// optional caller delegate, all given the as-cast response.
        /// </summary>
        public void PopularPromotionBuyItem4CallBack(int slotId, Action<PopularPromotionBuyItemProtoBufResponse> callBack)
        {
            Action<IExtensible> localCallback = delegate(IExtensible response)
            {
                PopularPromotionBuyItemProtoBufResponse resp = response as PopularPromotionBuyItemProtoBufResponse;
                HandlePopularPromotionBuyItem(resp);
                CustomHandlePopularPromotionBuyItem(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
                return;
            };
            net.RequestPopularPromotionBuyItem4CallBack(slotId, localCallback);
        }

        private void CustomHandlePopularPromotionBuyItem(PopularPromotionBuyItemProtoBufResponse resp)
        {
        }


        /// <summary>
        /// Same routing pattern, keyed by targetItemId; the response is cast to the buffer purchase
        /// response type before the handlers see it.
        /// </summary>
        public void PopularPromotionBuyTimeLimitBufferItem4CallBack(int targetItemId, Action<PopularPromotionBuyTimeLimitBufferItemProtoBufResponse> callBack)
        {
            Action<IExtensible> localCallback = delegate(IExtensible response)
            {
                PopularPromotionBuyTimeLimitBufferItemProtoBufResponse resp = response as PopularPromotionBuyTimeLimitBufferItemProtoBufResponse;
                HandlePopularPromotionBuyTimeLimitBufferItem(resp);
                CustomHandlePopularPromotionBuyTimeLimitBufferItem(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
                return;
            };
            net.RequestPopularPromotionBuyTimeLimitBufferItem4CallBack(targetItemId, localCallback);
        }

        private void CustomHandlePopularPromotionBuyTimeLimitBufferItem(PopularPromotionBuyTimeLimitBufferItemProtoBufResponse resp)
        {
        }


        /// <summary>
        /// Same routing pattern for the weekly activation of a buffer item.
        /// </summary>
        public void PopularPromotionActivateWeeklyTimeLimitBufferItem4CallBack(int targetItemId, Action<PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse> callBack)
        {
            Action<IExtensible> localCallback = delegate(IExtensible response)
            {
                PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse resp = response as PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse;
                HandlePopularPromotionActivateWeeklyTimeLimitBufferItem(resp);
                CustomHandlePopularPromotionActivateWeeklyTimeLimitBufferItem(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
                return;
            };
            net.RequestPopularPromotionActivateWeeklyTimeLimitBufferItem4CallBack(targetItemId, localCallback);
        }

        private void CustomHandlePopularPromotionActivateWeeklyTimeLimitBufferItem(PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse resp)
        {
        }


        /// <summary>
        /// Same routing pattern for a lifelong-limited slot purchase.
        /// </summary>
        public void PopularPromotionBuyLifeLongLimitItem4CallBack(int slotId, Action<PopularPromotionBuyLifeLongLimitItemProtoBufResponse> callBack)
        {
            Action<IExtensible> localCallback = delegate(IExtensible response)
            {
                PopularPromotionBuyLifeLongLimitItemProtoBufResponse resp = response as PopularPromotionBuyLifeLongLimitItemProtoBufResponse;
                HandlePopularPromotionBuyLifeLongLimitItem(resp);
                CustomHandlePopularPromotionBuyLifeLongLimitItem(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
                return;
            };
            net.RequestPopularPromotionBuyLifeLongLimitItem4CallBack(slotId, localCallback);
        }

        private void CustomHandlePopularPromotionBuyLifeLongLimitItem(PopularPromotionBuyLifeLongLimitItemProtoBufResponse resp)
        {
        }


        #endregion


        #region 自定义方法
        /// <summary>
        /// Returns what the data center holds, which may be null; GetShopList and GetCellRedPoint
        /// both guard against that.
        /// </summary>
        public PopularPromotionDailiShopInfo GetDailyShopInfo()
        {
            return dataCenter.GetDailyShopInfo();
        }

        private PopularPromotionWeeklyShopInfo GetWeeklyShopInfo()
        {
            return dataCenter.GetWeeklyShopInfo();
        }

        private LifeLongLimit GetLifeLongLimitInfo()
        {
            return dataCenter.GetLifeLongLimitInfo();
        }

        /// <summary>
        /// Requires the daily shop info to be present, because boughtRecord is read without a null
        /// check. Returns null when no record has this slot id.
        /// </summary>
        public ProductItem GetDailyShopRecordBySlot(int slotId)
        {
            List<ProductItem> list = GetDailyShopInfo().boughtRecord;
            return list.Find(tmp => tmp.slotId == slotId);
        }

        /// <summary>
        /// Weekly counterpart of GetDailyShopRecordBySlot with the same preconditions, returning
        /// null when the slot has no record.
        /// </summary>
        public ProductItem GetWeeklyRecordBySlot(int slotId)
        {
            List<ProductItem> list = GetWeeklyShopInfo().boughtRecord;
            return list.Find(tmp => tmp.slotId == slotId);

        }

        /// <summary>
        /// Never returns null. When the slot has no lifelong record it returns a fresh entry {key =
        /// slotId, value = 0}, and that entry is not added to the stored list.
        /// </summary>
        public IntLongMapEntry GetLifeLongLimitRecordBySlot(int slotId)
        {
            List<IntLongMapEntry> records = GetLifeLongLimitInfo().boughtItem;
            IntLongMapEntry find = records.Find(tmp => tmp.key == slotId);
            if (find == null)
            {
                 return new IntLongMapEntry(){key = slotId,value = 0};
            }
            return find;
        }

        public TimeLimitBufferInfo GetTimeLimitBufferInfo()
        {
            return dataCenter.GetTimeLimitBufferInfo();
        }


        #endregion


        #region 界面获取数据相关

        /// <summary>
        /// 获得折扣礼包商店的物品列表
        /// </summary>
        public List<TpopularpromotionShopslot4Proto> GetShopList(BaoKuanTeMaiShopType shopType)
        {
            // Builds the visible slots for one shop tab. Candidate ids come from the three record
            // lists, each one must have a slot config row, a present charge item when payId is not
            // -1, and a level no higher than the player's, and then the tab filter applies.
            List<TpopularpromotionShopslot4Proto> list = new List<TpopularpromotionShopslot4Proto>();
            PopularPromotionDailiShopInfo dailyShopInfo = GetDailyShopInfo();
            PopularPromotionWeeklyShopInfo weeklyShopInfo = GetWeeklyShopInfo();
            LifeLongLimit lifeLongLimit = GetLifeLongLimitInfo();

            //已购买商品的ID列表
            List<int> boughtShopSlotList = new List<int>();
            // Any of the three sources may be null, in which case it adds no candidates.
            if (dailyShopInfo != null)
            {
                boughtShopSlotList.AddRange(dailyShopInfo.boughtRecord.Select(record => record.slotId));
            }
            if (weeklyShopInfo != null)
            {
                boughtShopSlotList.AddRange(weeklyShopInfo.boughtRecord.Select(record => record.slotId));
            }
            if (lifeLongLimit != null)
            {
                // Lifelong records key by slot id in key rather than slotId.
                boughtShopSlotList.AddRange(lifeLongLimit.boughtItem.Select(record => record.key));
            }

            int playLevel = UserInfoManager.Instance.GetPlayLevel();

            // Candidates come only from the slot ids in the daily, weekly and lifelong records,
            // where the server lists each slot on sale, bought or not. Each slot id is visited
            // once.
            boughtShopSlotList = boughtShopSlotList.Distinct().ToList();
            // Example: daily records with slots 5 and 7, weekly with 5, and lifelong with 9 give
            // [5, 7, 5, 9], and Distinct reduces this to [5, 7, 9].
            for (int i = 0; i < boughtShopSlotList.Count; i++)
            {
                TpopularpromotionShopslot4Proto proto = TpopularpromotionShopslot4ProtoArrayCsvHelper.GetById(boughtShopSlotList[i]);
                // Ids with no row in the slot CSV are skipped rather than failing.
                if (proto == null)
                {
                    continue;
                }

                //先检查生效时间 
                if (proto.payId != -1)
                {
                    // A payId of -1 means no charge item is required. Any other value must exist
                    // in ActivityManager, or the slot is hidden.
                    if (!ActivityManager.Instance.GetIfSpecialChargeItemExist(proto.payId))
                    {
                        continue;
                    }
                }

                //检查玩家等级
                if (proto.level > playLevel)
                {
                    continue;
                }

                // The All tab shows only items with isHot == 1, whatever their type. The other
                // tabs filter by type 1, 2 or 3, and an unrecognised shop type adds nothing.
                switch (shopType)
                {
                    case BaoKuanTeMaiShopType.All:
                        {
                            //推荐商品
                            if (proto.isHot == 1)
                            {
                                list.Add(proto);
                            }
                        }
                        break;
                    case BaoKuanTeMaiShopType.MeiRiFuLi:
                        {
                            if (proto.type == 1)
                            {
                                list.Add(proto);
                            }
                        }
                        break;
                    case BaoKuanTeMaiShopType.ZhiGouTeHui:
                        {
                            if (proto.type == 2)
                            {
                                list.Add(proto);
                            }
                        }
                        break;
                    case BaoKuanTeMaiShopType.ZhongShenXianGou:
                        {
                            if (proto.type == 3)
                            {
                                list.Add(proto);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // List.Sort is not stable, so items sharing a location value may come out in any
            // relative order.
            list.Sort(SortShopItem);

            return list;
        }

        /// <summary>
        /// Compares shop items by location.
        /// </summary>
        private int SortShopItem(TpopularpromotionShopslot4Proto a, TpopularpromotionShopslot4Proto b)
        {
            // Ascending by location: 1 sorts before 3.
            return a.location.CompareTo(b.location);
        }


        /// <summary>
        /// Linear scan of the whole odds table. Returns the first row whose box id and item id both
        /// match, or null.
        /// </summary>
        public TpopularpromotionItemodds4Proto GetItemConfig(int itemBoxId, int itemId)
        {
            TpopularpromotionItemodds4Proto cell = null;
            List<TpopularpromotionItemodds4Proto> itemsProto = TpopularpromotionItemodds4ProtoArrayCsvHelper.GetList();

            for (int i = 0; i < itemsProto.Count; i++)
            {
                TpopularpromotionItemodds4Proto tmp = itemsProto[i];
                if (tmp.itemboxId == itemBoxId && tmp.id == itemId)
                {
                    cell = tmp;
                    break;
                }
            }
            return cell;
        }

        /// <summary>
        /// Matches on box id alone, so the first row of that box in table order is the one
        /// returned. Returns null if the box has no rows.
        /// </summary>
        public TpopularpromotionItemodds4Proto GetLifeLongItemConfig(int itemBoxId)
        {
            TpopularpromotionItemodds4Proto cell = null;
            List<TpopularpromotionItemodds4Proto> itemsProto = TpopularpromotionItemodds4ProtoArrayCsvHelper.GetList();

            for (int i = 0; i < itemsProto.Count; i++)
            {
                TpopularpromotionItemodds4Proto tmp = itemsProto[i];
                if (tmp.itemboxId == itemBoxId)
                {
                    cell = tmp;
                    break;
                }
            }
            return cell;
        }

        #endregion




        #region UI菜单缓存相关

        /// <summary>
        /// The four fixed tabs use itemId 1 to 4 with shopType 1. Time-limited entries follow them
        /// with shopType 2 and itemId set to the buffer item id. These are the same (1, 1..4) and
        /// (2, relatedItemId) pairs that GetMainWinRedPoint passes to GetCellRedPoint.
        /// </summary>
        public List<BaoKuanTeMaiMenuItem> GetMenuItemList(Action<BaoKuanTeMaiMenuCell> onCellSelected)
        {
            List<BaoKuanTeMaiMenuItem> list = new List<BaoKuanTeMaiMenuItem>();

            BaoKuanTeMaiMenuItem item1 = new BaoKuanTeMaiMenuItem();
            item1.itemId = 1;
            item1.shopType = 1;
            item1.itemName = Telderix.Common.Localization.GetTextByKey("bao_kuan_cell");
            item1.onClick = onCellSelected;
            list.Add(item1);

            BaoKuanTeMaiMenuItem item2 = new BaoKuanTeMaiMenuItem();
            item2.itemId = 2;
            item2.shopType = 1;
            item2.itemName = Telderix.Common.Localization.GetTextByKey("mei_ri_fu_li");
            item2.onClick = onCellSelected;
            list.Add(item2);

            BaoKuanTeMaiMenuItem item3 = new BaoKuanTeMaiMenuItem();
            item3.itemId = 3;
            item3.shopType = 1;
            item3.itemName = Telderix.Common.Localization.GetTextByKey("zhi_gou_te_hui");
            item3.onClick = onCellSelected;
            list.Add(item3);

            BaoKuanTeMaiMenuItem item4 = new BaoKuanTeMaiMenuItem();
            item4.itemId = 4;
            item4.shopType = 1;
            item4.itemName = Telderix.Common.Localization.GetTextByKey("zhong_shen_xian_gou");
            item4.onClick = onCellSelected;
            list.Add(item4);

            // Time-limited entries are appended after the fixed tabs, so the fixed tabs always
            // come first.
            List<BaoKuanTeMaiMenuItem> timeList = GenTimeLimitItemList(onCellSelected);
            list.AddRange(timeList);

            return list;
        }

        /// <summary>
        /// 通过当前的timeLimitBufferInfo生成时限菜单项
        /// </summary>
        /// <returns>The time limit item list.</returns>
        private List<BaoKuanTeMaiMenuItem> GenTimeLimitItemList(Action<BaoKuanTeMaiMenuCell> onselectCell)
        {
            // Returns an empty list, not null, when no buffer info is present.
            List<BaoKuanTeMaiMenuItem> list = new List<BaoKuanTeMaiMenuItem>();
            TimeLimitBufferInfo timeLimitBufferInfo = GetTimeLimitBufferInfo();

            if (timeLimitBufferInfo != null)
            {
                for (int i = 0; i < timeLimitBufferInfo.items.Count; i++)
                {
                    TimeLimitBufferItem cell = timeLimitBufferInfo.items[i];
                    // Only entries whose reachedTime is still in the future are listed. With
                    // serverTime 1000, an item reaching 1200 is shown and one reaching 900 is
                    // dropped.
                    if (cell.reachedTime > TimeUtil.serverTime)
                    {
                        TtimelimitbuffershopBufferconfig4Proto bufferShopProto = TtimelimitbuffershopBufferconfig4ProtoArrayCsvHelper.GetById(cell.relatedItemId);
                        // A buffer item with no config row is skipped, because its display name
                        // comes from that row.
                        if (bufferShopProto != null)
                        {
                            BaoKuanTeMaiMenuItem item1 = new BaoKuanTeMaiMenuItem();
                            item1.itemId = cell.relatedItemId;
                            item1.shopType = 2;
                            item1.itemName = bufferShopProto.name;
                            item1.onClick = onselectCell;
                            list.Add(item1);
                        }
                    }
                }
            }
            return list;
        }

        public bool GetTimeLimitItemBuyStatus(int itemId)
        {
            TimeLimitBufferInfo proto = GetTimeLimitBufferInfo();
            if (proto != null)
            {
                // Returns false when no buffer info is loaded, as well as when the id is absent
                // from boughtItem.
                return proto.boughtItem.Contains(itemId);
            }
            return false;
        }

        public int GetNewTimeLimitItemId()
        {
            return dataCenter.GetNewTimeLimitItemId();
        }
        #endregion

        #region OpenWindowRedPoint

        /// <summary>
        /// 主界面红点提示
        /// </summary>
        /// <returns><c>true</c>, if main window red point was gotten, <c>false</c> otherwise.</returns>
        public bool GetMainWinRedPoint()
        {
            // Short-circuits on the first cell that wants a red point. Time-limited buffer cells
            // are checked before the four fixed tabs.
            TimeLimitBufferInfo timeLimitBufferInfo = GetTimeLimitBufferInfo();
            if (timeLimitBufferInfo != null)
            {
                List<TimeLimitBufferItem> items = timeLimitBufferInfo.items;
                for (int i = 0; i < items.Count; i++)
                {
                    TimeLimitBufferItem tmpItem = items[i];
                    bool redPoint = GetCellRedPoint(2, tmpItem.relatedItemId);
                    if (redPoint)
                    {
                        return true;
                    }
                }
            }

            // Cell id 1 maps to the All tab, so this checks hot items across every type.
            bool everyDayRedPoint = GetCellRedPoint(1, 1);
            if (everyDayRedPoint)
            {
                return true;
            }

            bool zhigouRedPoint = GetCellRedPoint(1, 2);
            if (zhigouRedPoint)
            {
                return true;
            }

            bool zhongshenRedPoint = GetCellRedPoint(1, 3);
            if (zhongshenRedPoint)
            {
                return true;
            }


            // Cell id 4 maps to the lifelong tab in GetCellRedPoint.
            bool chaozhiRedPoint = GetCellRedPoint(1, 4);
            if (chaozhiRedPoint)
            {
                return true;
            }

            return false;
        }

        public bool GetCellRedPoint(int cellType, int cellId)
        {
            // Example: cellType 1 and cellId 3 give the key bao_kuan_1_3. When that login option
            // is set, the cell shows no red point whatever the shop state.
            string perfkey = string.Format("bao_kuan_{0}_{1}", cellType, cellId);
            if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption(perfkey))
            {
                return false;
            }

            if (cellType == 1)
            {
                // A cellId outside 1 to 4 keeps the All default.
                BaoKuanTeMaiShopType shopType = BaoKuanTeMaiShopType.All;
                switch (cellId)
                {
                    case 1:
                        shopType = BaoKuanTeMaiShopType.All;
                        break;
                    case 2:
                        shopType = BaoKuanTeMaiShopType.MeiRiFuLi;
                        break;
                    case 3:
                        shopType = BaoKuanTeMaiShopType.ZhiGouTeHui;
                        break;
                    case 4:
                        shopType = BaoKuanTeMaiShopType.ZhongShenXianGou;
                        break;
                    default:
                        break;
                }

                PopularPromotionDailiShopInfo dailyShopInfo = GetDailyShopInfo();
                PopularPromotionWeeklyShopInfo weeklyShopInfo = GetWeeklyShopInfo();
                LifeLongLimit lifeLongLimit = GetLifeLongLimitInfo();
                // Null sources are replaced by empty lists so that the Find calls below are always
                // safe.
                List<ProductItem> dailyBoughtShopSlotList = dailyShopInfo == null ? new List<ProductItem>() : dailyShopInfo.boughtRecord;
                List<ProductItem> weeklybuyShopSlotList = weeklyShopInfo == null ? new List<ProductItem>() : weeklyShopInfo.boughtRecord;
                List<IntLongMapEntry> lifeLongBoughtList = lifeLongLimit == null ? new List<IntLongMapEntry>() : lifeLongLimit.boughtItem;

                // Only items that pass GetShopList's config, charge, level and tab filters can
                // raise a red point.
                List<TpopularpromotionShopslot4Proto> shopItemList = GetShopList(shopType);
                for (int i = 0; i < shopItemList.Count; i++)
                {
                    TpopularpromotionShopslot4Proto proto = shopItemList[i];

                    //如果是终身限购的物品并且这个物品的限购数量大于当前购买数量,直接返回红点,如果数量为0,限购数量视为无限,直接显示红点
                    if (proto.type == 3)
                    {
                        if (proto.limitNum == 0)
                        {
                            return true;
                        }

                        // An item with no lifelong record raises no red point here. Example:
                        // limitNum 3 with value 2 returns true, and value 3 does not.
                        IntLongMapEntry find = lifeLongBoughtList.Find(tmp => tmp.key == proto.id);
                        if (find != null)
                        {
                            if (find.value < proto.limitNum)
                            {
                                return true;
                            }
                        }
                    }
                    //如果是每日限购的物品并且这个物品的限购数量大于当前购买数量,直接返回红点,如果数量为0,限购数量视为无限,直接显示红点
                    else if (proto.saleType == 1)
                    {
                        if (proto.limitNum == 0)
                        {
                            return true;
                        }

                        // Matched by proto.id against the daily slotId. An item with no daily
                        // record raises nothing. Example: limitNum 2 with boughtCount 1 returns
                        // true.
                        ProductItem find = dailyBoughtShopSlotList.Find(tmp => tmp.slotId == proto.id);
                        if (find != null)
                        {
                            if (find.boughtCount < proto.limitNum)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {

                        // Items that are neither type 3 nor saleType 1 are checked against weekly
                        // records. A record whose deadline is already before server time raises a
                        // red point, and an item with no weekly record raises nothing.
                        ProductItem find = weeklybuyShopSlotList.Find(tmp => tmp.slotId == proto.id);
                        if (find != null)
                        {
                            if (find.deadline < TimeUtil.serverTime)
                            {
                                return true;
                            }
                        }
                    }
                }

                // No candidate item qualified for a red point, or the tab list was empty.
                return false;
            }
            else if (cellType == 2)
            {
                TimeLimitBufferInfo timeLimitBufferInfo = GetTimeLimitBufferInfo();

                if (timeLimitBufferInfo != null)
                {
                    //如果已经购买这个item了,则不需要显示红点
                    if (timeLimitBufferInfo.boughtItem.Contains(cellId))
                    {
                        return false;
                    }

                    TimeLimitBufferItem find = timeLimitBufferInfo.items.Find(tmp => tmp.relatedItemId == cellId);
                    if (find != null)
                    {
                        // Only an unexpired item that is listed and not bought reaches true.
                        // Unknown ids, and cellType values other than 1 or 2, fall through to
                        // false.
                        if (find.reachedTime > TimeUtil.serverTime)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #region 点击提示相关

        public bool GetTipsRecord()
        {
            // The key is zoneId and player id joined by an underscore, so the flag is kept per
            // player per zone on this device.
            string key = GecaoshoulieGameManager.Instance.zoneId + "_" + UserInfoManager.Instance.GetPlayerId();
            // Only the presence of the key counts; the stored value is never read.
            return PlayerPrefs.HasKey(key);
        }

        public void SetTipsRecord()
        {
            string key = GecaoshoulieGameManager.Instance.zoneId + "_" + UserInfoManager.Instance.GetPlayerId();
            // Any stored value would do, because GetTipsRecord checks for the key alone.
            PlayerPrefs.SetInt(key, 1);
        }

        #endregion

    }
}
