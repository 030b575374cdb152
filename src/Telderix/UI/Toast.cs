using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Short message floating over the windows, in its "Content/Text". Each tip stays showTime
    /// seconds (unscaled); tips that come while one shows wait their turn, and the toast closes
    /// after the last.
    /// </summary>
    public class Toast : FloatingCaption
    {
        public float showTime = 2f;

        private Text tipText;
        private readonly Queue<string> waitingTips = new Queue<string>();
        private bool showing;
        private float shownAt;

        /// <summary>
        /// Shows tip, with args put into its {0}, {1}... places when there are any.
        /// </summary>
        public static void ShowTip(string tip, params object[] args)
        {
            string text = args != null && args.Length > 0 ? string.Format(tip, args) : tip;
            CaltariaWinManager.Show<Toast>(text);
        }

        protected override void InitUI()
        {
            tipText = tran.GetChildComponent<Text>("Content/Text");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            waitingTips.Clear();
            showing = false;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            waitingTips.Enqueue(data as string ?? string.Empty);
            if (!showing)
            {
                ShowNext();
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            if (tipText != null)
            {
                tipText.text = string.Empty;
            }
        }

        private void ShowNext()
        {
            string tip = waitingTips.Dequeue();
            if (tipText != null)
            {
                tipText.text = tip;
            }
            showing = true;
            shownAt = Time.unscaledTime;
        }

        void Update()
        {
            if (!showing || Time.unscaledTime - shownAt < showTime)
            {
                return;
            }
            if (waitingTips.Count > 0)
            {
                ShowNext();
            }
            else
            {
                showing = false;
                Close();
            }
        }
    }
}
