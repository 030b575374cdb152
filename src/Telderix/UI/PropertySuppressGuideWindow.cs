/*
 * Dialog with one guide text that reports background clicks through onBgClicked. It ignores clicks
 * that come too soon after SetInnerContent records the show time.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class PropertySuppressGuideWindow : Dialog
    {
        public class Data
        {
            public string guideContent;
        }

        public System.Action onBgClicked;

        private UnityEngine.UI.Text guideText;

        private long lastShowTime;

        protected override void InitUI()
        {
            UnityEngine.UI.Button button = tran.GetChildComponent<UnityEngine.UI.Button>("Bg");
            button.AppendClick(OnBgButtonClicked);
            guideText = tran.GetChildComponent<UnityEngine.UI.Text>("Content/GuideContent/Layout/Text");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Expects a non-null Data; any other type throws InvalidCastException, and null throws
            // NullReferenceException.
            var datamodel = (Data)data;
            guideText.text = datamodel.guideContent;

            lastShowTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnBgButtonClicked()
        {
            // Fires only when more than 400 has passed on TimeUtil.currentTimeMillis since the
            // content was set and a handler is assigned. For example, a difference of 400 is
            // ignored and 401 fires.
            if (net.telderix.utils.TimeUtil.currentTimeMillis() - lastShowTime > 400 && onBgClicked != null)
            {
                onBgClicked();
            }
        }
    }
}
