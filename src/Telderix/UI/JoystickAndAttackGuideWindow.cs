/*
 * Dialog that shows a joystick guide text and an attack guide text. It reports background clicks
 * through onBgClicked once it has been shown long enough. SetInnerContent fills both texts and
 * records the show time that OnBgButtonClicked compares against.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class JoystickAndAttackGuideWindow : Dialog
    {
        public class Data
        {
            public string joystickGuideContent;
            public string attackGuideContent;
        }

        public System.Action onBgClicked;

        private UnityEngine.UI.Text joystickGuideText;
        private UnityEngine.UI.Text attackGuideText;

        private long lastShowTime;

        protected override void InitUI()
        {
            UnityEngine.UI.Button button = tran.GetChildComponent<UnityEngine.UI.Button>("Bg");
            button.AppendClick(OnBgButtonClicked);
            joystickGuideText = tran.GetChildComponent<UnityEngine.UI.Text>("Content/JoystickContent/Layout/Text");
            attackGuideText = tran.GetChildComponent<UnityEngine.UI.Text>("Content/AttackContent/Layout/Text");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be a non-null Data: another type throws InvalidCastException, and null
            // throws NullReferenceException on the next line.
            var datamodel = (Data)data;
            joystickGuideText.text = datamodel.joystickGuideContent;
            attackGuideText.text = datamodel.attackGuideContent;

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
            // Fires only when more than 400 has passed on TimeUtil.currentTimeMillis and a handler
            // is set. Example: shown at 10000, a click at 10300 (difference 300) is ignored, while
            // one at 10401 fires onBgClicked.
            if (net.telderix.utils.TimeUtil.currentTimeMillis() - lastShowTime > 400 && onBgClicked != null)
            {
                onBgClicked();
            }
        }
    }
}
