using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace net.telderix.common.uihelpers
{
    /// <summary>
    /// Button that tells a tap from a hold: onClickDown and onClickUp follow the finger, onClick
    /// is raised once when the finger has stayed down for longPressTime seconds (unscaled), and
    /// onNormalClick on a release that came before that.
    /// </summary>
    public class LongPressButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public float longPressTime = 0.5f;

        public UnityEvent onClick = new UnityEvent();
        public UnityEvent onClickDown = new UnityEvent();
        public UnityEvent onClickUp = new UnityEvent();
        public UnityEvent onNormalClick = new UnityEvent();

        private bool pressed;
        private bool longPressed;
        private float pressTime;

        public void OnPointerDown(PointerEventData eventData)
        {
            pressed = true;
            longPressed = false;
            pressTime = Time.unscaledTime;
            onClickDown.Invoke();
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (!pressed)
            {
                return;
            }
            pressed = false;
            onClickUp.Invoke();
            if (!longPressed)
            {
                onNormalClick.Invoke();
            }
        }

        void OnDisable()
        {
            pressed = false;
        }

        void Update()
        {
            if (pressed && !longPressed && Time.unscaledTime - pressTime >= longPressTime)
            {
                longPressed = true;
                onClick.Invoke();
            }
        }
    }
}
