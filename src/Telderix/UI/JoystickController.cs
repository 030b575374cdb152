using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
	/// <summary>
	/// The main scene's move stick (the "Joystick" child of the main windows); current is the one
	/// alive. Touching it raises OnMoveBegin with the touch point as its centre; dragging farther
	/// than deadZone pixels from the centre raises OnMoveSpeed with the direction (unit length,
	/// screen x and y); letting go raises OnMoveEnd. The child "Thumb", when there is one, follows
	/// the finger up to radius pixels.
	/// </summary>
	public class JoystickController : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
	{
		[Serializable]
		public class MoveEvent : UnityEvent<Vector2>
		{
		}

		public static JoystickController current;

		public float deadZone = 10f;

		public float radius = 100f;

		public UnityEvent OnMoveBegin = new UnityEvent();

		public MoveEvent OnMoveSpeed = new MoveEvent();

		public UnityEvent OnMoveEnd = new UnityEvent();

		private Vector2 center;

		private Transform thumb;

		void Awake()
		{
			current = this;
			thumb = transform.Find("Thumb");
		}

		void OnDestroy()
		{
			if (current == this)
			{
				current = null;
			}
		}

		public void OnPointerDown(PointerEventData eventData)
		{
			center = eventData.position;
			OnMoveBegin.Invoke();
		}

		public void OnDrag(PointerEventData eventData)
		{
			Vector2 offset = eventData.position - center;
			if (thumb != null)
			{
				thumb.localPosition = Vector2.ClampMagnitude(offset, radius);
			}
			if (offset.magnitude < deadZone)
			{
				return;
			}
			OnMoveSpeed.Invoke(offset.normalized);
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			if (thumb != null)
			{
				thumb.localPosition = Vector3.zero;
			}
			OnMoveEnd.Invoke();
		}
	}
}
