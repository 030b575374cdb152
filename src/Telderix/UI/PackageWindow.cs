/*
 * Shows the backpack as a horizontally paged grid filtered by item type, with a detail panel for
 * the selected item and a row of page dots. Paging and filter state live in PackageManager. A type
 * toggle calls FillGrid, which sets the filter and passes the manager's current page to
 * SetGridData. Dragging the grid past a threshold loads the previous or next page the same way.
 * SetGridData fills the cells, rebuilds the dots and selects the first cell, whose details
 * RequestShowPropDesciptionInfo draws along with one action button chosen from decompose, compose,
 * use or sell. Any item change announced by event refills the grid with the current filter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.UI;
using net.telderix.utils;
using Telderix.Common;


namespace Telderix.UI
{
    public class PackageWindow : FullScreenWindow
    {
        /// <summary>
        /// Drag distance, in the content's anchored-position units, past which the grid flips a
        /// page; it is also passed to the grid's Launch.
        /// </summary>
        private const int flipCheckDis = 30;

        private RectTransform scrollContent;
        private UIGridByAutoLayout grid;

        private RectTransform pageSelectedMaskRoot;
        private Image qulityBgImage;
        private Image iconImage;
        private Text nameText;
        private Text typeText;
        private Text limitLevelText;
        private Text descriptionText;
        private Text attrDescriptionText;

        private Layout pageLayout;

        private Text priceText;
        private Image priceIconImage;

        private PackageCell selectedCell;
        private GameObject detailNodeRoot;

        private Text leftButtonText;
        private Button leftButton;
        private Text rightButtonText;
        private Button rightButton;
        private UISpriteAnimationFxLoader cellSelectedFx;
        private RectTransform fxRectTransform;

        /// <summary>
        /// Filter last applied by FillGrid, reused by RefreshContent and OnModifyProp so that a
        /// refill keeps the player's tab.
        /// </summary>
        private PropType currentType;
        /// <summary>
        /// Same button as rightButton; its click listener is replaced each time an item is
        /// selected.
        /// </summary>
        private Button btn1;

        private Toggle allToggle;

        /// <summary>
        /// Most page dots the page bar can hold, worked out once in InitUI.
        /// </summary>
        private int maxPageObjcetCount;

        public PackageWindow()
        {
        }

        protected override void InitUI()
        {
            Button backButton = transform.GetChildComponent<ButtonSimple>("TopBar/Back");
            backButton.AppendClick(BackOrGoToMainScene);

            grid = transform.GetComponentInChildren<UIGridByAutoLayout>();

            cellSelectedFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("Items/CellFx");
            fxRectTransform = cellSelectedFx.GetComponent<RectTransform>();

            pageLayout = tran.GetChildComponent<Layout>("Items/Pages");
            pageSelectedMaskRoot = tran.GetChildComponent<RectTransform>("Items/PageSel");

            var pageLayoutSize = pageLayout.transform.GetComponent<RectTransform>().rect.size;
            var pageSize = pageLayout.transform.GetChild(0).GetComponent<RectTransform>().rect.size;
            // Counts the dots that fit side by side, with one spacing per dot: a 300-wide bar with
            // 20-wide dots and spacing 10 gives 300 / 30 = 10. The page bar's first child serves
            // as the template dot.
            maxPageObjcetCount = (int)(pageLayoutSize.x / (pageSize.x + pageLayout.space));

            // Toggle children 0 to 4 map to the All, core, crystal, treasure and other filters, in
            // that order.
            allToggle = tran.GetChildComponent<Toggle>("Items/TypeBar/Root/0");
            allToggle.onValueChanged.AddListener(OnAll);
            tran.GetChildComponent<Toggle>("Items/TypeBar/Root/1").onValueChanged.AddListener(OnCore);
            tran.GetChildComponent<Toggle>("Items/TypeBar/Root/2").onValueChanged.AddListener(OnCrystal);
            tran.GetChildComponent<Toggle>("Items/TypeBar/Root/3").onValueChanged.AddListener(OnTreasure);
            tran.GetChildComponent<Toggle>("Items/TypeBar/Root/4").onValueChanged.AddListener(OnOther);

            qulityBgImage = tran.GetChildComponent<Image>("Detail/Icon/Frame");
            iconImage = tran.GetChildComponent<Image>("Detail/Icon/Icon");
            nameText = tran.GetChildComponent<Text>("Detail/Name");
            typeText = tran.GetChildComponent<Text>("Detail/TypeInfo/Type");
            limitLevelText = tran.GetChildComponent<Text>("Detail/LevelLimitInfo/LevelLimit");
            descriptionText = tran.GetChildComponent<Text>("Detail/DescRoot/Desc");
            attrDescriptionText = tran.GetChildComponent<Text>("Detail/DescRoot/Attr");

            btn1 = tran.GetChildComponent<Button>("Detail/Sell");
            rightButton = btn1;
            priceText = tran.GetChildComponent<Text>("Detail/Sell/Price/Text");
            priceIconImage = tran.GetChildComponent<Image>("Detail/Sell/Price/Icon");
            rightButtonText = tran.GetChildComponent<Text>("Detail/Sell/Text");

            Button btn2 = tran.GetChildComponent<Button>("Detail/Origin");
            leftButtonText = tran.GetChildComponent<Text>("Detail/Origin/Text");
            btn2.AppendClick(OnClickedForFindOrUse);
            leftButton = btn2;
            detailNodeRoot = tran.GetChildComponent<Transform>("Detail").gameObject;
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Scrolling is horizontal only. The value listener is cleared before it is added, so
            // each call here leaves exactly one handler even when the window is set up again.
            scrollContent = grid.scrollRect.content;
            grid.Launch(flipCheckDis);
            grid.scrollRect.horizontal = true;
            grid.scrollRect.vertical = false;
            grid.scrollRect.onValueChanged.RemoveAllListeners();
            grid.scrollRect.onValueChanged.AddListener(OnScrollValueChanged);
            //默认全选
            allToggle.isOn = true;
            // Setting isOn does not raise onValueChanged when the toggle is already on, so the
            // handler is invoked directly to make sure the All filter is applied.
            allToggle.onValueChanged.Invoke(allToggle.isOn);
            
            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // Starts from the default All view, then sets curPage to the page the manager reports
            // for the object, draws it and selects the matching cell. The optional "showFinderWin"
            // key also runs its find-way jump. Without "objectId", only the default view is shown.
            SetInnerContent(null);

            if (jumpDict.ContainsKey("objectId"))
            {
                var objectId = StringUtil.ToInteger(jumpDict["objectId"].ToString());
                var page = PackageManager.Instance.WhichPageFindoutTheObject(objectId);
                PackageManager.Instance.curPage = page;
                SetGridData(PackageManager.Instance.Current);

                // Cells are matched by prop id, so if several stacks of the same id are on the
                // page, the first one is picked. When none matches, Find returns null and nothing
                // is selected.
                var item = grid.Cells.Find(c => (c as PackageCell).propId == objectId);
                if (item)
                {
                    RequestShowPropDesciptionInfo(item as PackageCell);

                    if(jumpDict.ContainsKey("showFinderWin"))
                    {
                        OnClickedForFindOrUse();
                    }
                }
            }
        }

        public override void RefreshContent()
        {
            FillGrid(currentType);
        }

        public override void ClearContent()
        {
        }

        protected override void RegisterEvent()
        {
            // Listens under the key "OnModifyPorp"; UnregisterEvent removes the same key and
            // handler, so the two must stay spelled alike.
            CaltariaUnityEventManager.AddListener<BackPackItemInfo>("OnModifyPorp", OnModifyProp);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<BackPackItemInfo>("OnModifyPorp", OnModifyProp);
        }

        private void OnScrollValueChanged(Vector2 vec)
        {
            // Content dragged right beyond the threshold loads the previous page, unless IsHome is
            // set. The grid snaps back to zero and scrolling is switched off for 0.1 seconds of
            // real time, so the rest of the same drag cannot trigger another flip at once.
            if (scrollContent.anchoredPosition.x > flipCheckDis && !PackageManager.Instance.IsHome)
            {
                grid.SetPosition(Vector2.zero);
                grid.scrollRect.enabled = false;
                RealTimeOut.Create(gameObject, () => grid.scrollRect.enabled = true, 0.1f).Lanuch();
                SetGridData(PackageManager.Instance.Previous);
            }

            // Mirror case: content dragged left beyond the threshold loads the next page, unless
            // IsLast is set.
            if (scrollContent.anchoredPosition.x < -flipCheckDis && !PackageManager.Instance.IsLast)
            {
                grid.SetPosition(Vector2.zero);
                grid.scrollRect.enabled = false;
                RealTimeOut.Create(gameObject, () => grid.scrollRect.enabled = true, 0.1f).Lanuch();
                SetGridData(PackageManager.Instance.Next);
            }
        }

        private void OnAll(bool isOn)
        {
            // Only a toggle being switched on refills the grid; the off notice does nothing.
            if (isOn)
            {
                FillGrid(PropType.All);
            }
        }

        private void OnCore(bool isOn)
        {
            if (isOn)
            {
                FillGrid(PropType.MechaCore);
            }
        }

        private void OnCrystal(bool isOn)
        {
            if (isOn)
            {
                FillGrid(PropType.Crystal);
            }
        }

        private void OnTreasure(bool isOn)
        {
            if (isOn)
            {
                FillGrid(PropType.Treasure);
            }
        }

        private void OnOther(bool isOn)
        {
            if (isOn)
            {
                FillGrid(PropType.Other);
            }
        }

        public void RequestShowPropDesciptionInfo(PackageCell cell)
        {
            // Remembered so that the action buttons know which item they act on.
            selectedCell = cell;

            // The single selection effect is moved under the chosen cell's effect root and
            // replayed, so only one cell shows it at a time.
            fxRectTransform.SetParent(cell.FxRoot);
            fxRectTransform.Normalize();
            cellSelectedFx.Play();

            // Stats are looked up by packInfo.itemId, taken from the item found by the cell's prop
            // id and sequence.
            var packInfo = PackageManager.Instance.GetProp(cell.propId, cell.itemSeq);
            qulityBgImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(packInfo.itemId);
            qulityBgImage.SetNativeSize();
            iconImage.sprite = PackageUtil.GetIconOfBackpackItem(packInfo.itemId);
            nameText.text = PackageUtil.GetItemNameOfBackpackItem(packInfo.itemId);
            nameText.color = UIMappings.QualityToColor(PackageUtil.GetPropertyQualityOfBackpackItem(packInfo.itemId));
            typeText.text = UIMappings.GetPropTypeHead(PackageUtil.GetPropertyTypeOfBackpackItem(packInfo.itemId));
            var limitLevel = PackageUtil.GetLevelLimitOfBackpackItem(packInfo.itemId);
            limitLevelText.text = limitLevel.ToString();
            // Uses the green quality colour when the player's level meets the limit and red
            // otherwise: at level 20, a limit of 20 is green and a limit of 21 is red.
            limitLevelText.color = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() >= limitLevel ? UIMappings.QualityToColor(PropQuality.Green) : UIMappings.QualityToColor(PropQuality.Red);
            descriptionText.text = PackageUtil.GetDescriptionOfBackpackItem(packInfo.itemId);

            leftButtonText.text = Localization.GetTextByKey("chan_chu_tu_jing");
            // The left button appears only for items that have a find-way entry.
            leftButton.gameObject.SetActive(PackageUtil.HasFindWayOfBackpackItem(packInfo.itemId));

            string buttonTip = string.Empty;
            // At most one action is set, checked in this order: decompose, compose, use, sell.
            // Listeners are removed before adding, so only the current item's action runs. The
            // price row shows only for selling.
            if (PackageUtil.CanDecomposeOfBackpackItem(packInfo.itemId))
            {
                buttonTip = "fen_jie";
                priceText.transform.parent.gameObject.SetActive(false);
                btn1.onClick.RemoveAllListeners();
                btn1.AppendClick(OnDecompose);
            }
            else if(PackageUtil.CanMixForBackpackItem(packInfo.itemId))
            {
                buttonTip = "he_cheng";
                priceText.transform.parent.gameObject.SetActive(false);
                btn1.onClick.RemoveAllListeners();
                btn1.AppendClick(OnCompose);
            }
            else if (PackageUtil.GetMaxBatchUseCountOfBackpackItem(packInfo.itemId) > 0)
            {
                buttonTip = "shi_yong";
                priceText.transform.parent.gameObject.SetActive(false);
                btn1.onClick.RemoveAllListeners();
                btn1.AppendClick(OnUse);
            }
            else if (PackageUtil.GetSaleTypeOfBackpackItem(packInfo.itemId) > 0)
            {
                buttonTip = "chu_shou";
                priceText.text = PackageUtil.GetSalePriceOfBackpackItem(packInfo.itemId).ToTenThousandString();
                priceText.transform.parent.gameObject.SetActive(true);
                priceIconImage.sprite = UIMappings.GetMoneySmallIcon(PackageUtil.GetSellCurrencyTypeOfBackpackItem(packInfo.itemId));
                btn1.onClick.RemoveAllListeners();
                btn1.AppendClick(OnClickedSellButton);
            }
            // An empty tip means no action applies, so the button is hidden rather than left
            // showing the last item's label.
            if (buttonTip != string.Empty)
            {
                rightButton.gameObject.SetActive(true);
                rightButtonText.text = Localization.GetTextByKey(buttonTip);
            }
            else
            {
                rightButton.gameObject.SetActive(false);
            }

            // Attribute text is set for every selected item, not only for crystals.
            string crystalAttributeString = PackageManager.Instance.GetCrystalAttributeString(cell.propId);
            attrDescriptionText.text = crystalAttributeString;
        }


        private void OnCompose()
        {
            PackageComposeWindow.Data data = new PackageComposeWindow.Data();
            data.id = selectedCell.propId;
            data.seq = selectedCell.itemSeq;
            CaltariaWinManager.Show<PackageComposeWindow>(data);
        }

        private void OnDecompose()
        {
            PackageDecomposeWindow.Data data = new PackageDecomposeWindow.Data();
            data.id = selectedCell.propId;
            data.seq = selectedCell.itemSeq;
            CaltariaWinManager.Show<PackageDecomposeWindow>(data);
        }

        private void OnClickedSellButton()
        {
            BackPackItemInfo bag = PackageManager.Instance.GetProp(selectedCell.propId, selectedCell.itemSeq);
            // A single item sells at once. A stack opens the counter window with both the maximum
            // and the starting number set to the full stack, and its confirm sells the chosen
            // count and closes the window.
            if (bag.itemCount == 1)
            {
                PackageManager.Instance.RequestSellProp(selectedCell.propId, selectedCell.itemSeq, 1);
            }
            else
            {
                var win = CaltariaWinManager.GetWindow<CounterWindow>();
                win.Open();

                var data = new CounterWindow.Data();
                data.prop = bag;
                data.typeText = Localization.GetTextByKey("chu_shou");
                data.type = CounterWindow.CounterType.Sell;
                data.maxNumber = bag.itemCount;
                data.number = bag.itemCount;
                win.SetContent(data);
                win.onConfirm.AddListener((int count) =>
                {
                    PackageManager.Instance.RequestSellProp(selectedCell.propId, selectedCell.itemSeq, count); win.Close();
                });
            }
        }

        private void OnUse()
        {
            BackPackItemInfo bag = PackageManager.Instance.GetProp(selectedCell.propId, selectedCell.itemSeq);
            PackageUtil.UseBackpackItem(bag);
        }

        private void OnClickedForFindOrUse()
        {
            // Does nothing until a cell has been selected.
            if(selectedCell == null)
            {
                return;
            }
                var packInfo = PackageManager.Instance.GetProp(selectedCell.propId, selectedCell.itemSeq);

            // The jump code is a format string filled in with the selected prop id.
            var jumpPointCode = string.Format(FixedJumpPointUtil.GetPackageWindowPropFinderPVEFightReopenBottomWindowJumpCode(), selectedCell.propId);
            PackageUtil.JumpToLocationForOfBackpackItem(packInfo, 0, jumpPointCode);
        }

        private void SetGridData(List<BackPackItemInfo> data)
        {
            // Every cell is cleared first so that cells past the end of a short page do not keep
            // old items.
            grid.Foreach<PackageCell>(c =>
            {
                c.Clear();
            });

            // The first data.Count cells take the page's items in order; data.Count must not
            // exceed the grid's cell count, or GetRange throws.
            List<UICell> cells = grid.Cells.GetRange(0, data.Count);
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].SetContent(data[i]);
            }

            SetTotalPageCount();
            SetPage();

            // isNull is true when the page has items. In that case the first cell is selected and
            // the detail panel and effect are shown; an empty page hides both.
            bool isNull = data.Count > 0;
            if (isNull)
            {
                RequestShowPropDesciptionInfo(cells[0] as PackageCell);
            }
            detailNodeRoot.SetActive(isNull);
            cellSelectedFx.gameObject.SetActive(isNull);
        }

        private void FillGrid(PropType propType)
        {
            currentType = propType;
            // The filter is set on the manager first, because its Current page is what gets drawn.
            PackageManager.Instance.SetFilterType(propType);
            SetGridData(PackageManager.Instance.Current);
        }

        private void SetTotalPageCount()
        {
            int totalPageCount = PackageManager.Instance.pageCount;
            Transform parent = pageLayout.transform;
            Transform child = parent.GetChild(0);
            // The selection mark is moved off the template dot before cloning, because Instantiate
            // copies children and would otherwise duplicate the mark.
            if (pageSelectedMaskRoot.parent == child)
            {
                pageSelectedMaskRoot.SetParent(transform);
            }

            int pageDeltaCount = totalPageCount - parent.childCount;
            int maxDeltaCount = Mathf.Clamp(maxPageObjcetCount - parent.childCount, 0, maxPageObjcetCount);
            // New dots are capped by the free room. With 12 pages, 1 dot and room for 10,
            // pageDeltaCount is 11 and maxDeltaCount is 9, so 9 are made for 10 dots in total.
            // With fewer pages than dots, nothing is made and the loops below only toggle
            // visibility.
            int deltaCountToGenerate = pageDeltaCount <= maxDeltaCount ? pageDeltaCount : maxDeltaCount;

            for (int i = 0; i < deltaCountToGenerate; i++)
            {
                Transform newPage = Instantiate(child);
                // Named before it is parented, so the name equals the index the dot takes.
                newPage.name = parent.childCount.ToString();
                newPage.transform.SetParent(parent);
                newPage.localScale = Vector3.one;
            }

            // Dots up to the page count are shown, capped at the dots that exist, and any extra
            // dots are hidden.
            for (int page = 0; page < totalPageCount; page++)
            {
                if (page < parent.childCount)
                {
                    parent.GetChild(page).gameObject.SetActive(true);
                }
            }

            for (int page = totalPageCount; page < parent.childCount; page++)
            {
                parent.GetChild(page).gameObject.SetActive(false);
            }

            pageLayout.Sort();
        }

        private void SetPage()
        {
            // A page past the dot limit is marked on the last dot.
            Transform parent = pageLayout.transform.GetChild(Mathf.Min(PackageManager.Instance.curPage, pageLayout.transform.childCount - 1));
            pageSelectedMaskRoot.SetParent(parent);
            // Scale and position are reset so that the mark sits at the dot's anchor, whatever its
            // previous parent was.
            pageSelectedMaskRoot.localScale = Vector3.one;
            pageSelectedMaskRoot.anchoredPosition = Vector2.zero;
        }

        private void OnModifyProp(BackPackItemInfo prop)
        {
            // Any changed item refills the current page with the same filter, which also reselects
            // the first cell.
            FillGrid(currentType);
        }
    }
}
