/*
 * Loading screen whose dark background and loading animation appear only after a delay. OnOpened
 * hides both and starts a coroutine that enables them after delay seconds (2), and OnClosed hides
 * them again.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// 加载界面
    /// </summary>
    public class LoadingWindow : SystemWindow
    {
        Image bgBlackImage;
        UISpriteAnimationFxLoader effect;

        float delay = 2;

        protected override void InitUI()
        {
            bgBlackImage = tran.GetChildComponent<Image>("BlurEffect/BgBlack");
            effect = tran.GetChildComponent<UISpriteAnimationFxLoader>("BlurEffect/Loading");
        }

        protected override void OnOpened()
        {
            // Hidden at each opening, so every opening starts with them off and shows them only
            // after the delay.
            bgBlackImage.enabled = false;
            effect.enabled = false;
            StartCoroutine(DelayShowLoading());
        }

        IEnumerator DelayShowLoading()
        {
            // WaitForSeconds counts scaled time, so the wait stretches or stalls with
            // Time.timeScale.
            yield return new WaitForSeconds(delay);
            bgBlackImage.enabled = true;
            effect.enabled = true;
        }

        protected override void OnClosed()
        {
            bgBlackImage.enabled = false;
            effect.enabled = false;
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
    }
}
