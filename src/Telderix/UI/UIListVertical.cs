using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// 同一种 UI 单元纵向列表
    /// Cells stack downwards from the top of Root; the content height is always the cells plus
    /// the gaps between them plus a border at each end.
    /// </summary>
    public class UIListVertical : UIListBase
    {
        /// <summary>
        /// Running bottom edge of the last placed cell, measured down from Root's top.
        /// </summary>
        private float y;

        protected override void Awake()
        {
            base.Awake();
            if (scrollRect != null)
            {
                scrollRect.horizontal = false;
                scrollRect.vertical = true;
            }
            y = border;
        }

        void Start()
        {
            if (mask != null)
            {
                maskSize = mask.rect.height;
            }
            if (Cells.Count > 0)
            {
                UpdateContentSize();
            }
        }

        /// <summary>
        /// Height of the content: every cell, the gaps between them and both borders.
        /// </summary>
        public float height
        {
            get { return y + border; }
        }

        public override UICell Add(params object[] args)
        {
            var cell = GetCellTemplate();
            cell.SetContent(args);
            cell.name = cells.Count.ToString();

            y += cells.Count > 0 ? space : 0;
            cells.Add(cell);
            var cellRectTrans = cell.GetComponent<RectTransform>();
            cellRectTrans.anchoredPosition = new Vector2(cellRectTrans.anchoredPosition.x, -y);
            y += cell.Size.y;

            UpdateContentSize();
            return cell;
        }

        /// <summary>
        /// Places every cell again from the top, for when cells changed their heights, order or
        /// number.
        /// </summary>
        public override void Relayout()
        {
            Prepare();
            y = border;
            for (int i = 0; i < cells.Count; i++)
            {
                var cell = cells[i];
                y += i > 0 ? space : 0;
                var cellRectTrans = cell.GetComponent<RectTransform>();
                cellRectTrans.anchoredPosition = new Vector2(cellRectTrans.anchoredPosition.x, -y);
                y += cell.Size.y;
            }
            UpdateContentSize();
        }

        /// <summary>
        /// One cell changed its height from oldHeight to newHeight: the cells below it move by the
        /// difference.
        /// </summary>
        public void ResizeCell(UICell cell, float oldHeight, float newHeight)
        {
            int index = cells.IndexOf(cell);
            if (index < 0)
            {
                return;
            }
            float delta = newHeight - oldHeight;
            for (int i = index + 1; i < cells.Count; i++)
            {
                var cellRectTrans = cells[i].GetComponent<RectTransform>();
                var position = cellRectTrans.anchoredPosition;
                position.y -= delta;
                cellRectTrans.anchoredPosition = position;
            }
            y += delta;
            UpdateContentSize();
        }

        protected override void OnClear()
        {
            y = border;
            if (root != null)
            {
                root.anchoredPosition = new Vector2(root.anchoredPosition.x, 0);
            }
        }

        public override void SetPosition(float postion)
        {
            Prepare();
            root.anchoredPosition = new Vector2(root.anchoredPosition.x, postion);
        }

        public override bool CanMove()
        {
            return height - maskSize > 0;
        }

        /// <summary>
        /// Scrolls so the cell at index sits at the top of the mask, but never past the last cell.
        /// </summary>
        public override void MoveTo(int index)
        {
            if (index < 0 || index >= cells.Count)
            {
                throw new System.ArgumentOutOfRangeException("index");
            }
            float limit = height - maskSize;
            if (limit > 0)
            {
                var cellRectTrans = cells[index].GetComponent<RectTransform>();
                float top = -cellRectTrans.anchoredPosition.y - border;
                SetPosition(Mathf.Clamp(top, 0, limit));
            }
        }

        public override void MoveNext()
        {
            float limit = height - maskSize;
            if (limit > 0 && cells.Count > 0)
            {
                float cellLength = cells[0].Size.y + space;
                SetPosition(Mathf.Min(root.anchoredPosition.y + cellLength, limit));
            }
        }

        public override void MoveToLast()
        {
            float limit = height - maskSize;
            if (limit > 0)
            {
                SetPosition(limit);
            }
        }

        private void UpdateContentSize()
        {
            if (root == null)
            {
                return;
            }
            var size = root.sizeDelta;
            size.y = height;
            root.sizeDelta = size;
            if (scrollRect != null)
            {
                scrollRect.enabled = size.y > maskSize;
            }
        }
    }
}
