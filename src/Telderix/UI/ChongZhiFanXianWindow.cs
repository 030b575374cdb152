/*
 * Dialog that shows the notice text from ActivityManager.GetChongZhiFanXianInfo, with a charge
 * button that opens IOSIAPWindow and an exit button that closes it. The first opening sets a
 * login-persistence flag and broadcasts a red-point change so badge listeners can refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.common.locator;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class ChongZhiFanXianWindow : Dialog
    {
        public ChongZhiFanXianWindow() { }

        private Text noticeText;
        private Button exitButton;
        private ScrollRect scrollRect;

        /// <summary>
        /// Key of the persisted flag that records whether the dialog has been opened.
        /// </summary>
        private const string RedPointStatus = "ChongZhiFanXianRedPointStatus";

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override void InitUI()
        {
            scrollRect = tran.GetChildComponent<ScrollRect>("Desc");
            noticeText = transform.GetChildComponent<Text>("Desc/Mask/Root/Notice");
            transform.GetChildComponent<Button>("ChargeBtn").onClick.AddListener(OnClickChargeBtn);
            exitButton = transform.GetChildComponent<Button>("ExitBtn");
            exitButton.onClick.AddListener(Close);
        }

        protected override void OnClosed()
        {
        }

        protected override void OnOpened()
        {
            // Once the flag is true, later openings skip both the write and the broadcast.
            if (!GamePlayerInfoManager.Instance.GetLoginPersistenceOption(RedPointStatus))
            {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(RedPointStatus, true);
                CaltariaUnityEventManager.Send <DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            string title;
            string desc;
            // Only the description is written to the notice text.
            ActivityManager.Instance.GetChongZhiFanXianInfo(out title, out desc);
            noticeText.text = desc;
            return this;
        }

        private void OnClickChargeBtn()
        {
            CaltariaWinManager.Show<IOSIAPWindow>(null);
        }
    }
}
