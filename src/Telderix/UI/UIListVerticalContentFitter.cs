/*
 * Each frame sets the preferred height of the child Mask's LayoutElement to the summed height of
 * the list's cells, capped at maxHeight, so the view grows with its content up to a limit; three
 * cells 40 high with maxHeight 100 give 100.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [RequireComponent(typeof(UIListVertical))]
    public class UIListVerticalContentFitter : MonoBehaviour
    {
        public float maxHeight;
        private UIListVertical list;
        private LayoutElement maskElement;

        private void Start()
        {
            list = GetComponent<UIListVertical>();
            maskElement = transform.GetChildComponent<LayoutElement>("Mask");
        }

        private void Update()
        {
            float height = 0;
            for (int i = 0; i < list.Cells.Count; i++)
            {
                var cell = list.Cells[i];
                height += cell.Size.y;
            }
            maskElement.preferredHeight = Mathf.Min(height, maxHeight);
        }
    }
}
