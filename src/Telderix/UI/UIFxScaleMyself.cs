/*
 * Plays a one-shot scale from from to to with the chosen ease, restarting on each enable when
 * autoPlay is set.
 */
namespace Telderix.UI
{
	using DG.Tweening;
	using UnityEngine;

/// <summary>
	/// 缩放自身
	/// 打开窗口时自动掉用，只播放一次
	/// </summary>
	public class UIFxScaleMyself : MonoBehaviour
	{
		public Vector3 from = new Vector3(3, 3, 3);
		public Vector3 to = new Vector3(1, 1, 1);
		public float duration = 1f;
		public Ease ease = Ease.InOutElastic;
		public bool autoPlay = true;

		private void Start()
		{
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
			transform.localScale = from;
			var tweener = transform.DOScale(to, duration);
			tweener.SetEase(ease);
			tweener.Restart(true);
			tweener.Play();
		}

		[ContextMenu("Stop")]
		public void Stop()
		{
			// Pausing and then setting the scale to to leaves the object at its final size if it
			// is disabled mid-tween.
			transform.DOPause();
			transform.localScale = to;
		}
	}
}
