using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Reports the press and the release of the finger separately, for hold-to-act controls such
    /// as the voice buttons.
    /// </summary>
    public class ButtonDown : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public readonly Event onDown = new Event();
        public readonly Event onUp = new Event();

        public Image image
        {
            get { return GetComponent<Image>(); }
        }

        public void AppendDownCallback(Action callback)
        {
            onDown.AddListener(callback);
        }

        public void AppendUpCallback(Action callback)
        {
            onUp.AddListener(callback);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            onDown.Invoke();
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            onUp.Invoke();
        }
    }
}
