/*
 * Yoyo-loops the local scale between from and to, building the tween once in Start. Enabling
 * resumes it when autoPlay is set, and disabling pauses it.
 */
namespace Telderix.UI
{
	using DG.Tweening;
	using UnityEngine;

	public class UIFxLoopScale : MonoBehaviour
	{
		public Vector3 from = new Vector3(1, 1, 1);
		public Vector3 to = new Vector3(0, 0, 0);
		public float duration = 0.4f;
		public bool autoPlay = true;

		[ContextMenu("Init")]
		private void Start()
		{
			transform.localScale = from;
			var tweener = transform.DOScale(to, duration);
			tweener.SetLoops(-1, LoopType.Yoyo);
			// With autoPlay off, the tween is built but stays paused until Play is called.
			if (!autoPlay)
			{
				tweener.Pause();
			}
		}

		private void OnEnable()
		{
			if (autoPlay)
			{
				Play();
			}
		}

		private void OnDisable()
		{
			Stop();
		}

		[ContextMenu("Play")]
		public void Play()
		{
			transform.DOPlay();
		}

		[ContextMenu("Stop")]
		public void Stop()
		{
			transform.DOPause();
		}
	}
}
