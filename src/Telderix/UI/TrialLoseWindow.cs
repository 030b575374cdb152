/*
 * Shows the player's score, rank, gap to the champion and sub level progress after a lost trial
 * fight, using a TrialFightResult passed as data. Confirming opens TrialMainWindow through
 * CaltariaWinManager.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.common;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class TrialLoseWindow : AbstractFightResultWindow
    {
        private Button confirmBtnButton;
        private Text curWinScoreTextText;
        private Text currentRankTextText;
        private Text exceedTextText;
        private Text progressText;
        protected override void InitUI()
        {
            this.confirmBtnButton = tran.GetChildComponent<Button>("ConfirmBtn");
            this.confirmBtnButton.AppendClick(OnConfirm);
            this.curWinScoreTextText = tran.GetChildComponent<Text>("ContentBoxPanel/CurWinScoreText");
            this.currentRankTextText = tran.GetChildComponent<Text>("ContentBoxPanel/CurrentRankText");
            this.exceedTextText = tran.GetChildComponent<Text>("ContentBoxPanel/ExceedText");
            this.progressText = tran.GetChildComponent<Text>("ContentBoxPanel/ProgressText");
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
            TrialFightResult r = (TrialFightResult)data;

            this.curWinScoreTextText.text = r.curScore + "";
            this.currentRankTextText.SetLocalizationFormatEx("di_ji_ming_220008", r.rank);
            // The gap is championScore minus curScore, e.g. 1200 and 900 show 300. It turns
            // negative if curScore is the higher of the two.
            this.exceedTextText.text = (r.championScore - r.curScore) + "";
            // Progress is shown against a fixed total of five, matching the five boss cards, e.g.
            // 3 becomes "3/5".
            this.progressText.text = r.progress + "/5";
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
            // As in TrialAllOKWindow, this handler does not close the window itself.
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene<TrialMainWindow>();
        }
    }
}
