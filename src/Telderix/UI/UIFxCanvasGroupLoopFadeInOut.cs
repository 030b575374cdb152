/*
 * Loops a CanvasGroup on the same object between the from and to alphas in a yoyo, independent of
 * time scale. Play kills earlier fades first; Stop only pauses.
 */
namespace Telderix.UI
{
	using DG.Tweening;
	using UnityEngine;

	public class UIFxCanvasGroupLoopFadeInOut : MonoBehaviour
	{
		public float from = 1;
		public float to = 0.4f;
		public float duration = 1;
		public Ease easeType = Ease.Linear;

		[ContextMenu("Play")]
		public void Play()
		{
			var canvasGroup = GetComponent<CanvasGroup>();
			canvasGroup.DOKill();
			canvasGroup.DOFade(to, duration).SetEase(easeType).SetUpdate(true).SetLoops(-1, LoopType.Yoyo).ChangeStartValue(from).ChangeEndValue(to);
		}

		[ContextMenu("Stop")]
		public void Stop()
		{
			var canvasGroup = GetComponent<CanvasGroup>();
			canvasGroup.DOPause();
		}
	}
}
