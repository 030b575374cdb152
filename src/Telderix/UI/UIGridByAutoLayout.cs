using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Grid whose Root carries a grid layout group; it fills like the auto-layout lists and can
    /// also build a number of empty cells up front.
    /// </summary>
    public class UIGridByAutoLayout : UIListBaseByAutoLauout
    {
        /// <summary>
        /// Replaces the cells by count empty ones, to be filled later through SetContent.
        /// </summary>
        public void Launch(int count)
        {
            Clear();
            for (int i = 0; i < count; i++)
            {
                var cell = GetCellTemplate();
                cell.name = cells.Count.ToString();
                cells.Add(cell);
            }
        }

        public void SetPosition(Vector2 position)
        {
            Prepare();
            root.anchoredPosition = position;
        }
    }
}
