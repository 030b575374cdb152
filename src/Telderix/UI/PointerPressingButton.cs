using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
	/// <summary>
	/// A touch area that reports a press: OnPressDown when touched, OnPressing with the finger's
	/// movement in screen pixels for every drag step, OnPressUp when released (used to turn the
	/// camera by dragging across the screen).
	/// </summary>
	public class PointerPressingButton : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
	{
		[Serializable]
		public class PressingEvent : UnityEvent<Vector2>
		{
		}

		public UnityEvent OnPressDown = new UnityEvent();

		public PressingEvent OnPressing = new PressingEvent();

		public UnityEvent OnPressUp = new UnityEvent();

		private bool pressed;

		public void OnPointerDown(PointerEventData eventData)
		{
			pressed = true;
			OnPressDown.Invoke();
		}

		public void OnDrag(PointerEventData eventData)
		{
			if (pressed)
			{
				OnPressing.Invoke(eventData.delta);
			}
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			if (!pressed)
			{
				return;
			}
			pressed = false;
			OnPressUp.Invoke();
		}
	}
}
