/*
 * Shows a version-update prompt built from the ClientVersionUpdateConfig passed in as Data.
 * SetInnerContent stores the config, fills the title, body and button labels from it, and picks
 * which buttons show: one force button when forceUpdate is 1, otherwise a skip button and an
 * update button. Each button handler either just closes the window or, when an update URL is set,
 * passes that URL to LoginUtil.JumpToMarketForForceUpdateApp and then closes. InitUI has to run
 * before SetInnerContent, because SetInnerContent writes into the controls that InitUI looks up.
 */
using net.telderix.gecaoshoulie.mgameproto.login;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ForceUpdateVersionWindow : SystemWindow
    {
        public class Data
        {
            public ClientVersionUpdateConfig clientVersionUpdateConfig;
        }

        private CaltariaTextExt contentText;
        private Text textCNText;
        private Text noButtonText;
        private Text yesButtonText;
        private Text forceOkButtonText;
        private Button noButton;
        private Button yesButton;
        private Button forceOkButton;
        /// <summary>
        /// Assigned only in SetInnerContent; every click handler reads it, so the handlers depend
        /// on SetInnerContent having run first.
        /// </summary>
        private ForceUpdateVersionWindow.Data winData;

        protected override void InitUI()
        {
            var closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(OnClickedCloseButton);
            this.noButton = tran.GetChildComponent<Button>("Contenair/NoButton");
            this.noButtonText = tran.GetChildComponent<Text>("Contenair/NoButton/Text");
            this.noButton.AppendClick(this.OnClickedNoButton);
            this.yesButton = tran.GetChildComponent<Button>("Contenair/YesButton");
            this.yesButtonText = tran.GetChildComponent<Text>("Contenair/YesButton/Text");
            this.yesButton.AppendClick(this.OnClickedYesButton);
            this.forceOkButton = tran.GetChildComponent<Button>("Contenair/ForceOkButton");
            this.forceOkButtonText = tran.GetChildComponent<Text>("Contenair/ForceOkButton/Text");
            this.forceOkButton.AppendClick(this.OnClickedForceOkButton);
            this.contentText = tran.GetChildComponent<CaltariaTextExt>("Contenair/Content");
            this.textCNText = tran.GetChildComponent<Text>("Header/Titles/TextCN");
        }
        private void OnClickedCloseButton()
        {
            // The close button redirects only when the update is forced (forceUpdate == 1) and a
            // URL is present; for an optional update it just closes the window.
            if (this.winData.clientVersionUpdateConfig != null && !string.IsNullOrEmpty(this.winData.clientVersionUpdateConfig.versionUpdateUrl) && this.winData.clientVersionUpdateConfig.forceUpdate == 1)
            {
                LoginUtil.JumpToMarketForForceUpdateApp(this.winData.clientVersionUpdateConfig.versionUpdateUrl);
            }
            base.Close();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }




        protected override UIWindow SetInnerContent(object data)
        {
            this.winData = (ForceUpdateVersionWindow.Data)data;
            // These three lines make the two button sets exclusive: forceUpdate == 1 shows only
            // ForceOk, and any other value, such as 0, shows No and Yes.
            forceOkButton.gameObject.SetActiveEfficiently((this.winData.clientVersionUpdateConfig.forceUpdate == 1));
            noButton.gameObject.SetActiveEfficiently((this.winData.clientVersionUpdateConfig.forceUpdate != 1));
            yesButton.gameObject.SetActiveEfficiently((this.winData.clientVersionUpdateConfig.forceUpdate != 1));


            this.textCNText.text = this.winData.clientVersionUpdateConfig.updateTitle;

            this.contentText.SetText(winData.clientVersionUpdateConfig.updateContent);

            this.noButtonText.text = this.winData.clientVersionUpdateConfig.skipUpdateBtnText;
            this.yesButtonText.text = this.winData.clientVersionUpdateConfig.needUpdateBtnText;
            this.forceOkButtonText.text = this.winData.clientVersionUpdateConfig.forceUpdateBtnText;
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
        }

        private void OnClickedNoButton()
        {
            base.Close();
        }

        private void OnClickedYesButton()
        {
            // Unlike the close button, Yes redirects whenever a URL is set and does not check
            // forceUpdate.
            if (this.winData.clientVersionUpdateConfig != null && !string.IsNullOrEmpty(this.winData.clientVersionUpdateConfig.versionUpdateUrl))
            {
                LoginUtil.JumpToMarketForForceUpdateApp(this.winData.clientVersionUpdateConfig.versionUpdateUrl);
            }
            base.Close();
        }

        private void OnClickedForceOkButton()
        {
            // Reuses the close-button path, so in forced mode confirming and closing do the same
            // thing.
            this.OnClickedCloseButton();
        }
    }
}
