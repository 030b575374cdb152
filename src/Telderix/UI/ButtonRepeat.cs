using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Button that can be held: a short press raises onClick; held past repeatDelay it raises
    /// onRepeat every repeatInterval seconds until released, and then onRepeatEnd instead of
    /// onClick. Times are unscaled.
    /// </summary>
    public class ButtonRepeat : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
        public float repeatDelay = 0.5f;
        public float repeatInterval = 0.1f;

        public UnityEvent onClick = new UnityEvent();
        public UnityEvent onRepeat = new UnityEvent();
        public UnityEvent onRepeatEnd = new UnityEvent();

        private bool pressed;
        private bool repeated;
        private float pressTime;
        private float lastRepeatTime;

        /// <summary>
        /// The caption, in the child "Text".
        /// </summary>
        public string text
        {
            get
            {
                Text label = transform.GetChildComponent<Text>("Text");
                return label != null ? label.text : string.Empty;
            }
            set
            {
                Text label = transform.GetChildComponent<Text>("Text");
                if (label != null)
                {
                    label.text = value;
                }
            }
        }

        public void AppendClick(UnityAction call)
        {
            onClick.AddListener(call);
        }

        public void AppendRepeat(UnityAction call)
        {
            onRepeat.AddListener(call);
        }

        /// <summary>
        /// Stops a running repeat, for when the held action cannot go on (a limit was reached).
        /// The release that follows raises neither onClick nor onRepeatEnd.
        /// </summary>
        public void Reset()
        {
            if (pressed)
            {
                repeated = true;
            }
            pressed = false;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (!enabled)
            {
                return;
            }
            pressed = true;
            repeated = false;
            pressTime = Time.unscaledTime;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            bool wasPressed = pressed;
            pressed = false;
            if (wasPressed && repeated)
            {
                onRepeatEnd.Invoke();
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!enabled || repeated)
            {
                return;
            }
            onClick.Invoke();
        }

        void OnDisable()
        {
            pressed = false;
        }

        void Update()
        {
            if (!pressed)
            {
                return;
            }
            float now = Time.unscaledTime;
            if (!repeated)
            {
                if (now - pressTime >= repeatDelay)
                {
                    repeated = true;
                    lastRepeatTime = now;
                    onRepeat.Invoke();
                }
            }
            else if (now - lastRepeatTime >= repeatInterval)
            {
                lastRepeatTime = now;
                onRepeat.Invoke();
            }
        }
    }
}
