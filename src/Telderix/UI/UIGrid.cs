using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Grid of one kind of cell, placed row by row from the top left of "Mask/Root". Launch
    /// builds all the cells at once; the cell at row i and column j is grid[i, j].
    /// </summary>
    public class UIGrid : MonoBehaviour
    {
        public enum UICellToMaxPerRowCountType
        {
            seven = 7,
        }

        /// <summary>
        /// Space between Root's edges and the outer cells, across (x) and down (y).
        /// </summary>
        public Vector2 border;

        /// <summary>
        /// Space between neighbouring cells, across (x) and down (y).
        /// </summary>
        public Vector2 space;

        /// <summary>
        /// The cell every Launch clones. When not set, the first cell found under Root is used.
        /// </summary>
        public UICell cellTemplate;

        public ScrollRect scrollRect;

        private RectTransform root;
        private int maxPerRow = 1;
        private readonly List<UICell> cells = new List<UICell>();
        private bool prepared;

        public List<UICell> Cells
        {
            get { return cells; }
        }

        public UICell this[int row, int column]
        {
            get { return cells[row * maxPerRow + column]; }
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
            Transform rootTrans = transform.Find("Mask/Root");
            if (rootTrans != null)
            {
                root = rootTrans.GetComponent<RectTransform>();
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
        /// Builds count empty cells, maxPerRow to a row.
        /// </summary>
        public void Launch(int maxPerRow, int count)
        {
            Launch(maxPerRow, count, null);
        }

        public void Launch<T>(int maxPerRow, int count, T[] datas)
        {
            Launch(maxPerRow, count, (Array)datas);
        }

        /// <summary>
        /// Replaces the cells by count new ones, maxPerRow to a row; cell i gets datas[i] when
        /// datas holds that many items, and stays empty otherwise.
        /// </summary>
        public void Launch(int maxPerRow, int count, Array datas)
        {
            Prepare();
            Clear();
            this.maxPerRow = Mathf.Max(1, maxPerRow);

            for (int i = 0; i < count; i++)
            {
                UICell cell = Object.Instantiate(cellTemplate);
                cell.gameObject.SetActive(true);
                cell.transform.SetParent(root, false);
                cell.transform.localScale = Vector3.one;
                cell.name = i.ToString();
                cells.Add(cell);
                if (datas != null && i < datas.Length)
                {
                    cell.SetContent(datas.GetValue(i));
                }
            }
            Relayout();
        }

        private void Relayout()
        {
            if (cells.Count == 0)
            {
                return;
            }
            Vector2 cellSize = cells[0].Size;
            int rows = (cells.Count - 1) / maxPerRow + 1;
            int columns = Mathf.Min(cells.Count, maxPerRow);
            for (int i = 0; i < cells.Count; i++)
            {
                int row = i / maxPerRow;
                int column = i % maxPerRow;
                var rectTrans = cells[i].GetComponent<RectTransform>();
                rectTrans.anchoredPosition = new Vector2(
                    border.x + column * (cellSize.x + space.x),
                    -(border.y + row * (cellSize.y + space.y)));
            }
            // Root spans every cell with the gaps between them and a border on each side.
            root.sizeDelta = new Vector2(
                border.x * 2 + columns * (cellSize.x + space.x) - space.x,
                border.y * 2 + rows * (cellSize.y + space.y) - space.y);
        }

        public void Clear()
        {
            for (int i = 0; i < cells.Count; i++)
            {
                Object.Destroy(cells[i].gameObject);
            }
            cells.Clear();
        }

        public T Find<T>(Predicate<T> match) where T : UICell
        {
            for (int i = 0; i < cells.Count; i++)
            {
                T cell = cells[i] as T;
                if (cell != null && match(cell))
                {
                    return cell;
                }
            }
            return null;
        }

        public void Foreach<T>(Action<T> action) where T : UICell
        {
            for (int i = 0; i < cells.Count; i++)
            {
                T cell = cells[i] as T;
                if (cell != null)
                {
                    action(cell);
                }
            }
        }

        public void SetPosition(Vector2 position)
        {
            Prepare();
            root.anchoredPosition = position;
        }
    }
}
