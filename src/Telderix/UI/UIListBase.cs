using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Base of the scrolling lists of one kind of cell. The list object carries the ScrollRect,
    /// its child "Mask" is the viewport and "Mask/Root" holds the cells. Each Add clones the
    /// template cell into Root and hands it the arguments; the template itself stays hidden.
    /// </summary>
    public class UIListBase : MonoBehaviour
    {
        /// <summary>
        /// Space before the first and after the last cell.
        /// </summary>
        public float border;

        /// <summary>
        /// Space between two cells.
        /// </summary>
        public float space;

        /// <summary>
        /// The cell every Add clones. When not set, the first cell found under Root is used.
        /// </summary>
        public UICell cellTemplate;

        public ScrollRect scrollRect;

        protected RectTransform mask;
        protected RectTransform root;

        /// <summary>
        /// Length of the viewport along the scroll direction; subclasses read it from the mask.
        /// </summary>
        protected float maskSize;

        protected readonly List<UICell> cells = new List<UICell>();

        /// <summary>
        /// Cells taken off by Clear while the list keeps them for reuse.
        /// </summary>
        private readonly Stack<UICell> cachedCells = new Stack<UICell>();

        private bool prepared;

        public List<UICell> Cells
        {
            get { return cells; }
        }

        public int Length
        {
            get { return cells.Count; }
        }

        public UICell this[int index]
        {
            get { return cells[index]; }
        }

        /// <summary>
        /// Whether Clear keeps the cells, hidden, for the next Add instead of destroying them.
        /// </summary>
        protected virtual bool KeepClearedCells
        {
            get { return false; }
        }

        protected virtual void Awake()
        {
            Prepare();
        }

        /// <summary>
        /// Looks the parts up once. Add and Clear call it too, so a list filled while its object
        /// has not been active yet still finds them.
        /// </summary>
        protected void Prepare()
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
        /// Gives a new active cell under Root: a kept cell when there is one, else a clone of the
        /// template. The caller fills and places it.
        /// </summary>
        protected UICell GetCellTemplate()
        {
            Prepare();
            UICell cell;
            if (cachedCells.Count > 0)
            {
                cell = cachedCells.Pop();
            }
            else
            {
                cell = Object.Instantiate(cellTemplate);
            }
            // Activated before it goes under Root, as the game's own lists do: a new copy wakes at
            // once, so it is ready for SetContent even while the list's panel is still hidden.
            cell.gameObject.SetActive(true);
            cell.transform.SetParent(root, false);
            cell.transform.localScale = Vector3.one;
            cell.transform.SetAsLastSibling();
            return cell;
        }

        public virtual UICell Add(params object[] args)
        {
            var cell = GetCellTemplate();
            cell.SetContent(args);
            cell.name = cells.Count.ToString();
            cells.Add(cell);
            Relayout();
            return cell;
        }

        public void AddRange<T>(T[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                Add(items[i]);
            }
        }

        public virtual void RemoveAt(int index)
        {
            var cell = cells[index];
            cells.RemoveAt(index);
            Object.Destroy(cell.gameObject);
            Relayout();
        }

        public void Remove(UICell cell)
        {
            int index = cells.IndexOf(cell);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        /// <summary>
        /// Takes every cell off. A list that keeps cleared cells hides them for reuse; any other
        /// list destroys them.
        /// </summary>
        public void Clear()
        {
            Prepare();
            for (int i = 0; i < cells.Count; i++)
            {
                var cell = cells[i];
                if (KeepClearedCells)
                {
                    cell.gameObject.SetActive(false);
                    cachedCells.Push(cell);
                }
                else
                {
                    Object.Destroy(cell.gameObject);
                }
            }
            cells.Clear();
            OnClear();
            Relayout();
        }

        protected virtual void OnClear()
        {
        }

        public virtual void Sort(Comparison<UICell> comparer)
        {
            cells.Sort(comparer);
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].transform.SetSiblingIndex(i);
            }
            Relayout();
        }

        /// <summary>
        /// Places the cells again after their number, order or sizes changed. Empty here: lists
        /// whose Root has a layout group leave the placing to it.
        /// </summary>
        public virtual void Relayout()
        {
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

        public int FindIndex<T>(Predicate<T> match) where T : UICell
        {
            for (int i = 0; i < cells.Count; i++)
            {
                T cell = cells[i] as T;
                if (cell != null && match(cell))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The cell at index, as the cell type the caller knows it to be.
        /// </summary>
        public T Cost<T>(int index) where T : UICell
        {
            return (T)cells[index];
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

        /// <summary>
        /// Moves Root along the scroll direction: position is how far the content is pushed.
        /// </summary>
        public virtual void SetPosition(float postion)
        {
            Prepare();
            if (scrollRect != null && scrollRect.horizontal && !scrollRect.vertical)
            {
                root.anchoredPosition = new Vector2(postion, root.anchoredPosition.y);
            }
            else
            {
                root.anchoredPosition = new Vector2(root.anchoredPosition.x, postion);
            }
        }

        public virtual bool CanMove()
        {
            return false;
        }

        public virtual void MoveTo(int index)
        {
        }

        public virtual void MoveNext()
        {
        }

        public virtual void MoveToLast()
        {
        }
    }
}
