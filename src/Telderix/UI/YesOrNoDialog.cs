/*
 * A yes/no confirmation dialog with rich-text content. SetInnerContent stores the Data, shows
 * ContentGetter's result when it is set or Content otherwise, and keeps OnConfirmed. Yes reports
 * true, while No and the close button report false. RefreshContent passes the stored Data back
 * through SetContent, so a ContentGetter is called again and can show updated text.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace Telderix.UI
{
    public class YesOrNoDialog : Dialog
    {
        public class Data
        {
            public string Content;

            /// <summary>
            /// Receives true from Yes and false from No or Close, once per click.
            /// </summary>
            public Action<bool> OnConfirmed;

            public Func<string> ContentGetter;
        }

        private CaltariaRichText contentText;
        private Action<bool> onConfirmed;
        private Data yesOrNoData;
        public YesOrNoDialog() { }

        protected override void InitUI()
        {
            var pane = tran.FindChild("Content/YesOrNo");
            contentText = pane.GetChildComponent<CaltariaRichText>("Content");

            var yesBtn = pane.GetChildComponent<Button>("Yes");
            yesBtn.onClick.AddListener(OnYesButtonClicked);

            var noBtn = pane.GetChildComponent<Button>("No");
            noBtn.onClick.AddListener(OnNoButtonClicked);

            var closeBtn = pane.GetChildComponent<Button>("Close");
            closeBtn.onClick.AddListener(OnCloseButtonClicked);

            SetLocalization();
        }

        private void SetLocalization()
        {
            var nobtn = tran.GetChildComponent<Text>("Content/YesOrNo/No/Text");
            nobtn.SetLocalizationEx("qu_xiao_402");
            var yesbtn = tran.GetChildComponent<Text>("Content/YesOrNo/Yes/Text");
            yesbtn.SetLocalizationEx("common_anniu_queding");
        }

        private void OnYesButtonClicked()
        {
            // Yes closes before its callback runs, unlike No and Close, which run the callback
            // first and close afterwards.
            Close();

            if (onConfirmed != null)
                onConfirmed(true);
        }

        private void OnNoButtonClicked()
        {
            if (onConfirmed != null)
                onConfirmed(false);

            Close();
        }

        private void OnCloseButtonClicked()
        {
            if (onConfirmed != null)
                onConfirmed(false);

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
            yesOrNoData = (Data)data;

            // ContentGetter takes precedence over Content; when both are set, only the getter's
            // result is shown.
            if(yesOrNoData.ContentGetter!=null)
            {
                contentText.text = yesOrNoData.ContentGetter();
            }
            else {
                contentText.text = yesOrNoData.Content;
            }
            
            onConfirmed = yesOrNoData.OnConfirmed;
            return this;
        }

        public override void RefreshContent()
        {
            SetContent(yesOrNoData);
        }

        public override void ClearContent()
        {
        }
    }
}
