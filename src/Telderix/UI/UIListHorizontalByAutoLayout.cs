/*
 * Horizontal list whose cell positions come from a HorizontalLayoutGroup on root; only scrolling
 * to a cell index is computed here, clamped so the view never scrolls past the end of the row.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 水平 List
    /// 自动布局，移动没有形成等差样式，原则：尽量不显示空白区域
    /// </summary>
    public sealed class UIListHorizontalByAutoLayout : UIListBaseByAutoLauout
    {
        private float maskSize;

        public UIListHorizontalByAutoLayout()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            scrollRect.horizontal = true;
            scrollRect.vertical = false;
        }

        void Start()
        {
            maskSize = mask.sizeDelta.x;
        }

        public override void SetPosition(float postion)
        {
            root.anchoredPosition = new Vector2(postion, 0);
        }

        public override void MoveTo(int index, Direction direction)
        {
            int sign = -1;
            if(direction != Direction.Right)
            {
                sign = 1;
            }

            float cellWidth = 0f;
            if(Cells.Count > 0)
            {
                cellWidth = Cells[0].Size.x;
            }

            HorizontalLayoutGroup layout = root.GetComponent<HorizontalLayoutGroup>();
            // Left edge of the target cell. With cells 100 wide, spacing 10 and 5 cells against a
            // 300 mask, limited is 540 - 300 = 240, so index 3 (330) is clamped to 240 and Right
            // yields -240. With no cells limited is negative and the offset is 0.
            float x = cellWidth * index + layout.spacing * index;
            float limited = cellWidth * Cells.Count + layout.spacing * (Cells.Count - 1) - maskSize;
            x = Mathf.Clamp(x, 0, Mathf.Max(0f, limited));
            root.anchoredPosition = new Vector2(x * sign, 0);
        }
		
		protected override void OnClear()
		{
		}
    }
}
