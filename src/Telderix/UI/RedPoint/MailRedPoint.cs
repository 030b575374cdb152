/*
 * Shows the red point when MailManager's HasMailBeOponedYet returns true. It re-checks each time
 * OnReceiveMailsPusing fires, listening only while the point is enabled.
 */
using Telderix.Common;
using net.telderix.common;


namespace Telderix.UI.RedPoint
{
    public class MailRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
            return GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HasMailBeOponedYet();
        }

        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnReceiveMailsPusing", OnReceiveMailsPusing);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnReceiveMailsPusing", OnReceiveMailsPusing);
        }

        private void OnReceiveMailsPusing()
        {
            SetContent(null);
        }
    }
}
