using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Cells cloned from the first cell under this object, one per item, laid left to right and
    /// wrapped onto a new row where this object's width ends. While the component is disabled the
    /// cells are filled but not placed; they are placed once it is enabled again.
    /// </summary>
    public class UIFlowLayoutList : MonoBehaviour
    {
        /// <summary>
        /// Space between neighbouring cells, across (x) and down (y).
        /// </summary>
        public Vector2 spacing;

        public UICell cellTemplate;

        private readonly List<UICell> cells = new List<UICell>();
        private bool layoutDirty;
        private bool prepared;

        private void Prepare()
        {
            if (prepared)
            {
                return;
            }
            prepared = true;
            if (cellTemplate == null)
            {
                cellTemplate = GetComponentInChildren<UICell>(true);
            }
            if (cellTemplate != null && cellTemplate.transform.parent == transform)
            {
                cellTemplate.gameObject.SetActive(false);
            }
        }

        void Awake()
        {
            Prepare();
        }

        /// <summary>
        /// Replaces the cells by one per item.
        /// </summary>
        public void SetContent(IList items)
        {
            Prepare();
            for (int i = 0; i < cells.Count; i++)
            {
                Object.Destroy(cells[i].gameObject);
            }
            cells.Clear();

            for (int i = 0; items != null && i < items.Count; i++)
            {
                UICell cell = Object.Instantiate(cellTemplate);
                cell.gameObject.SetActive(true);
                cell.transform.SetParent(transform, false);
                cell.transform.localScale = Vector3.one;
                cell.name = i.ToString();
                cell.SetContent(items[i]);
                cells.Add(cell);
            }

            layoutDirty = true;
            if (enabled)
            {
                Relayout();
            }
        }

        void OnEnable()
        {
            if (layoutDirty)
            {
                Relayout();
            }
        }

        private void Relayout()
        {
            layoutDirty = false;
            var rectTrans = GetComponent<RectTransform>();
            float width = rectTrans != null ? rectTrans.rect.width : 0;
            float x = 0;
            float y = 0;
            float rowHeight = 0;
            for (int i = 0; i < cells.Count; i++)
            {
                Vector2 size = cells[i].Size;
                // A cell that would cross the right edge starts the next row, unless it is the
                // first of its row.
                if (x > 0 && width > 0 && x + size.x > width)
                {
                    x = 0;
                    y += rowHeight + spacing.y;
                    rowHeight = 0;
                }
                var cellRect = cells[i].GetComponent<RectTransform>();
                cellRect.anchoredPosition = new Vector2(x, -y);
                x += size.x + spacing.x;
                rowHeight = Mathf.Max(rowHeight, size.y);
            }
        }
    }
}
