using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The fight window's move stick. Touching it activates it with the touch point as its centre;
	/// dragging farther than deadZone pixels from the centre sets the direction (GetForward, unit
	/// length, screen x and y) and raises OnMoveSpeed with it; letting go deactivates it and raises
	/// OnMoveEnd. The child "Thumb", when there is one, follows the finger up to radius pixels.
	/// </summary>
	public class BLJoystickController : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
	{
		[Serializable]
		public class MoveEvent : UnityEvent<Vector2>
		{
		}

		private static BLJoystickController instance;

		public float deadZone = 10f;

		public float radius = 100f;

		public MoveEvent OnMoveSpeed = new MoveEvent();

		public UnityEvent OnMoveEnd = new UnityEvent();

		/// <summary>
		/// True while the stick is held.
		/// </summary>
		public bool activated;

		private Vector2 center;

		private Vector2 forward;

		private Transform thumb;

		public static BLJoystickController GetInstance()
		{
			return instance;
		}

		void Awake()
		{
			instance = this;
			thumb = transform.Find("Thumb");
		}

		void OnDestroy()
		{
			if (instance == this)
			{
				instance = null;
			}
		}

		public Vector2 GetForward()
		{
			return forward;
		}

		public void OnPointerDown(PointerEventData eventData)
		{
			activated = true;
			center = eventData.position;
			forward = Vector2.zero;
		}

		public void OnDrag(PointerEventData eventData)
		{
			if (!activated)
			{
				return;
			}
			Vector2 offset = eventData.position - center;
			if (thumb != null)
			{
				thumb.localPosition = Vector2.ClampMagnitude(offset, radius);
			}
			if (offset.magnitude < deadZone)
			{
				return;
			}
			forward = offset.normalized;
			OnMoveSpeed.Invoke(forward);
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			activated = false;
			forward = Vector2.zero;
			if (thumb != null)
			{
				thumb.localPosition = Vector3.zero;
			}
			OnMoveEnd.Invoke();
		}
	}
}
