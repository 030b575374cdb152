/*
 * Shows the final score and rank from a TrialFightResult passed as window data, and on confirm
 * hands control back to the trial main window. InitUI binds the controls once, and SetInnerContent
 * fills them on each open.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.trial;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class TrialAllOKWindow : FullScreenWindow
    {
        private Button confirmBtnButton;
        private Text currentRankTextText;
        private Text curWinScoreTextText;

        protected override void InitUI()
        {
            confirmBtnButton = tran.GetChildComponent<Button>("ConfirmBtn");
            confirmBtnButton.AppendClick(OnConfirm);
            currentRankTextText = tran.GetChildComponent<Text>("ContentBoxPanel/CurrentRankText");
            curWinScoreTextText = tran.GetChildComponent<Text>("ContentBoxPanel/CurWinScoreText");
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
            // The data must be a TrialFightResult, or the cast throws. The rank is inserted into a
            // localized format string rather than shown as a bare number.
            TrialFightResult r = (TrialFightResult)data;
            this.curWinScoreTextText.text = r.curScore.ToString();
            this.currentRankTextText.SetLocalizationFormatEx("di_ji_ming_220008", r.rank);
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnConfirm()
        {
            // This handler does not close the window itself; it only asks CaltariaWinManager to
            // open TrialMainWindow.
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene<TrialMainWindow>();
        }
    }
}
