/*
 * Shows the player's equipment as a paged, horizontally swiped grid with a row of page indicators
 * underneath. EquipManager owns the data and the paging. FillGrid sets its filter and takes its
 * Current page, and a swipe past a threshold loads Previous or Next instead. SetGridData writes a
 * page into the cells and then updates the recommend arrow, the indicator count and the
 * highlighted indicator. Clicking a cell asks the parent EquipmentTab to open the detail view, and
 * the buttons start batch sell, auto level-up and mounting of recommended gear.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Telderix.UI
{
    public class EquipmentListPanel : UIPanel
    {
        /// <summary>
        /// Cells per row; SetGridData also derives its row count from this value.
        /// </summary>
        private const int column = 5;
        /// <summary>
        /// Horizontal distance the content must be dragged before a page flip is triggered.
        /// </summary>
        private const int flipCheckDis = 30;

        private Layout pageLayout;
        private RectTransform pageSelMask;

        private UIGrid grid;
        private TipTween recommendArrowTran;

        /// <summary>
        /// Number of page indicators that fit across the strip, computed once in InitUI; pages
        /// beyond this number get no indicator of their own.
        /// </summary>
        private int maxPageObjcetCount;
        /// <summary>
        /// Passed to EquipManager.SetFilterType; SetContent overwrites it when it is given data.
        /// </summary>
        private bool resetBackPack = true;

        private const bool isAggregateExpStone = true;

        public override void InitUI()
        {
            Button batchSellBtn = tran.GetChildComponent<Button>("Grid/BatchSellBtn");
            batchSellBtn.AppendClick(OnClickedBatchSellButton);

            Button autoLevelUpButton = tran.GetChildComponent<Button>("Grid/AutoLevelUpBtn");
            autoLevelUpButton.AppendClick(OnClickedAutoLevelUpButton);

            Button recommendButton = tran.GetChildComponent<Button>("Grid/RecommendBtn");
            recommendButton.AppendClick(OnClickedRecommendButton);
            recommendArrowTran = recommendButton.GetChildComponent<TipTween>("UpArrow");
            recommendArrowTran.gameObject.SetActive(false);

            pageSelMask = tran.GetChildComponent<RectTransform>("Grid/PageSel");
            pageLayout = tran.GetChildComponent<Layout>("Grid/Pages");

            Vector2 pageLayoutSize = pageLayout.transform.GetComponent<RectTransform>().rect.size;
            Vector2 pageObjectSize = pageLayout.transform.GetChild(0).GetComponent<RectTransform>().rect.size;
            // Strip width divided by one indicator's width plus spacing, truncated; for example,
            // 300 / (40 + 10) gives 6. Child 0 is also the template cloned in SetTotalPageCount,
            // so the strip must hold at least one child.
            maxPageObjcetCount = (Int32)(pageLayoutSize.x / (pageObjectSize.x + pageLayout.space));
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
            // The grid is looked up and configured on the first SetContent only; any listeners
            // already on the scroll event are cleared before this panel's handler is added.
            if (grid == null)
            {
                grid = tran.GetComponentInChildren<UIGrid>();
                grid.Launch(column, 20);
                grid.scrollRect.horizontal = true;
                grid.scrollRect.vertical = false;
                grid.scrollRect.onValueChanged.RemoveAllListeners();
                grid.scrollRect.onValueChanged.AddListener(OnScrollValueChanged);
            }
            if (data != null)
            {
                // Data other than null must be a boxed bool here, or the cast throws.
                resetBackPack = (Boolean)data;
            }
            FillGrid(EquipmentType.None);
            // Each cell's click listener is removed and set to ShowEquipmentDetail again on every
            // SetContent.
            grid.Foreach<EquipmentCell>(cell =>
            {
                cell.RemoveListener();
                cell.AddListener(ShowEquipmentDetail);
            });
        }

        private void OnClickedBatchSellButton()
        {
            CaltariaWinManager.Show<EquipmentSellWindow>(null);
        }

        private void OnClickedAutoLevelUpButton()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipAutoEquipmentLevelUp();
        }

        private void OnClickedRecommendButton()
        {
            List<EquipmentInfo> equipmentList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetRecommandEquipments();
            // An empty recommendation list shows a localized toast instead of sending a mount
            // request.
            if (equipmentList.Count == 0)
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("wu_geng_hao_zhuang_bei_ke_chuan_dai"));
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipMountEquipment(equipmentList);
            }
        }

        private void ShowEquipmentDetail(int equipId, long equipSeq)
        {
            // Errors are logged and shown as a toast rather than thrown out of the cell's click
            // callback.
            try
            {
                if (tran == null)
                {
                    Toast.ShowTip("tran==null");
                    Debug.LogError("ShowEquipmentDetail|出错|equipId=="+equipId+"|equipSeq="+equipSeq+"|tran==null");
                    return;
                }
                EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
                if (tab != null)
                {
                    tab.ShowEquipmentDetail(equipId, equipSeq);
                }
                else
                {
                    Toast.ShowTip("tab==null");
                    Debug.LogError("ShowEquipmentDetail|出错|equipId==" + equipId + "|equipSeq=" + equipSeq + "|tab==null");
                }
            }
            catch (Exception ex)
            {
                Debug.LogError("ShowEquipmentDetail|出错|equipId==" + equipId + "|equipSeq=" + equipSeq + "|"+ex);
                Debug.LogException(ex);
            }
        }

        private void SetGridData(List<EquipmentInfo> data)
        {
            // Fills column - 1 rows, which is 4 rows of 5, or 20 cells, row by row. Index is i * 5
            // + j, so row 1, column 2 shows item 7. Cells past the end of the data are cleared.
            int row = column - 1;
            for (int i = 0; i < row; ++i)
            {
                for (int j = 0; j < column; ++j)
                {
                    int index = i * column + j;
                    if (index < data.Count)
                    {
                        grid[i, j].SetContent(data[index], false);
                    }
                    else
                    {
                        EquipmentCell cell = (EquipmentCell)grid[i, j];
                        cell.ClearContent();
                    }
                }
            }
            // Every page load, whether first fill or swipe, also refreshes the recommend arrow and
            // the page indicators.
            ShowRecommandTip();
            SetTotalPageCount();
            SetPage();
        }

        private void ShowRecommandTip()
        {
            bool isShow = false;
            List<EquipmentInfo> recommendEquipments = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetRecommandEquipments();
            if (recommendEquipments.Count > 0)
            {
                isShow = true;
            }
            recommendArrowTran.gameObject.SetActive(isShow);
            recommendArrowTran.Play();
        }

        private void FillGrid(EquipmentType type)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.SetFilterType(type, resetBackPack, true);
            SetGridData(GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.Current);
        }

        private void SetTotalPageCount()
        {
            int total = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.pageCount;
            Transform pages = pageLayout.transform;
            Transform template = pages.GetChild(0);
            // The selection mask may sit inside the template indicator; it is moved out first so
            // that clones of the template do not copy it.
            if (pageSelMask.parent == template)
            {
                pageSelMask.SetParent(transform);
            }
            // Clones are added only up to maxPageObjcetCount. For example, total 8 with 3 existing
            // and a maximum of 6 gives countDiff 5 and space 3, so 3 clones are made; a negative
            // countDiff adds none.
            int countDiff = total - pages.childCount;
            int availableSpace = Mathf.Clamp(maxPageObjcetCount - pages.childCount, 0, maxPageObjcetCount);
            int finallyIncreaseCount = countDiff <= availableSpace ? countDiff : availableSpace;
            for (int i = 0; i < finallyIncreaseCount; ++i)
            {
                Transform clone = Instantiate(template);
                // Each clone is named after its index among the strip's children.
                clone.name = pages.childCount.ToString();
                clone.transform.SetParent(pages);
                clone.localScale = Vector3.one;
            }
            // Activates the first total indicators and hides the rest, so indicators left over
            // from a longer list are kept and reused.
            for (int i = 0; i < total && i < pages.childCount; ++i)
            {
                pages.GetChild(i).gameObject.SetActive(true);
            }
            for (int i = total; i < pages.childCount; ++i)
            {
                pages.GetChild(i).gameObject.SetActive(false);
            }
            // Lays the strip out again after indicators were added or hidden.
            pageLayout.Sort();
        }

        private void SetPage()
        {
            // curPage indexes the indicator children built in SetTotalPageCount; pages past the
            // last indicator keep the mask on the last one.
            int pageIndex = Mathf.Min(GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.curPage, pageLayout.transform.childCount - 1);
            Transform nextPageTrans = pageLayout.transform.GetChild(pageIndex);
            // Parented to the chosen indicator with zero anchored position, the mask sits on that
            // indicator's anchor.
            pageSelMask.SetParent(nextPageTrans);
            pageSelMask.localScale = Vector3.one;
            pageSelMask.anchoredPosition = Vector2.zero;
        }

        private void OnScrollValueChanged(Vector2 vec)
        {
            // Content dragged right past the threshold means going back a page; this is ignored on
            // the first page, where IsHome is true.
            if (grid.scrollRect.content.anchoredPosition.x > flipCheckDis)
            {
                EquipManager tmpEquipManager = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
                if (tmpEquipManager.IsHome == false)
                {
                    // Snaps the content back and turns scrolling off for 0.2 seconds of real time,
                    // so that the same drag cannot flip again at once.
                    grid.SetPosition(Vector2.zero);
                    grid.scrollRect.enabled = false;
                    RealTimeOut.Create(gameObject, () => { grid.scrollRect.enabled = true; }, 0.2f).Lanuch();                   
                    SetGridData(GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.Previous);
                }
            }

            // Content dragged left past the threshold moves forward a page, unless IsLast reports
            // the last page.
            if (grid.scrollRect.content.anchoredPosition.x < -flipCheckDis)
            {
                EquipManager tmpEquipManager = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
                if (tmpEquipManager.IsLast == false)
                {
                    grid.SetPosition(Vector2.zero);
                    grid.scrollRect.enabled = false;
                    RealTimeOut.Create(gameObject, () => { grid.scrollRect.enabled = true; }, 0.2f).Lanuch();                   
                    SetGridData(GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.Next);
                }
            }
        }
    }
}
