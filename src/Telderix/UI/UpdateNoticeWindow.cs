/*
 * Dialog that shows update notice text in a scroll view and closes from either the background
 * button or the exit button. SetInnerContent accepts an update-notice config record, whose
 * updateTxt is shown with the scroll reset to the top, or a plain string. Any other data,
 * including null, leaves the previous text in place.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class UpdateNoticeWindow : Dialog
    {
        //UI Button
        private Text noticeText;
        private Button exitButton;
        private ScrollRect scrollRect;
        public UpdateNoticeWindow() { }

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
            


            // btn close
            Button btn = transform.GetChildComponent<Button>("BgBtn");
            // The background button also closes the dialog, so tapping outside the notice
            // dismisses it.
            btn.onClick.AddListener(Close);

            exitButton = transform.GetChildComponent<Button>("ExitBtn");
            exitButton.onClick.AddListener(Close);

        }

        protected override void OnClosed()
        {

        }

        protected override void OnOpened()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                if (data is ToperateactivityUpdatenotice4Proto)
                {
                    ToperateactivityUpdatenotice4Proto updateNotice = (ToperateactivityUpdatenotice4Proto)data;
                    noticeText.text = updateNotice.updateTxt;
                    // A vertical normalized position of 1 is the top of a ScrollRect, so each
                    // record notice starts at its first line. The string path leaves the scroll
                    // position where it was.
                    scrollRect.verticalNormalizedPosition = 1f;
                }
                else if (data is string)
                {
                    noticeText.text = data.ToString();
                }
            }
            

            return this;
        }
    }
}
