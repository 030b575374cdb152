/*
 * Shows a confirm/cancel dialog during a trial fight, with text supplied by the caller. Cancel
 * closes it and resumes audio through AudioManager. Confirm closes it and quits the fight if a
 * fight scene manager instance exists.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.utils;
using Telderix.NewPk;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class TrialFightPauseWindow : Dialog
    {
        private Text text;
        private Button confirmBtn;
        private Button cancelBtn;
        TrialNet net = new TrialNet();

        protected override void InitUI()
        {
            this.text = tran.GetChildComponent<Text>("ContentBoxPanel/Text");
            this.confirmBtn = tran.GetChildComponent<Button>("ConfirmBtn");
            this.confirmBtn.AppendClick(OnConfirm);
            this.cancelBtn = tran.GetChildComponent<Button>("CancelBtn");
            this.cancelBtn.AppendClick(OnCancel);
            tran.GetChildComponent<Text>("CancelBtn/Text").SetLocalizationEx("qu_xiao_402");
            tran.GetChildComponent<Text>("ConfirmBtn/Text").SetLocalizationEx("common_anniu_queding");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The data must be a string, or the cast throws; it is shown unchanged.
            string contentStr = (string)data;
            this.text.text = contentStr;
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnCancel()
        {
            Close();
            // Cancel changes nothing in the fight; it only closes the dialog and resumes audio.
            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Resume();
        }

        private void OnConfirm()
        {
            this.Close();
            // InstanceWithNotCreate is checked for null, so quitting is skipped when there is no
            // fight scene manager. The dialog is closed either way.
            if (null != PkSceneManager.InstanceWithNotCreate)
            {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }
}
