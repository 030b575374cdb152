using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
    /// <summary>
    /// Press feedback for a button: pressing shrinks the object a little, releasing brings it back
    /// to its own scale. While the component is disabled presses do nothing, and disabling it
    /// puts the scale back at once.
    /// </summary>
    public class ButtonTweenScale : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        private const float PressedScale = 0.9f;
        private const float Duration = 0.1f;

        private Vector3 normalScale;
        private bool pressed;

        void Awake()
        {
            normalScale = transform.localScale;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (!enabled)
                return;
            pressed = true;
            transform.DOScale(normalScale * PressedScale, Duration);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (!pressed)
                return;
            pressed = false;
            transform.DOScale(normalScale, Duration);
        }

        void OnDisable()
        {
            pressed = false;
            transform.localScale = normalScale;
        }
    }
}
