using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 垂直 List
    /// 自动布局: the vertical layout group on Root places the cells; moving never shows empty
    /// space past the last cell.
    /// </summary>
    public sealed class UIListVerticalByAutoLayout : UIListBaseByAutoLauout
    {
        protected override void Awake()
        {
            base.Awake();
            if (scrollRect != null)
            {
                scrollRect.horizontal = false;
                scrollRect.vertical = true;
            }
        }

        void Start()
        {
            if (mask != null)
            {
                maskSize = mask.sizeDelta.y;
            }
        }

        public override void SetPosition(float postion)
        {
            Prepare();
            root.anchoredPosition = new Vector2(0, postion);
        }

        public override void MoveTo(int index)
        {
            MoveTo(index, Direction.Down);
        }

        public override void MoveTo(int index, Direction direction)
        {
            // Up pulls the content down (negative y); every other direction pushes it up.
            int sign = direction == Direction.Up ? -1 : 1;

            float cellHeight = 0f;
            if (Cells.Count > 0)
            {
                cellHeight = Cells[0].Size.y;
            }

            float spacing = 0f;
            VerticalLayoutGroup layout = root.GetComponent<VerticalLayoutGroup>();
            if (layout != null)
            {
                spacing = layout.spacing;
            }
            // Assumes every cell is as high as the first; the cap keeps the last cell at the
            // bottom of the mask.
            float y = cellHeight * index + spacing * index;
            float limited = cellHeight * Cells.Count + spacing * (Cells.Count - 1) - maskSize;
            y = Mathf.Clamp(y, 0, Mathf.Max(0, limited));
            root.anchoredPosition = new Vector2(0, y * sign);
        }

        protected override void OnClear()
        {
        }
    }
}
