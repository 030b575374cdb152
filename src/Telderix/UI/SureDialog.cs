/*
 * A single-action notice dialog. SetInnerContent takes a Data with the message and an OnSure
 * callback. The sure button and the close button both run OnSure, when it is set, and then close,
 * so the caller gets the same callback however the dialog is dismissed.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace Telderix.UI
{
    public class SureDialog : Dialog
    {
        public class Data
        {
            public string Content;

            public Action OnSure;
            
        }

        private Text contentText;

        private Action onSure;

        public SureDialog() { }

        protected override void InitUI()
        {
            var pane = tran.FindChild("Modal/Sure");
            contentText = pane.GetChildComponent<Text>("Content");

            var closeBtn = pane.GetChildComponent<Button>("Close");
            closeBtn.onClick.AddListener(OnCloseButtonClicked);

            var cancelBtn = pane.GetChildComponent<Button>("Btn_Sure");
            cancelBtn.onClick.AddListener(OnSureButtonClicked);
        }


        private void OnSureButtonClicked()
        {
            if (onSure != null)
                onSure();
            Close();
        }

        private void OnCloseButtonClicked()
        {
            if (onSure != null)
                onSure();
            Close();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be a SureDialog.Data. A null OnSure means the buttons only close the
            // dialog.
            var realdata = (Data)data;

            contentText.text = realdata.Content;
            onSure = realdata.OnSure;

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
