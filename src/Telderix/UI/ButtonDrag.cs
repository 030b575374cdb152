using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
    /// <summary>
    /// Area that reports drags with the pointer's movement since the last drag event, used to turn
    /// models; a tap that did not drag is reported as a click.
    /// </summary>
    public class ButtonDrag : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerClickHandler
    {
        public readonly Event<Vector2> onDrag = new Event<Vector2>();
        public readonly Event onClick = new Event();

        private bool dragged;

        public void AppendDrag(Action<Vector2> callback)
        {
            onDrag.AddListener(callback);
        }

        public void AppendClick(Action callback)
        {
            onClick.AddListener(callback);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            dragged = false;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            dragged = true;
        }

        public void OnDrag(PointerEventData eventData)
        {
            dragged = true;
            onDrag.Invoke(eventData.delta);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!dragged)
            {
                onClick.Invoke();
            }
        }
    }
}
