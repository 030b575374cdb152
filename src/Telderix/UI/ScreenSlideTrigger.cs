using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
	/// <summary>
	/// A touch area that reports a finished slide: when a drag across it ends, OnSlide gets the
	/// whole movement in screen pixels, from where the drag began to where it ended (a slide to
	/// the right has a positive x). A tap that never becomes a drag reports nothing.
	/// </summary>
	public class ScreenSlideTrigger : MonoBehaviour, IBeginDragHandler, IEndDragHandler
	{
		[Serializable]
		public class SlideEvent : UnityEvent<Vector2>
		{
		}

		public SlideEvent OnSlide = new SlideEvent();

		private Vector2 beginPosition;

		public void OnBeginDrag(PointerEventData eventData)
		{
			beginPosition = eventData.position;
		}

		public void OnEndDrag(PointerEventData eventData)
		{
			OnSlide.Invoke(eventData.position - beginPosition);
		}
	}
}
