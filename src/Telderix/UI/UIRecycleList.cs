using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Scrolling list for long data: it keeps every item but only as many cells as the mask can
    /// show, and as the content scrolls it moves the cells that left the view to the items coming
    /// into it and fills them again. The list scrolls across when its ScrollRect is horizontal
    /// only, and down otherwise. The mask is the child "Mask" and the cells live in "Mask/Root".
    /// </summary>
    public class UIRecycleList : MonoBehaviour
    {
        /// <summary>
        /// Space before the first and after the last item.
        /// </summary>
        public float border;

        /// <summary>
        /// Space between two items.
        /// </summary>
        public float space;

        /// <summary>
        /// The cell every shown item is a clone of. When not set, the first cell found under Root
        /// is used.
        /// </summary>
        public UICell cellTemplate;

        public ScrollRect scrollRect;

        private RectTransform mask;
        private RectTransform root;
        private bool prepared;

        private IList datas = new List<object>();
        /// <summary>
        /// Shown cells by the index of the item they show.
        /// </summary>
        private readonly Dictionary<int, UICell> shownCells = new Dictionary<int, UICell>();
        private readonly Stack<UICell> freeCells = new Stack<UICell>();
        private int shownFirst = -1;
        private int shownLast = -1;
        private Vector2 lastRootPosition;

        private bool IsHorizontal
        {
            get { return scrollRect != null && scrollRect.horizontal && !scrollRect.vertical; }
        }

        void Awake()
        {
            Prepare();
        }

        private void Prepare()
        {
            if (prepared)
            {
                return;
            }
            prepared = true;

            if (scrollRect == null)
            {
                scrollRect = GetComponent<ScrollRect>();
            }
            Transform maskTrans = transform.Find("Mask");
            if (maskTrans == null && scrollRect != null && scrollRect.viewport != null)
            {
                maskTrans = scrollRect.viewport;
            }
            if (maskTrans != null)
            {
                mask = maskTrans.GetComponent<RectTransform>();
                Transform rootTrans = maskTrans.Find("Root");
                if (rootTrans != null)
                {
                    root = rootTrans.GetComponent<RectTransform>();
                }
            }
            if (root == null && scrollRect != null)
            {
                root = scrollRect.content;
            }
            if (cellTemplate == null && root != null)
            {
                cellTemplate = root.GetComponentInChildren<UICell>(true);
            }
            if (cellTemplate != null && root != null && cellTemplate.transform.parent == root)
            {
                cellTemplate.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Takes the items (a list or an array; the list itself, so that items changed in place show
        /// on RefreshContent) and shows them from the current scroll position.
        /// </summary>
        public void SetContent(IList items)
        {
            Prepare();
            datas = items ?? new List<object>();
            RefreshContent();
        }

        /// <summary>
        /// Meant to run as a coroutine: waits one frame, so the layout of a just opened window has
        /// settled, then takes the items.
        /// </summary>
        public IEnumerator YieldSetContent(IList items)
        {
            yield return null;
            SetContent(items);
        }

        /// <summary>
        /// Fills every shown cell again from its item, for when the items changed in place.
        /// </summary>
        public void RefreshContent()
        {
            Prepare();
            UpdateContentSize();
            ReleaseAllCells();
            UpdateShownCells();
        }

        public void Clear()
        {
            Prepare();
            datas = new List<object>();
            ReleaseAllCells();
            UpdateContentSize();
        }

        /// <summary>
        /// Scrolls so the item at index sits at the start of the mask, without running past the
        /// last item.
        /// </summary>
        public void MoveToIndex(int index)
        {
            Prepare();
            float offset = index * ItemExtent;
            float limit = Mathf.Max(0, ContentLength - MaskLength);
            offset = Mathf.Clamp(offset, 0, limit);
            SetOffset(offset);
            UpdateShownCells();
        }

        public void ResetContentPosition()
        {
            Prepare();
            SetOffset(0);
            UpdateShownCells();
        }

        public Vector3 GetRootPosition()
        {
            Prepare();
            return root.localPosition;
        }

        void Update()
        {
            if (root != null && root.anchoredPosition != lastRootPosition)
            {
                UpdateShownCells();
            }
        }

        private float ItemLength
        {
            get
            {
                if (cellTemplate == null)
                {
                    return 0;
                }
                Vector2 size = cellTemplate.Size;
                return IsHorizontal ? size.x : size.y;
            }
        }

        private float ItemExtent
        {
            get { return ItemLength + space; }
        }

        private float MaskLength
        {
            get
            {
                if (mask == null)
                {
                    return 0;
                }
                return IsHorizontal ? mask.rect.width : mask.rect.height;
            }
        }

        private float ContentLength
        {
            get
            {
                if (datas.Count == 0)
                {
                    return 0;
                }
                return border * 2 + datas.Count * ItemExtent - space;
            }
        }

        private float CurrentOffset
        {
            get { return IsHorizontal ? -root.anchoredPosition.x : root.anchoredPosition.y; }
        }

        private void SetOffset(float offset)
        {
            root.anchoredPosition = IsHorizontal
                ? new Vector2(-offset, root.anchoredPosition.y)
                : new Vector2(root.anchoredPosition.x, offset);
        }

        private void UpdateContentSize()
        {
            if (root == null)
            {
                return;
            }
            var size = root.sizeDelta;
            if (IsHorizontal)
            {
                size.x = ContentLength;
            }
            else
            {
                size.y = ContentLength;
            }
            root.sizeDelta = size;
        }

        /// <summary>
        /// Works out which items the mask shows and gives each of them a cell. Without a usable
        /// size for the mask or the cells, every item gets one.
        /// </summary>
        private void UpdateShownCells()
        {
            if (root == null)
            {
                return;
            }
            lastRootPosition = root.anchoredPosition;

            int first = 0;
            int last = datas.Count - 1;
            float extent = ItemExtent;
            float maskLength = MaskLength;
            if (extent > 0 && maskLength > 0)
            {
                first = Mathf.Max(0, Mathf.FloorToInt((CurrentOffset - border) / extent));
                last = Mathf.Min(datas.Count - 1, first + Mathf.CeilToInt(maskLength / extent));
            }

            if (first == shownFirst && last == shownLast)
            {
                return;
            }

            // Cells that left the view go back to the free stack first, so the new items reuse
            // them.
            var leaving = new List<int>();
            foreach (var pair in shownCells)
            {
                if (pair.Key < first || pair.Key > last)
                {
                    leaving.Add(pair.Key);
                }
            }
            for (int i = 0; i < leaving.Count; i++)
            {
                ReleaseCell(leaving[i]);
            }

            for (int i = first; i <= last; i++)
            {
                if (!shownCells.ContainsKey(i))
                {
                    ShowCell(i);
                }
            }
            shownFirst = first;
            shownLast = last;
        }

        private void ShowCell(int index)
        {
            UICell cell;
            if (freeCells.Count > 0)
            {
                cell = freeCells.Pop();
            }
            else
            {
                cell = Object.Instantiate(cellTemplate);
                cell.gameObject.SetActive(true);
                cell.transform.SetParent(root, false);
                cell.transform.localScale = Vector3.one;
            }
            cell.gameObject.SetActive(true);
            cell.name = index.ToString();

            float offset = border + index * ItemExtent;
            var rectTrans = cell.GetComponent<RectTransform>();
            rectTrans.anchoredPosition = IsHorizontal
                ? new Vector2(offset, rectTrans.anchoredPosition.y)
                : new Vector2(rectTrans.anchoredPosition.x, -offset);

            shownCells[index] = cell;
            cell.SetContent(datas[index]);
        }

        private void ReleaseCell(int index)
        {
            UICell cell = shownCells[index];
            shownCells.Remove(index);
            cell.gameObject.SetActive(false);
            freeCells.Push(cell);
        }

        private void ReleaseAllCells()
        {
            var indexes = new List<int>(shownCells.Keys);
            for (int i = 0; i < indexes.Count; i++)
            {
                ReleaseCell(indexes[i]);
            }
            shownFirst = -1;
            shownLast = -1;
        }
    }
}
