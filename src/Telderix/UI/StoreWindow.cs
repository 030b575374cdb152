/*
 * Full-screen shop window. On open it only asks StoreManager for shop info, and UpdateUI, run from
 * SetInnerContent and from each OnShopInfoReceived event, rebuilds the store-type menu from a
 * hidden template button and reselects the current store. Selecting a store loads its normal
 * items, falling back to VIP items when no normal list exists, into currentGoodsList. SetGrid
 * shows that list eight goods per page with matching page dots, and horizontal drags past
 * flipCheckDis flip pages. Normal-store purchases go through StoreCheckDialog and VIP purchases
 * through CounterWindow, and the matching bought event closes that dialog.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine;

using Telderix.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.shop;

namespace Telderix.UI
{
    public class StoreWindow : FullScreenWindow
    {
        /// <summary>
        /// These numeric values are what selectedType, the jump dictionary's "type" entry and the
        /// SetInnerContent data carry; the menu shows only the types StoreManager.GetStoreTypes
        /// returns.
        /// </summary>
        public enum StoreType
        {
            Normal = 1,     /// 普通商店
            Arena = 2,      /// 竞技场商店
            Mecha = 3,      /// 机甲商店
            Expedition = 4, /// 远征商店
            Train = 5,      /// 训练室商店
            Starcraft = 6,  /// 星际商店
            Guild = 7,      /// 联盟商店
            UnlimitedMine = 8,      /// 无尽矿区
            Vip = 1001,
        }

        /// <summary>
        /// The setter ignores negative values and clamps to the last page, so PageIndex-- on page 0
        /// leaves it at 0. Example: 17 goods give CeilToInt(2.125) = 3 pages, so maxIndex is 2 and
        /// setting 5 stores 2; with no goods maxIndex stays 0.
        /// </summary>
        int PageIndex
        {
            get { return mPageIndex; }
            set
            {
                if (value > -1)
                {
                    int maxIndex = Mathf.CeilToInt(currentGoodsList.Count / 8f);
                    if (maxIndex > 0)
                    {
                        maxIndex--;
                    }
                    mPageIndex = Mathf.Min(maxIndex, value);
                }
            }
        }
        const int row = 2;
        const int column = 4;

        /// <summary>
        /// Anchored-position distance the scroll content must move, either way, before
        /// OnScrollValueChanged flips a page.
        /// </summary>
        const int flipCheckDis = 60;

        UIGridByAutoLayout grid;
        int mPageIndex;
        RectTransform scrollContent;

        // 菜单
        RectTransform menuMask;
        /// <summary>
        /// Image of the highlighted menu button; it is disabled while selected and re-enabled when
        /// another button is chosen.
        /// </summary>
        Image preSelectedMenu;
        Text refreshPrice;
        Text refreshTime;
        RectTransform menuTemplate;
        Transform pageRoot;
        Layout pageLayout;
        RectTransform menuRoot;
        GameObject refreshRoot;

        /// <summary>
        /// Store type to show; UpdateUI highlights the menu entry whose type equals it.
        /// </summary>
        int selectedType = 1;
        List<Goods> currentGoodsList = new List<Goods>();

        protected override void InitUI()
        {
            //返回
            base.tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);
            //商店类型们
            var typeContent = base.tran.FindChild("TypeBar");
            menuMask = typeContent.GetChildComponent<RectTransform>("SelMask");
            menuRoot = typeContent.GetChildComponent<RectTransform>("Root");
            menuTemplate = typeContent.GetChildComponent<RectTransform>("MenuPre");
            menuTemplate.gameObject.SetActive(false);

            var root = base.transform.FindChild("Root");

            //商店内容grid
            grid = root.GetChildComponent<UIGridByAutoLayout>("Grid");
            pageRoot = root.GetChildComponent<Transform>("Pages");
            pageLayout = root.GetChildComponent<Layout>("Pages");

            //刷新
            root.GetChildComponent<ButtonSimple>("RefreshLayout/Refresh").AppendClick(OnRefresh);
            refreshPrice = root.GetChildComponent<Text>("RefreshLayout/Text");
            refreshTime = root.GetChildComponent<Text>("RefreshTime");
            refreshRoot = root.FindChild("RefreshLayout").gameObject;
        }

        protected override void OnOpened()
        {
            // The content is drawn later, when OnShopInfoReceived fires and calls UpdateUI.
            GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.RequestShopInfo();
        }

        protected override void OnClosed()
        {

        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // Defaults to the normal store when no "type" entry exists; the entry is read through
            // its string form and converted with ToInteger.
            selectedType = (int)StoreType.Normal;
            if (jumpDict.ContainsKey("type"))
            {
                selectedType = jumpDict["type"].ToString().ToInteger();
            }

            SetContent(selectedType);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                // The cast expects data to hold an int store type; null selects the normal store.
                selectedType = (int)data;
            }
            else
            {
                selectedType = (int)StoreType.Normal;
            }


            // The scroll hookup runs once per window instance; RemoveAllListeners clears earlier
            // handlers on onValueChanged before OnScrollValueChanged is attached.
            if (scrollContent == null)
            {
                scrollContent = grid.scrollRect.content;
                grid.scrollRect.onValueChanged.RemoveAllListeners();
                grid.scrollRect.onValueChanged.AddListener(OnScrollValueChanged);
            }

            UpdateUI();
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnShopInfoReceived", OnShopInfoReceived);
            CaltariaUnityEventManager.AddListener("OnNormalItemBought", OnNormalItemBought);
            CaltariaUnityEventManager.AddListener("OnVipItemBought", OnVipItemBought);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnShopInfoReceived", OnShopInfoReceived);
            CaltariaUnityEventManager.RemoveListener("OnNormalItemBought", OnNormalItemBought);
            CaltariaUnityEventManager.RemoveListener("OnVipItemBought", OnVipItemBought);
        }

        private void UpdateUI()
        {
            //更新菜单  
            var list = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetStoreTypes();
            // The selection mask may be parented under an old menu button, so it is moved out
            // first, or DestroyAllChildrenImmediate would destroy it with that button.
            menuMask.SetParent(menuRoot.parent);
            menuRoot.DestroyAllChildrenImmediate();
            for (var i = 0; i < list.Count; i++)
            {
                RectTransform goods = GameObject.Instantiate(menuTemplate);
                goods.gameObject.SetActive(true);
                goods.SetParent(menuRoot);
                goods.Normalize();

                Text nameText = goods.GetComponentInChildren<Text>();

                int type = list[i];
                nameText.text = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetShopName(type);

                // Each button captures its own type through OnClickedMenuButton; the RectTransform
                // passed to the click becomes the mask's new parent.
                goods.GetComponent<ButtonSimple>().AppendClick(OnClickedMenuButton(type));
                // If selectedType is not among the listed types, no store is selected and
                // currentGoodsList and the grid keep their previous content.
                if (type == selectedType)
                {
                    OnSelectedStore(type, goods);
                }
            }

            menuRoot.GetComponent<Layout>().Sort();
        }

        /// <summary>
        /// 菜单点击
        /// </summary>
        /// <param name="shopType"></param>
        private UnityEngine.Events.UnityAction<RectTransform> OnClickedMenuButton(int shopType)
        {
            return (itemRect) =>
            {
                OnSelectedStore(shopType, itemRect);
            };
        }

        private void OnSelectedStore(int shopType, RectTransform trans)
        {
            //更新之前先清空
            currentGoodsList.Clear();

            SetSelectedMenu(trans);
            selectedType = shopType;
            // A null normal list sends the code to the VIP items. If that is null too,
            // currentGoodsList stays empty from the Clear above.
            List<ShopItemInfo> shopItemInfoList = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetNormalShopItems(selectedType);
            if (shopItemInfoList != null)
            {
                currentGoodsList = StoreUtil.ConvertShopItemInfoListToGoodsList(shopItemInfoList);
            }
            else
            {
                List<VipShopItemInfo> vipShopItemInfoList = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetVipShopItems();
                if (vipShopItemInfoList != null)
                {
                    currentGoodsList = StoreUtil.ConvertVipShopItemInfoToGoodsList(vipShopItemInfoList);
                }
            }

            // Resetting to the first page must happen before SetGrid reads PageIndex; the setter
            // clamps against the newly loaded list.
            PageIndex = 0;
            SetGrid();
        }

        /// <summary>
        /// 滚动条
        /// </summary>
        private void OnScrollValueChanged(Vector2 vec)
        {
            // Dragging right past the threshold goes back a page, and dragging left goes forward.
            // At either end the clamp keeps PageIndex unchanged, so SetGrid redraws the same page.
            // The content snaps back to zero, and the scroll rect stays disabled for 0.15 s before
            // RealTimeOut re-enables it.
            if (scrollContent.anchoredPosition.x > flipCheckDis)
            {
                PageIndex--;
                SetGrid();
                grid.SetPosition(Vector2.zero);
                //正在刷新的时候，左右都禁用滚动条
                grid.scrollRect.enabled = false;
                RealTimeOut.Create(gameObject, () =>
                {
                    grid.scrollRect.enabled = true;
                }, .15f).Lanuch();
            }
            if (scrollContent.anchoredPosition.x < -flipCheckDis)
            {
                PageIndex++;
                SetGrid();
                grid.SetPosition(Vector2.zero);
                //正在刷新的时候，左右都禁用滚动条
                grid.scrollRect.enabled = false;
                RealTimeOut.Create(gameObject, () =>
                {
                    grid.scrollRect.enabled = true;
                }, .15f).Lanuch();
            }
        }

        private void SetGrid()
        {
            // Page p shows indexes p*8 through p*8+7; e.g. page 1 of 10 goods shows indexes 8 and
            // 9, then the loop breaks at 10.
            int index = PageIndex * 8;
            List<Goods> goodsList = new List<Goods>();
            for (int i = 0; i < 8; i++)
            {
                if (index < currentGoodsList.Count)
                {
                    Goods goods = currentGoodsList[index];
                    goodsList.Add(goods);
                    index++;
                }
                else
                {
                    break;
                }
            }

            grid.SetContent<Goods>(goodsList.ToArray());
            grid.SetPosition(0);

            // The currency bar and refresh controls follow selectedType, so they are reapplied on
            // every page flip as well as on a store change.
            CurrencyType currencyType = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetCurrencyTypeByStoreType(selectedType);
            currencyPanel.SetThreeType(currencyType);

            bool isVip = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.IsVipShop(selectedType);

            // VIP shops hide both the refresh button with its price and the next-refresh time.
            refreshRoot.SetActive( !isVip );
            refreshTime.gameObject.SetActive(!isVip);
            if (!isVip)
            {
                int normalShopRefreshMoney = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetNormalShopRefreshMoney (selectedType);
                long nextNormalShopRefreshTime = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetNormalShopNextRefreshTime(selectedType);
                // The next refresh timestamp is converted with the server time-zone description
                // and then shown as hours and minutes.
                refreshTime.text = nextNormalShopRefreshTime.getTimeMillisFromTimestamp4Long(Telderix.Common.ServerTimeUtil.GetServerTimeZoneDesc()).TimeToHM();
                refreshPrice.text = normalShopRefreshMoney.ToString();
                // The price text colour comes from TextColorUtil for that diamond amount.
                refreshPrice.color = TextColorUtil.SetExpendDiamondColor(normalShopRefreshMoney);
            }

            SetPage();
        }

        private void SetPage()
        {
            // The page count uses the same ceiling as the PageIndex setter, e.g. 17 goods give 3
            // dots.
            int pageNumber = Mathf.CeilToInt(currentGoodsList.Count / 8f);
            int childCount = pageRoot.childCount;
            if (childCount < pageNumber)
            {
                // When more pages exist than dots, the first child of pageRoot is cloned to make
                // up the difference and each clone is named by its 1-based page number. Surplus
                // dots are never destroyed; the loop below only deactivates their Image.
                GameObject pre = pageRoot.GetChild(0).gameObject;
                for (var i = childCount; i < pageNumber; i++)
                {
                    var obj = GameObject.Instantiate(pre);
                    obj.transform.parent = pageRoot;
                    obj.transform.localScale = Vector3.one;
                    obj.name = (i + 1).ToString();
                }
            }
            childCount = pageRoot.childCount;
            for (var i = 0; i < childCount; i++)
            {
                Image img = pageRoot.GetChild(i).GetComponentInChildren<Image>(true);
                if (i >= pageNumber)
                {
                    img.gameObject.SetActive(false);
                }
                else
                {
                    img.gameObject.SetActive(true);
                    // The current page gets the fenye2 sprite at native size, and the other pages
                    // get fenye1 forced to 10×10.
                    if (i == PageIndex)
                    {
                        img.sprite = SpriteManager.GetSprite("ui_package_fenye2", SpriteModule.Common);
                        img.SetNativeSize();
                    }
                    else
                    {
                        img.sprite = SpriteManager.GetSprite("ui_package_fenye1", SpriteModule.Common);
                        img.rectTransform.sizeDelta = new Vector2(10, 10);
                    }
                }
            }
            // The pages layout is re-sorted after dots are added or hidden.
            pageLayout.Sort();
        }

        #region 动画相关代码
        private void SetSelectedMenu(RectTransform rect)
        {
            // The mask becomes the first child of the chosen button, so the button's other
            // children render over it, and it is reset to zero position and unit scale inside its
            // new parent.
            menuMask.SetParent(rect);

            // The previous button's Image is restored before the new one is hidden, so only the
            // selected button has its Image disabled.
            if (preSelectedMenu != null)
            {
                preSelectedMenu.enabled = true;
            }

            preSelectedMenu = rect.GetComponent<Image>();
            preSelectedMenu.enabled = false;

            menuMask.SetAsFirstSibling();
            menuMask.anchoredPosition = Vector2.zero;
            menuMask.localScale = Vector3.one;
        }

        private void OnRefresh()
        {
            // When the store_not_warning login option is set, the refresh request goes out with no
            // prompt. Otherwise a dialog states the diamond cost, and on confirm its checkbox
            // value is saved to that option before the request is sent.
            bool showWarning = !GamePlayerInfoManager.Instance.GetLoginPersistenceOption( "store_not_warning");
            if( showWarning == false )
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.RequestRefresh(selectedType);
            }
            else
            {
                ConfirmDialog confirmDialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
                confirmDialog.confirmAction = (UnityEngine.UI.Button btn) => 
                {
                    GamePlayerInfoManager.Instance.SetLoginPersistenceOptions( "store_not_warning", confirmDialog.AddtionalOptionValue );
                    GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.RequestRefresh(selectedType);
                    confirmDialog.Close();
                };
                confirmDialog.SetContent(new ConfirmDialog.Data() { additionalOptionText = Localization.GetTextByKey("donot_show_again_for_this_login"), 
                                                                    requiredAdditionalOption = true, 
                                                                    text = Localization.GetTextFormatEx("huo_wu_shua_xin_xu_yao_xiao_hao_zuan_shi_shi_fou_ji_xu", 
                                                                    new object[] { GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetNormalShopRefreshMoney (selectedType) }) });
                confirmDialog.Open ();
            }
        }
        #endregion

        public void Buy(int slotId, int itemId)
        {
            // A normal store shows StoreCheckDialog for a single purchase sent through RequestBuy,
            // while a VIP store opens CounterWindow so a quantity can be chosen. A slot and item
            // pair that StoreManager cannot find does nothing.
            bool isVip = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.IsVipShop(selectedType);
            if (isVip == false)
            {
                ShopItemInfo shopItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetNormalShopItem(selectedType, slotId, itemId);
                if (shopItemInfo != null)
                {
                    CaltariaWinManager.Show<StoreCheckDialog>(new StoreCheckDialog.Data()
                    {
                        goods = StoreUtil.ConvertShopItemInfoToGoods(shopItemInfo),
                        onBuy = () =>
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.RequestBuy(selectedType, slotId, itemId);
                        }
                    });
                }
            }
            else
            {
                //vip商店购买数量不为１
                VipShopItemInfo vipShopItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetVipShopItem(slotId, itemId);
                if (vipShopItemInfo != null)
                {
                    OpenCounterWindow(slotId, itemId, vipShopItemInfo);
                }
            }
        }

        private void OpenCounterWindow(int slotId, int itemId, VipShopItemInfo vipShopItemInfo)
        {
            CounterWindow window = CaltariaWinManager.GetWindow<CounterWindow>();
            window.Open();
            // The counter starts at 1, its cap comes from the VIP slot's maximum buy count, and
            // the unit count, total price and currency come from the VIP item info.
            window.SetContent(new CounterWindow.Data()
            {
                prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(vipShopItemInfo.itemId),
                typeText = Localization.GetTextByKey("gou_mai_5045"),
                type = CounterWindow.CounterType.Buy,
                maxNumber = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetVipShopItemMaxBuyCount(vipShopItemInfo.slotId),
                number = 1,
                propNum = vipShopItemInfo.count,
                propPrice = vipShopItemInfo.sumPrice,
                moneyType = (CurrencyType)vipShopItemInfo.moneyType
            });
            // The confirmed count is sent with the slot and item ids captured here, and with
            // selectedType as it stands when confirm fires.
            window.onConfirm.AddListener((int count) =>
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.RequestBuyWithNum(selectedType, slotId, itemId, count);
            });
        }

        #region Event
        private void OnShopInfoReceived()
        {
            // A fresh shop snapshot rebuilds the menu, reselects selectedType and resets that
            // store to page 0.
            UpdateUI();
        }

        private void OnNormalItemBought()
        {
            // This closes the dialog Buy opened for a normal store; the grid is not redrawn here.
            CaltariaWinManager.GetWindow<StoreCheckDialog>().Close();
        }

        private void OnVipItemBought()
        {
            // This closes the counter window OpenCounterWindow opened for a VIP purchase.
            CaltariaWinManager.GetWindow<CounterWindow>().Close();
        }

        #endregion
    }
}
