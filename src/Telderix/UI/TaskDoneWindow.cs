/*
 * Short task-complete overlay that closes itself. On opening, the canvas group fades in over 0.5
 * seconds while the effect root rises from y -80 to 80. After 0.5 seconds a 1 second fade-out
 * starts, and the window closes 1 second later, about 1.5 seconds after opening.
 */
using Telderix.Common;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    /// <summary>
    /// 任务完成面板
    /// </summary>
    public class TaskDoneWindow : SystemWindow
    {
        const float duration = 1.0f;
        CanvasGroup canvasGroup;
        Transform effectRoot;        

        protected override void InitUI()
        {
            canvasGroup = GetComponent<CanvasGroup>();
            effectRoot = transform.Find("Fx");
        }

        protected override void OnOpened()
        {
            // Alpha is reset to 0 so that every opening fades in from transparent.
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

        IEnumerator DelayClose()
        {
            yield return new CaltariaWaitForSecondsRealtime(0.5f);
            HideDarkBg();
            yield return new CaltariaWaitForSecondsRealtime(1);
            Close();
        }

        public void ShowDarkBg()
        {
            canvasGroup.DOFade(1, duration * 0.5f);
        }

        public void HideDarkBg()
        {
            canvasGroup.DOFade(0, duration * 1.0f);
        }

        private void MoveUp()
        {
            effectRoot.localPosition = new Vector3(0, -80, 0);
            // The third argument turns on DOTween snapping, so the position moves in whole units.
            effectRoot.DOLocalMoveY(80, 0.5f, true);
        }

    }
}
