/*
 * Shows a one-line notice that scrolls right to left across a masked strip, then either closes the
 * window or shows the queued notice with the highest level. SetInnerContent starts a scroll for
 * the given string. AppendNotify only adds to msgQueque and never starts a scroll, so queued
 * notices appear only when a running scroll ends. Each scroll resets the strip to the mask's
 * width, waits two frames for layout, then tweens x until the whole text is past the left side.
 * OnAnimationEnd then picks what comes next.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

namespace Telderix.UI {

    public sealed class NotifyWindow : FloatingCaption {

        public class NotifyMsg
        {
            public int level;
            public string msg;
        }

        private RectTransform mask;
        private RectTransform root;
        private RectTransform content;
        private Text contentTxt;
        private Tween tw;

        [SerializeField]
        float duration = 5f;

        /// <summary>
        /// Pending notices in arrival order. GetNextMsg removes them by level, not by position.
        /// </summary>
        readonly List<NotifyMsg> msgQueque = new List<NotifyMsg>();

        protected override void InitUI()
        {
            this.mask = MonoExt.GetChildComponent<RectTransform>(this.transform, "Mask");
            this.root = MonoExt.GetChildComponent<RectTransform>(this.mask, 0);
            this.content = MonoExt.GetChildComponent<RectTransform>(this.root, 0);
            this.contentTxt = this.content.GetComponent<Text>();
            this.contentTxt.text = string.Empty;

            this.tw = GetComponent<Tween>();
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {
        }

        public override void ClearContent()
        {

        }

        public override void RefreshContent()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            string content = (string)data;
            ShowMessage(content);
            return this;
        }

        public void AppendNotify(NotifyMsg msg)
        {
            msgQueque.Add(msg);
        }


        void ShowMessage(string message)
        {
            StartCoroutine(DelayShowMessage(message));
        }

        IEnumerator DelayShowMessage(string message)
        {
            contentTxt.text = message;
            var tempAnchoredPosition = root.anchoredPosition;
            // Each scroll starts from x equal to the mask's width, for example 400 for a 400-wide
            // mask.
            tempAnchoredPosition.x = mask.sizeDelta.x;
            root.anchoredPosition = tempAnchoredPosition;

            //隔2帧再算长度，order layout 计算大小 要 1帧 跟 ugui布局 1帧
            yield return null;
            yield return null;
            // An empty message scrolls for only 0.1 s, so the window moves on almost at once.
            float dur = string.IsNullOrEmpty(contentTxt.text) ? 0.1f : duration;
            // The scroll ends at minus the text width less a 10 px margin. A 250-wide text in a
            // 400-wide mask tweens x from 400 to -260 over duration.
            float length = content.sizeDelta.x + 10;
            float start = root.anchoredPosition.x;
            tw.OnUpdate(progress =>
            {
                // The update value is written straight into x, so it is the interpolated position
                // between start and -length.
                var pos = root.anchoredPosition;
                pos.x = progress;
                root.anchoredPosition = pos;
            }).OnComplete(OnAnimationEnd).Launch(start, -length, dur);
        }

        void OnAnimationEnd()
        {
            // With an empty queue the window closes. Otherwise the next notice runs through the
            // same Tween component.
            if (msgQueque.Count == 0)
            {
                Close();
            }
            else
            {
                var nextMsg = GetNextMsg();
                ShowMessage(nextMsg.msg);
            }
        }

        NotifyMsg GetNextMsg()
        {
            // This is reached only when the queue is non-empty. The strict > keeps the earliest of
            // equal levels: levels [1,3,3] return the notice at index 1, so ties are shown in
            // arrival order.
            var max = msgQueque[0];
            for (int i = 1; i < msgQueque.Count; i++)
            {
                var current = msgQueque[i];
                if (current.level > max.level)
                {
                    max = current;
                }
            }
            msgQueque.Remove(max);
            return max;
        }
    }
}
