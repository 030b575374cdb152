/*
 * A modal message box with two layouts: Yes and No buttons, or a single OK button. SetInnerContent
 * takes a Data object, sets the button labels, content text, font size and alignment, and stores
 * the callbacks. Each button runs its stored callback, if there is one, and then closes the
 * window. SetJumpContent builds an OK-mode Data from a dictionary "text" entry.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;

using Telderix.Common;

namespace Telderix.UI
{
    public class PanelDialog : SystemWindow
    {
        /// <summary>
        /// Describes the content passed to SetContent. YesLocal and NoLocal are localization keys,
        /// and an empty key selects the default label.
        /// </summary>
        public class Data
        {

            public string Text;

            public Mode Mode;

            public Action OnYes;

            public Action OnNo;

            public Action OnClosed;

            public string YesLocal = string.Empty;

            public string NoLocal = string.Empty;
            /// <summary>
            /// This is applied to the content text on every SetContent, so a Data built with
            /// defaults always resets the size to 20.
            /// </summary>
            public int fontSize = 20;
        }

        public enum Mode
        {
            YesOrNo,

            Ok
        }


        private Text contentText;
        private Text yesText;
        private Text noText;
        /// <summary>
        /// Index 0 is Yes, 1 is No and 2 is OK, as bound in InitUI.
        /// </summary>
        private readonly Button[] btns = new Button[3];

        private Action onYes;
        private Action onNo;
        private Action onClosed;

        public PanelDialog() { }

        protected override void InitUI()
        {
            var modalTran = tran.FindChild("Modal");
            var pane = modalTran.FindChild("Panel");

            btns[0] = pane.GetChildComponent<Button>("Yes");
            btns[0].onClick.AddListener(OnYesButtonClicked);
            yesText = btns[0].GetComponentInChildren<Text>();
            btns[1] = pane.GetChildComponent<Button>("No");
            btns[1].onClick.AddListener(OnNoButtonClicked);
            noText = btns[1].GetComponentInChildren<Text>();
            btns[2] = pane.GetChildComponent<Button>("OK");
            btns[2].onClick.AddListener(OnOkButtonClicked);

            contentText = pane.GetChildComponent<Text>("Content");
            
            var closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.onClick.AddListener(OnCloseButtonClicked);
        }

        private void OnYesButtonClicked()
        {
            if (onYes != null)
                onYes();
            Close();
        }

        private void OnNoButtonClicked()
        {
            if (onNo != null)
                onNo();
            Close();
        }

        /// <summary>
        /// The OK button reuses the onYes callback; Data has no separate OK action.
        /// </summary>
        private void OnOkButtonClicked()
        {
            if (onYes != null)
                onYes();
            Close();
        }

        /// <summary>
        /// The header close button runs onClosed rather than onNo, so a caller can tell a dismissal
        /// apart from a No.
        /// </summary>
        private void OnCloseButtonClicked()
        {
            if (onClosed != null)
                onClosed();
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
            // data must be a PanelDialog.Data. Any other type throws InvalidCastException, and
            // null throws NullReferenceException on the first field read.
            var realdata = (Data)data;

            yesText.text = realdata.YesLocal == string.Empty ? Localization.GetTextByKey("que_ding") : Localization.GetTextByKey(realdata.YesLocal);
            noText.text = realdata.NoLocal == string.Empty ? Localization.GetTextByKey("qu_xiao") : Localization.GetTextByKey(realdata.NoLocal);
            // When the lookup returns the key itself, the key is treated as untranslated and the
            // label falls back to a fixed literal.
            if (realdata.YesLocal == string.Empty && "que_ding".Equals(Localization.GetTextByKey("que_ding")))
            {
                yesText.text = "确 定";
                if (string.Empty.Length < 1)
                {
                    yesText.text = "確 定";
                }

            }
            if (realdata.NoLocal == string.Empty && "qu_xiao".Equals(Localization.GetTextByKey("qu_xiao")))
            {
                noText.text = "取 消";
            }

            // Ok mode shows only the OK button; YesOrNo mode shows Yes and No and hides OK.
            var isOk = realdata.Mode == Mode.Ok;

            btns[2].gameObject.SetActive(isOk);
            btns[1].gameObject.SetActive(!isOk);
            btns[0].gameObject.SetActive(!isOk);

            contentText.text = realdata.Text;
            onYes = realdata.OnYes;
            onNo = realdata.OnNo;
            onClosed = realdata.OnClosed;

            contentText.fontSize = realdata.fontSize;
            // The line count comes from the cached layout generator, repopulated with the new
            // text and font size at the current width.
            contentText.cachedTextGeneratorForLayout.GetPreferredHeight(contentText.text, contentText.GetGenerationSettings(new Vector2(contentText.rectTransform.rect.width, 0f)));
            // A text that lays out as one line is centered; two or more lines are left-aligned. So
            // a short notice appears centered, while a wrapped paragraph reads from the left edge.
            int lengths = contentText.cachedTextGeneratorForLayout.lines.Count;
            if (lengths <= 1)
            {
                contentText.alignment = TextAnchor.MiddleCenter;
            }
            else
            {
                contentText.alignment = TextAnchor.MiddleLeft;
            }

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Only a "text" entry opens the dialog. It shows in Ok mode with the default labels, font
        /// size 20 and no callbacks. Without that key nothing happens.
        /// </summary>
        protected override void SetJumpContent(System.Collections.Generic.Dictionary<string, object> jumpDict)
        {
            if(jumpDict.ContainsKey("text"))
            {
                Data data = new Data();
                data.Mode = Mode.Ok;
                data.Text =jumpDict["text"].ToString();
                SetContent(data);
            }
        }
    }
}
