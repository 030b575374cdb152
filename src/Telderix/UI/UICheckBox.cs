using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
    /// <summary>
    /// Box that a click ticks or unticks, raising onSeleced with the new state. Setting Select
    /// changes the state without raising it; a box with Enable off ignores clicks.
    /// </summary>
    public class UICheckBox : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Shown while the box is ticked.
        /// </summary>
        public GameObject checkMark;

        public bool selected;

        public readonly Event<bool> onSeleced = new Event<bool>();

        private bool enable = true;

        public bool Select
        {
            get { return selected; }
            set
            {
                selected = value;
                if (checkMark != null)
                {
                    checkMark.SetActive(selected);
                }
            }
        }

        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        void Awake()
        {
            Select = selected;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!enable)
            {
                return;
            }
            Select = !selected;
            onSeleced.Invoke(selected);
        }
    }
}
