/*
 * Moves the object up and down by amplitude around its current height in a sine yoyo loop.
 * Enabling resets it to the position saved in Awake, and disabling kills the tween.
 */
namespace Telderix.UI
{
	using DG.Tweening;
	using UnityEngine;

	public class UIFxWaveMovement : MonoBehaviour
	{
		public float amplitude = 1f;
		public float duration = 0.5f;
		private Vector3 originalPosition;

		private void Awake()
		{
			originalPosition = transform.localPosition;
		}

		private void OnEnable()
		{
			ClearContent();
		}

		private void OnDisable()
		{
			transform.DOKill();
		}

		private void ClearContent()
		{
			transform.localPosition = originalPosition;
		}

		public void PlayAnimation()
		{
			// The loop runs from y minus amplitude to y plus amplitude, starting at its midpoint.
			// For example, y 0 with amplitude 1 moves between -1 and 1.
			transform.DOLocalMoveY(transform.localPosition.y + amplitude, duration).ChangeStartValue(transform.localPosition.y - amplitude).SetUpdate(true).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutSine).Goto(duration / 2, true);
		}
	}
}
