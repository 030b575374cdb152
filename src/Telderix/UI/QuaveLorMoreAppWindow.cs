/*
 * A system window with no UI of its own that asks the SDK to show its "more apps" screen when
 * opened. Any content or jump request closes the window right away, so it only stays open long
 * enough to make that call.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;
using Telderix.QuaveLorSdk;
using net.telderix.common;


namespace Telderix.UI
{
    public class QuaveLorMoreAppWindow : SystemWindow
    {
        protected override void InitUI()
        {

        }

        protected override void OnOpened()
        {
            // Logs the QuaveLor enum constant itself, not a value read from configuration.
            Debug.Log("QuaveLorMoreAppWindow|Open|WorldConfig.publisherType=" + VideoGamePublisherType.QuaveLor);

            //  显示更多游戏窗口
            QuaveLorSdkManager.Instance.callStartMyMoreApp();
        }

        protected override void OnClosed()
        {

        }

        /// <summary>
        /// Closes right away, because the SDK screen opened in OnOpened is the only content.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            this.Close();

            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            this.Close();
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }
    }
}
