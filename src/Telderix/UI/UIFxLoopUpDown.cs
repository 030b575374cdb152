/*
 * Bobs the object between two local positions in a yoyo loop, independent of time scale. Enabling
 * restarts the loop from from when autoPlay is set, and disabling pauses it.
 */
namespace Telderix.UI
{
	using DG.Tweening;
	using UnityEngine;

	public class UIFxLoopUpDown : MonoBehaviour
	{
		public Vector3 from = new Vector3(0, 43, 0);
		public Vector3 to = new Vector3(0, 33, 0);
		public float duration = 0.4f;
		public bool autoPlay = true;
		public Ease easeType = Ease.Linear;

		private void OnEnable()
		{
			if (autoPlay)
			{
				Play();
			}
		}

		private void OnDisable()
		{
			transform.DOPause();
		}

		[ContextMenu("Play")]
		public void Play()
		{
			// Kills the old tween so that repeated enables don't stack moves.
			transform.DOKill();
			transform.localPosition = from;
			transform.DOLocalMove(to, duration).SetEase(easeType).SetUpdate(true).SetLoops(-1, LoopType.Yoyo).ChangeStartValue(from).ChangeEndValue(to);
			transform.DOPlay();
		}

		[ContextMenu("Stop")]
		public void Stop()
		{
			transform.DOPause();
		}
	}
}
