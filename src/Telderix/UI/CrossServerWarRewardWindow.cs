/*
 * Switches a reward dialog between a score reward panel and a ranking reward panel using two
 * toggles. Each toggle's change handler shows and fills its own panel when turned on and hides it
 * when turned off. SetInnerContent replays both handlers with the current toggle states so panel
 * visibility matches the toggles, and RefreshContent redraws through SetContent.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CrossServerWarRewardWindow : Dialog
    {
        private Toggle scoreRewardToggle;
        private Toggle rankingRewardToggle;

        private CrossServerWarScoreRewardPanel scoreRewardPanel;
        private CrossServerWarRankingRewardPanel rankingRewardPanel;

        protected override void InitUI()
        {
            Button closeBtn = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeBtn, Close);

            scoreRewardToggle = MonoExt.GetChildComponent<Toggle>(tran, "Content/TypeBar/Root/0");
            // The listeners fire on every value change, so switching tabs hides one panel and
            // fills the other.
            scoreRewardToggle.onValueChanged.AddListener(OnScoreRewardToggled);

            rankingRewardToggle = MonoExt.GetChildComponent<Toggle>(tran, "Content/TypeBar/Root/1");
            rankingRewardToggle.onValueChanged.AddListener(OnRankingRewardToggled);

            scoreRewardPanel = MonoExt.GetChildComponent<CrossServerWarScoreRewardPanel>(tran, "Content/ScoreRewardPanel");
            rankingRewardPanel = MonoExt.GetChildComponent<CrossServerWarRankingRewardPanel>(tran, "Content/RankingRewardPanel");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Both handlers run, in this order; if both toggles are off, both panels end up
            // hidden.
            OnScoreRewardToggled(scoreRewardToggle.isOn);

            OnRankingRewardToggled(rankingRewardToggle.isOn);

            return this;
        }

        public override void RefreshContent()
        {
            // Goes through SetContent, which reaches SetInnerContent and refills the visible
            // panel.
            SetContent();
        }

        public override void ClearContent()
        {
        }

        private void OnScoreRewardToggled(bool isOn)
        {
            if (isOn)
            {
                scoreRewardPanel.Show();
                scoreRewardPanel.SetContent();
            }
            else
            {
                scoreRewardPanel.Hide();
            }
        }

        private void OnRankingRewardToggled(bool isOn)
        {
            if (isOn)
            {
                rankingRewardPanel.Show();
                rankingRewardPanel.SetContent();
            }
            else
            {
                rankingRewardPanel.Hide();
            }
        }
    }
}
