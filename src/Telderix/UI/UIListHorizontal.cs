/*
 * Places cells of one template in a single horizontal row inside a scroll rect, tracking in x the
 * right edge of the last placed cell. Add appends at x, RemoveAt shifts the following cells left
 * into the gap, and Sort rebuilds every position from border. Each of them then sets the root
 * width to x plus border and enables scrolling only when that width exceeds maskSize. The move
 * methods set the root position from the same x, capped at x minus maskSize, and OnClear resets x
 * to border so the next Add starts at the left edge again.
 */
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// 同一种 UI 单元横向列表
    /// </summary>
    public class UIListHorizontal : UIListBase
    {
        /// <summary>
        /// Right edge of the last cell in root space, starting at border; it excludes the trailing
        /// border.
        /// </summary>
        private float x;

        public UIListHorizontal()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            scrollRect.horizontal = true;
            scrollRect.vertical = false;
            x = border;
        }

        void Start()
        {
            // Read in Start rather than Awake. Until then maskSize is 0, so scrolling is checked
            // again here for cells added before Start.
            maskSize = mask.rect.width;
            if (Cells.Count > 0)
            {
                scrollRect.enabled = root.sizeDelta.x > maskSize;
            }
        }

        public override UICell Add(params object[] args)
        {
            var cell = GetCellTemplate();
            cell.SetContent(args);
            cell.name = Cells.Count.ToString();

            // Only cells after the first get a gap. With border 10, space 5 and cells 100 wide,
            // the first lands at 10 and x becomes 110 (root width 120); the second lands at 115
            // and x becomes 215 (width 225).
            x += Cells.Count > 0 ? space : 0;

            Cells.Add(cell);
            RectTransform cellRectTrans = cell.GetComponent<RectTransform>();
            cellRectTrans.anchoredPosition = new Vector2(x, 0);
            x += cell.Size.x;

            var size = root.sizeDelta;
            size.x = x + border;
            root.sizeDelta = size;
            scrollRect.enabled = size.x > maskSize;
            return cell;
        }

        public override void RemoveAt(int index)
        {
            var cell = cells[index];
            var cellRectTrans = cell.GetComponent<RectTransform>();
            x -= cell.Size.x;
            // Count is still the pre-removal count here, so a gap is subtracted only when another
            // cell remains, matching Add, which adds one gap per cell after the first.
            x -= Cells.Count > 1 ? space : 0;

            // Taken before removal: the next cell moves to the removed cell's left edge and each
            // later one follows at its width plus space.
            float posX = cellRectTrans.anchoredPosition.x;

            cells.RemoveAt(index);

            Object.Destroy(cell.gameObject);

            for (int i = index; i < Cells.Count; i++)
            {
                var behindCell = Cells[i];
                var rectTrans = behindCell.GetComponent<RectTransform>();
                rectTrans.anchoredPosition = new Vector2(posX, 0);
                posX += behindCell.Size.x + space;
            }

            var size = root.sizeDelta;
            size.x = x + border;
            root.sizeDelta = size;
            scrollRect.enabled = size.x > maskSize;
        }

        public override void Sort(System.Comparison<UICell> comparer)
        {
            cells.Sort(comparer);
            x = border;

            for (int i = 0; i < cells.Count; ++i)
            {
                var cell = cells[i];
                RectTransform cellRect = cell.GetComponent<RectTransform>();
                x += i > 0 ? space : 0;
                cellRect.anchoredPosition = new Vector2(x, 0);
                x += cell.Size.x;
            }

            var size = root.sizeDelta;
            size.x = x + border;
            root.sizeDelta = size;
            scrollRect.enabled = size.x > maskSize;
        }

        public override void SetPosition(float postion)
        {
            root.anchoredPosition = new Vector2(postion, 0);
        }

        public override bool CanMove()
        {
            float catheder = x - maskSize;
            return catheder > 0;
        }

        public override void MoveTo(int index)
        {
            if (index < 0 || index >= cells.Count)
            {
                throw new System.ArgumentOutOfRangeException("index");
            }

            float t = x - maskSize;
            if (t > 0 && cells.Count > 0)
            {
                // The step assumes every cell has the first cell's width; index 3 with width 100
                // and space 5 gives 315, reduced to t when the row is shorter.
                float cellLength = cells[0].Size.x + space;
                SetPosition(Mathf.Min(cellLength * index, t));
            }
        }

        public override void MoveNext()
        {
            float t = x - maskSize;
            if(t > 0 && cells.Count > 0)
            {
                float cellLength = cells[0].Size.x + space;
                float cur = root.anchoredPosition.x;
                // Advances one step from the current root position without going past t.
                SetPosition(Mathf.Min(cur + cellLength, t));
            }
        }

        public override void MoveToLast()
        {
            float t = x - maskSize;
            if(t > 0)
            {
                SetPosition(t);
            }
        }

        protected override void OnClear()
        {
            x = border;
        }
    }
}
