/*
 * Single-button alert: SetInnerContent shows the given text at the requested font size beside a
 * localized confirm label, and the confirm button either runs confirmAction or, when none is set,
 * closes the dialog.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class AlertDialog : Dialog
    {
        public class Data
        {
            public int fontSize;
            public string text;
        }

        public Text text;
        public Button btnConfirm;
        public string confirmStr = string.Empty;

        public UnityAction<Button> confirmAction;

        private Text confirmBtnText;

        protected override void InitUI()
        {
            // Looked up once here, so every later SetInnerContent reuses the same label.
            confirmStr = Localization.GetTextByKey("que_ding");

            this.text = this.GetChildComponent<Text>("BoxContent/Text");
            this.btnConfirm = this.GetChildComponent<Button>("BoxContent/Btns/ConfirmBtn");
            btnConfirm.AppendClick<Button>(this.OnBtnConfirm);

            confirmBtnText = this.GetChildComponent<Text>("BoxContent/Btns/ConfirmBtn/Text");
        }

        /// <summary>
        /// Setting confirmAction replaces the default close, so a handler that wants the dialog
        /// gone must close it itself; the clicked Button is passed to it.
        /// </summary>
        public void OnBtnConfirm(Button btn)
        {
            if (confirmAction != null)
            {
                confirmAction(btn);
            }
            else
            {
                Close();
            }
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var d = (Data)data;
            // A fontSize of 0, the int default when the caller leaves it unset, becomes 18; this
            // writes back into the caller's Data object.
            if (d.fontSize == 0)
            {
                d.fontSize = 18;
            }
            this.text.fontSize = d.fontSize;
            this.text.text = d.text;

            confirmBtnText.text = confirmStr;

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
