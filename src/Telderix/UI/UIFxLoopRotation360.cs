/*
 * Spins the object endlessly from the from rotation to the to rotation, starting in Start.
 * FastBeyond360 lets the default 360-degree z target make a full turn.
 */
namespace Telderix.UI
{
	using DG.Tweening;
	using UnityEngine;

	public class UIFxLoopRotation360 : MonoBehaviour
	{
		public Vector3 from = new Vector3(0, 0, 0);
		public Vector3 to = new Vector3(0, 0, 360);
		public float duration = 0.4f;

		private void Start()
		{
			Play();
		}

		[ContextMenu("Play")]
		public void Play()
		{
			// Kills any tween already on this transform before a new one starts.
			transform.DOKill();
			transform.localEulerAngles = from;
			var tweener = transform.DOLocalRotate(to, duration, RotateMode.FastBeyond360);
			tweener.SetEase(Ease.Linear);
			tweener.SetLoops(-1, LoopType.Restart);
		}

		[ContextMenu("Stop")]
		public void Stop()
		{
			// Snaps the object back to from, then pauses.
			transform.localEulerAngles = from;
			transform.DOPause();
		}
	}
}
