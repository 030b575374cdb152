/*
 * Pages a list of promotion shop slots four at a time in a scrolling grid and shows a row of page
 * indicators. SetContent takes a Data holding the slot list and an optional 1-based slot position
 * and picks a page from them. SetGrid then fills the grid with that page's slots and redraws the
 * indicators through SetPage. Dragging the grid sideways past a threshold flips one page back or
 * forward rather than scrolling freely. The page index is kept across SetContent calls until
 * ResetPage sets it back to zero.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;

namespace Telderix.UI
{
    public class BaoKuanTeMaiShopPanel : UIPanel
    {
        /// <summary>
        /// Horizontal offset of the scroll content, in anchored units, beyond which a drag flips a
        /// page.
        /// </summary>
        const int flipCheckDis = 90;
        const int numPerPage = 4;

        UIGridByAutoLayout shopGrid;
        RectTransform scrollContent;

        Transform pageRoot;
        Layout pageLayout;

        int mPageIndex = 0;
        /// <summary>
        /// The setter ignores negative values and clamps the rest to the last page index. Example:
        /// 9 slots give ceil(9/4) = 3 pages, so setting 5 stores 2. With an empty list the cap is
        /// 0.
        /// </summary>
        int PageIndex
        {
            get
            {
                return mPageIndex;
            }
            set
            {
                if (value > -1)
                {
                    int pageCount = Mathf.CeilToInt(currentGoodsList.Count / (float)numPerPage);
                    if (pageCount > 0)
                    {
                        pageCount--;
                    }
                    mPageIndex = Mathf.Min(pageCount, value);
                }
            }
        }

        List<TpopularpromotionShopslot4Proto> currentGoodsList = new List<TpopularpromotionShopslot4Proto>();

        public override void InitUI()
        {
            shopGrid = tran.GetChildComponent<UIGridByAutoLayout>("ShopGrid");
            scrollContent = tran.GetChildComponent<RectTransform>("ShopGrid/Mask/Root");
            pageRoot = tran.Find("Pages");
            pageLayout = pageRoot.GetComponent<Layout>();
            ScrollRect scrollRect = tran.GetChildComponent<ScrollRect>("ShopGrid");
            scrollRect.onValueChanged.AddListener(OnScrollValueChanged);
        }

        public override void ClearContent()
        {

        }

        public override void RefreshContent()
        {

        }

        public override void SetContent(object data)
        {
            Data shopList = (Data)data;
            currentGoodsList = shopList.shopList;
            // Re-clamps the kept index against the new list, which may be shorter than the list
            // the index was chosen for.
            PageIndex = mPageIndex;
            // slotIndex is 1-based, and 0 or less keeps the current page. Example: slotIndex 6
            // gives (6-1)/4 = 1, the second page.
            if (shopList.slotIndex > 0)
            {
                PageIndex = (shopList.slotIndex - 1) / numPerPage;
            }
            SetGrid();
        }

        public void ResetPage()
        {
            // Writes the field directly and skips the clamp; the next SetContent clamps it.
            mPageIndex = 0;
        }

        void OnScrollValueChanged(Vector2 vec)
        {
            // A drag to the right past the threshold goes back a page. On page 0, PageIndex--
            // yields -1, which the setter ignores, so the grid is rebuilt on the same page.
            if (scrollContent.anchoredPosition.x > flipCheckDis)
            {
                PageIndex--;
                SetGrid();
                shopGrid.SetPosition(Vector2.zero);
                // Scrolling is turned off and turned back on by a RealTimeOut after 0.15, so the
                // drag that flipped the page does not keep moving the new content.
                shopGrid.scrollRect.enabled = false;
                RealTimeOut.Create(gameObject, () =>
                {
                    shopGrid.scrollRect.enabled = true;
                }, 0.15f).Lanuch();
            }
            if (scrollContent.anchoredPosition.x < -flipCheckDis)
            {
                PageIndex++;
                SetGrid();
                shopGrid.SetPosition(Vector2.zero);
                shopGrid.scrollRect.enabled = false;
                RealTimeOut.Create(gameObject, () =>
                {
                    shopGrid.scrollRect.enabled = true;
                }, 0.15f).Lanuch();
            }
        }

        void SetGrid()
        {
            // Takes up to numPerPage slots from the page's start, so the last page may hold fewer.
            // Example: with 9 slots, page 2 starts at 8 and yields one cell.
            int start = PageIndex * numPerPage;
            List<TpopularpromotionShopslot4Proto> cellList = new List<TpopularpromotionShopslot4Proto>();
            for (int i = 0; i < numPerPage; i++)
            {
                if (start < currentGoodsList.Count)
                {
                    TpopularpromotionShopslot4Proto conf = currentGoodsList[start];
                    cellList.Add(conf);
                    start++;
                }
            }
            shopGrid.SetContent(cellList.ToArray());
            shopGrid.SetPosition(0f);
            SetPage();
        }

        void SetPage()
        {
            int maxPageCount = Mathf.CeilToInt(currentGoodsList.Count / (float)numPerPage);
            int curPageCount = pageRoot.childCount;
            // New indicators are cloned from the first child of pageRoot, so at least one child
            // must exist. Surplus children are never destroyed; only their image is hidden below.
            if (curPageCount < maxPageCount)
            {
                GameObject obj = pageRoot.GetChild(0).gameObject;
                for (int i = curPageCount; i < maxPageCount; i++)
                {
                    GameObject cloneObj = GameObject.Instantiate(obj);
                    cloneObj.transform.parent = pageRoot;
                    cloneObj.transform.localScale = Vector3.one;
                    cloneObj.name = (i + 1).ToString();
                }
            }

            curPageCount = pageRoot.childCount;
            for (int i = 0; i < curPageCount; i++)
            {
                // The true argument finds the Image even when it is inactive, so a hidden
                // indicator can be shown again.
                Image img = pageRoot.GetChild(i).GetComponentInChildren<Image>(true);
                if (i >= maxPageCount)
                {
                    img.gameObject.SetActive(false);
                }
                else
                {
                    img.gameObject.SetActive(true);
                    // The current page uses the fenye2 sprite at its native size; the other pages
                    // use fenye1 forced to 10 by 10.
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
            pageLayout.Sort();
        }

        /// <summary>
        /// Input for SetContent: the slots to page through, and the 1-based slot position whose
        /// page should open.
        /// </summary>
        public class Data
        {
            public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpopularpromotionShopslot4Proto> shopList;
            public int slotIndex;
        }
    }
}
