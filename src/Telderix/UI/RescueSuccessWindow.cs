/*
 * Plays a short rescue-success notice that closes itself. On opening, the canvas group fades in
 * over 0.5 s while the effect root rises. The DelayClose coroutine then waits 0.5 s, fades out
 * over one second, waits one more second and closes.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

namespace Telderix.UI
{

    public class RescueSuccessWindow : Dialog
    {

        const float duration = 1.0f;
        CanvasGroup canvasGroup;
        Transform effectRoot;

        protected override void InitUI()
        {
            canvasGroup = GetComponent<CanvasGroup>();
			effectRoot = this.transform.Find("Fx");
        }

        protected override void OnOpened()
        {
            canvasGroup.alpha = 0;
            ShowDarkBg();
            StartCoroutine(DelayClose());
			MoveUp();
        }

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// The fade-out starts as the fade-in ends, and closing comes once the one-second fade-out
        /// has run.
        /// </summary>
        IEnumerator DelayClose()
        {
            yield return new CaltariaWaitForSecondsRealtime(0.5f);
            HideDarkBg();
            yield return new CaltariaWaitForSecondsRealtime(1.0f);
            this.Close();
        }

        public void ShowDarkBg()
        {
            this.canvasGroup.DOFade(1.0f, 0.5f);
        }

        public void HideDarkBg()
        {
            this.canvasGroup.DOFade(0.0f, duration);
        }

		private void MoveUp()
		{
			// Starts 80 units below centre and ends 80 above, snapping to whole values.
			effectRoot.localPosition = new Vector3(0, -80, 0);
			effectRoot.DOLocalMoveY(80, 0.5f, true);
		}
	}
}
