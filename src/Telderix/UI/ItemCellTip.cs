using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
    /// <summary>
    /// Press-and-hold tip of an item or skill cell: while the finger is on the cell the shared
    /// ItemTipsWindow shows the item (or skill) next to it, and letting go closes the tip. Attach
    /// puts the tip on a cell once and points it at a new item each time the cell is refilled.
    /// </summary>
    public class ItemCellTip : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public int id;
        public int skillLevel;
        public bool isSkill;

        private ItemTipsWindow shownWindow;

        public static void Attach(Component cell, int itemId)
        {
            ItemCellTip tip = GetOrAdd(cell);
            tip.id = itemId;
            tip.skillLevel = 0;
            tip.isSkill = false;
        }

        public static void AttachSkill(Component cell, int skillId, int skillLevel)
        {
            ItemCellTip tip = GetOrAdd(cell);
            tip.id = skillId;
            tip.skillLevel = skillLevel;
            tip.isSkill = true;
        }

        private static ItemCellTip GetOrAdd(Component cell)
        {
            ItemCellTip tip = cell.GetComponent<ItemCellTip>();
            if (tip == null)
            {
                tip = cell.gameObject.AddComponent<ItemCellTip>();
            }
            return tip;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            ItemTipsWindow window = CaltariaWinManager.Show<ItemTipsWindow>();
            if (window == null)
            {
                return;
            }
            RectTransform target = transform as RectTransform;
            if (isSkill)
            {
                window.SetContentForSkill(id, skillLevel, target);
            }
            else
            {
                window.SetContentForItem(id, target);
            }
            shownWindow = window;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            HideTip();
        }

        private void OnDisable()
        {
            HideTip();
        }

        /// <summary>
        /// Closes the tip only while it still shows this cell's item; another cell may have taken
        /// the window over since.
        /// </summary>
        private void HideTip()
        {
            if (shownWindow != null && shownWindow.id == id)
            {
                shownWindow.Close();
            }
            shownWindow = null;
        }
    }
}
