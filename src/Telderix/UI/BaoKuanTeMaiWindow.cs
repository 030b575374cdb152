/*
 * Shows a full-screen promotion window: a vertical menu built from PopularPromotionManager, and a
 * content area showing either a shop panel or a time-limit panel for the selected entry. A jump
 * request stores a target shop type, item and slot, clears the window and asks the manager for the
 * shop list. The manager's callback calls SetContent(null), which rebuilds the menu in a coroutine
 * and then selects one cell by itself. The selected cell is kept in lastSelectCell. When promotion
 * data changes, that cell is selected again so the visible panel redraws from fresh manager data.
 */
using UnityEngine;
using net.telderix.common;
using System.Collections.Generic;
using net.telderix.utils;
using System.Collections;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class BaoKuanTeMaiWindow : FullScreenWindow
    {
        private UIListVerticalByAutoLayout menuItemList;

        private Transform panelRoot;

        private BaoKuanTeMaiShopPanel shopPanel;
        private BaoKuanTeMaiShopDetailPanel shopDetailPanel;
        private BaoKuanTeMaiTimeLimitPanel timeLimitPanel;

        /// <summary>
        /// Jump targets from SetJumpContent, where 0 means no target. shopType and itemId are
        /// cleared after the menu's automatic selection. slotIndex is cleared on the first
        /// OnCellSelected, so only the first selection gets it.
        /// </summary>
        private int jumpShopType = 0;
        private int jumpItemId = 0;
        private int jumpSlotIndex = 0;
        /// <summary>
        /// Item id of a new time-limit entry to select first. It is only fetched when
        /// SetInnerContent gets non-null data, and it is reset to 0 after one use.
        /// </summary>
        private int newTimeLimitItemId = 0;

        private BaoKuanTeMaiMenuCell lastSelectCell;
        /// <summary>
        /// Last shop category shown. The shop panel resets its page only when this value changes,
        /// so redraws of the same category keep the current page.
        /// </summary>
        private BaoKuanTeMaiShopType lastShopType;

        protected override void InitUI()
        {
            MonoExt
                .GetChildComponent<ButtonSimple>(this.tran, "TopBar/Back")
                .AppendClick(this.Close);

            menuItemList = tran.GetChildComponent<UIListVerticalByAutoLayout>("Menu/Items");
            menuItemList.cache = false;

            panelRoot = tran.FindChild("PanelRoot");

            shopPanel = tran.GetChildComponent<BaoKuanTeMaiShopPanel>("PanelRoot/ShopPanel");
            shopDetailPanel = tran.GetChildComponent<BaoKuanTeMaiShopDetailPanel>("PanelRoot/ShopDetailPanel");
            timeLimitPanel = tran.GetChildComponent<BaoKuanTeMaiTimeLimitPanel>("PanelRoot/TimeLimitPanel");

            // The detail panel's close button goes through OnClickHideDetailPanel, so the currency
            // panel is shown again whenever the detail panel closes.
            tran.GetChildComponent<UnityEngine.UI.Button>("PanelRoot/ShopDetailPanel/Frame/CloseBtn").onClick.AddListener(OnClickHideDetailPanel);
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            // The daily, weekly and lifelong limit events share one handler, which redraws
            // whatever cell is currently selected.
            CaltariaUnityEventManager.AddListener("OnPopularPromotionDailyInfoChanged", OnPopularPromotionInfoChanged);
            CaltariaUnityEventManager.AddListener("OnPopularPromotionWeeklyInfoChanged", OnPopularPromotionInfoChanged);
            CaltariaUnityEventManager.AddListener("OnPopularPromotionLifeLongLimitInfoChanged", OnPopularPromotionInfoChanged);
            CaltariaUnityEventManager.AddListener("OnTimeLimitBufferChanged", OnTimeLimitBufferChanged);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener("OnPopularPromotionDailyInfoChanged", OnPopularPromotionInfoChanged);
            CaltariaUnityEventManager.RemoveListener("OnPopularPromotionWeeklyInfoChanged", OnPopularPromotionInfoChanged);
            CaltariaUnityEventManager.RemoveListener("OnPopularPromotionLifeLongLimitInfoChanged", OnPopularPromotionInfoChanged);
            CaltariaUnityEventManager.RemoveListener("OnTimeLimitBufferChanged", OnTimeLimitBufferChanged);
        }

        protected override void OnOpened()
        {
        }
        protected override void OnClosed()
        {
            // Setting None means the first shop selection after reopening always resets the shop
            // panel's page.
            lastShopType = BaoKuanTeMaiShopType.None;
        }

        protected override void OnSubEnable()
        {
            base.OnSubEnable();
        }

        protected override void OnSubDisable()
        {
            base.OnSubDisable();
        }

        public override void ClearContent()
        {
            shopPanel.Hide();
            shopDetailPanel.Hide();
            timeLimitPanel.Hide();
            menuItemList.Clear();
            lastSelectCell = null;
        }

        public override void RefreshContent()
        {
            // Do nothing
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            if (jumpDict.ContainsKey("shopType"))
            {
                // A missing key resets each target to 0, so a jump without shopType falls back to
                // default selection instead of reusing an older target.
                jumpShopType = StringUtil.ToInteger(jumpDict["shopType"].ToString());
            }
            else
            {
                jumpShopType = 0;
            }

            if (jumpDict.ContainsKey("itemId")) {
                jumpItemId = StringUtil.ToInteger(jumpDict["itemId"].ToString());
            } else
            {
                jumpItemId = 0;
            }

            if (jumpDict.ContainsKey("slotIndex")) {
                jumpSlotIndex = StringUtil.ToInteger(jumpDict["slotIndex"].ToString());
            } else
            {
                jumpSlotIndex = 0;
            }

            // The window is cleared before the request, so nothing stale shows while the shop list
            // loads. Content is built only in the callback.
            this.ClearContent();
            GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.PopularPromotionGetShopList4CallBack(OnShopListInfoReceived);
        }

        private void OnShopListInfoReceived(PopularPromotionGetShopListProtoBufResponse resp) {
            // Passing null means SetInnerContent does not fetch a new time-limit item id on this
            // path.
            this.SetContent(null);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if(data != null)
            {
                newTimeLimitItemId = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetNewTimeLimitItemId();
            }
            shopPanel.Hide();
            shopDetailPanel.Hide();
            timeLimitPanel.Hide();

            menuItemList.Clear();
            lastSelectCell = null;

            // Get initial menu item list
            List<BaoKuanTeMaiMenuItem> initialMenuItemList = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetMenuItemList(OnCellSelected);

            // Launch menu list
            StopAllCoroutines();
            // Stopping earlier coroutines keeps an unfinished YieldSetMenuList from selecting a
            // cell in a list that has just been cleared and rebuilt.
            StartCoroutine(YieldSetMenuList(initialMenuItemList));

            return this;
        }

        private IEnumerator YieldSetMenuList(List<BaoKuanTeMaiMenuItem> datas)
        {
            menuItemList.Clear();
            yield return menuItemList.YieldLaunch<BaoKuanTeMaiMenuItem>(datas, 1);

            // Trigger first tab automatically
            if (menuItemList.Cells.Count > 0)
            {
                // Index 0 is the default. A matching new time-limit entry (shopType 2) is checked
                // next, then the jump target. Because the jump target is checked last, it wins
                // when both match.
                int cellIndex = 0;
                if(newTimeLimitItemId != 0)
                {
                    cellIndex = datas.FindIndex(tmp => { return tmp.shopType == 2 && tmp.itemId == newTimeLimitItemId; });
                    // FindIndex works on datas but the result indexes Cells. A missing match (-1)
                    // or an index past the launched cells falls back to the first cell.
                    if(cellIndex == -1 || cellIndex >= menuItemList.Cells.Count)
                    {
                        cellIndex = 0;
                    }
                    newTimeLimitItemId = 0;
                }
                if (jumpShopType > 0)
                {
                    cellIndex = datas.FindIndex(tmp => { return tmp.shopType == jumpShopType && tmp.itemId == jumpItemId; });
                    if(cellIndex == -1 || cellIndex >= menuItemList.Cells.Count)
                    {
                        cellIndex = 0;
                    }

                    jumpShopType = 0;
                    jumpItemId = 0;
                }

                OnCellSelected((BaoKuanTeMaiMenuCell)menuItemList.Cells[cellIndex]);
            }
        }

        /// <summary>
        /// Moves the highlight from the previous cell to this one, then fills the content area.
        /// shopType 1 opens the shop panel and any other value opens the time-limit panel. Event
        /// handlers call this again with the same cell to redraw it.
        /// </summary>
        private void OnCellSelected(BaoKuanTeMaiMenuCell selectedCell)
        {
            if(lastSelectCell != null)
            {
                lastSelectCell.CancelSelection();
            }

            lastSelectCell = selectedCell;
            lastSelectCell.SetSelection();

            BaoKuanTeMaiMenuItem item = lastSelectCell.item;
            // The jump slot is consumed here, so later redraws caused by events pass 0.
            int slotIndex = jumpSlotIndex;
            jumpSlotIndex = 0;

            if (item.shopType == 1)
            {
                // 點開商店
                OnClickShopMenu(item, slotIndex);
            } else
            {
                // 點開實現限時
                OnClickTimeLimitMenu(item);
            }

            // 紀錄剛剛開啟頁面
            string optionKey = string.Format("bao_kuan_{0}_{1}", item.shopType, item.itemId);
            // Marks this entry as opened. For example, shopType 1 and itemId 3 give the key
            // "bao_kuan_1_3".
            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(optionKey, true);
            CaltariaUnityEventManager.Send("OnBaoKuanMenuCellClicked");
        }

        private void OnClickShopMenu(BaoKuanTeMaiMenuItem menuItem, int slotIndex)
        {
            // Menu item ids 1 to 4 map to shop categories. Any other id keeps All.
            BaoKuanTeMaiShopType baoKuanTeMaiShopType = BaoKuanTeMaiShopType.All;
            switch (menuItem.itemId)
            {
                case 1:
                    baoKuanTeMaiShopType = BaoKuanTeMaiShopType.All;
                    break;
                case 2:
                    baoKuanTeMaiShopType = BaoKuanTeMaiShopType.MeiRiFuLi;
                    break;
                case 3:
                    baoKuanTeMaiShopType = BaoKuanTeMaiShopType.ZhiGouTeHui;
                    break;
                case 4:
                    baoKuanTeMaiShopType = BaoKuanTeMaiShopType.ZhongShenXianGou;
                    break;
                    
            }

            List<TpopularpromotionShopslot4Proto> shopList = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetShopList(baoKuanTeMaiShopType);
            timeLimitPanel.Hide();
            shopPanel.Show();

            // The page is reset only when the category changes. A redraw from a data-change event
            // keeps the player's page.
            if(lastShopType != baoKuanTeMaiShopType)
            {
                lastShopType = baoKuanTeMaiShopType;
                shopPanel.ResetPage();
            }

            shopPanel.SetContent(new BaoKuanTeMaiShopPanel.Data() { shopList = shopList, slotIndex = slotIndex });
        }

        private void OnClickTimeLimitMenu(BaoKuanTeMaiMenuItem menuItem)
        {
            // Clearing the category means that returning to any shop entry from a time-limit entry
            // resets the shop page.
            lastShopType = BaoKuanTeMaiShopType.None;
            shopPanel.Hide();
            timeLimitPanel.Show();
            
            timeLimitPanel.SetContent(menuItem.itemId);
        }

        public void OnClickShopItem(BaoKuanTeMaiShopItemCell itemCell)
        {
            // The currency panel belongs to the base window and may be absent. It is hidden while
            // the detail panel is shown.
            if(currencyPanel != null)
            {
                currencyPanel.Hide();
            }
            shopDetailPanel.Show();
            shopDetailPanel.SetContent(itemCell);
        }

        public void OnClickHideDetailPanel()
        {
            if(currencyPanel != null)
            {
                currencyPanel.Show();
            }
            shopDetailPanel.Hide();
        }

        private void OnPopularPromotionInfoChanged()
        {
            // Before any selection exists there is nothing to redraw. The content is rebuilt from
            // the current manager data.
            if (lastSelectCell != null)
            {
                OnCellSelected(lastSelectCell);
            }
        }

        private void OnTimeLimitBufferChanged()
        {
            if (lastSelectCell != null)
            {
                OnCellSelected(lastSelectCell);
            }
        }
    }
}
