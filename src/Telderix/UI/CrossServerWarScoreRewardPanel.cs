/*
 * Fills the score reward tab from the cross-server war data. InitUI must run first: it finds the
 * list, the score text and the button, and hooks the button's click. SetContent reloads every
 * score milestone config into the list and then calls RefreshContent. RefreshContent reads the
 * player's score and claim state from CrossServerWarManager. A click sends the claim for the score
 * reward, and the server's answer triggers another refresh.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Tab of the cross-server war reward dialog: one row per score milestone, the player's score,
    /// and the button that claims the reward of the milestone reached, enabled only while that
    /// reward can be claimed.
    /// </summary>
    public class CrossServerWarScoreRewardPanel : UIPanel
    {
        private UIListBase rewardList;
        private Text myScoreText;
        private Button pickUpButton;

        public override void InitUI()
        {
            rewardList = tran.GetComponentInChildren<UIListBase>(true);
            myScoreText = tran.GetChildComponent<Text>("MyScore");
            pickUpButton = tran.GetChildComponent<Button>("PickUpButton");
            pickUpButton.onClick.AddListener(OnClickedPickUpButton);
        }

        public void SetContent()
        {
            SetContent(null);
        }

        /// <summary>
        /// data is ignored. The list is cleared before it is refilled, so calling this again does
        /// not duplicate rows.
        /// </summary>
        public override void SetContent(object data)
        {
            List<TcrossserverwarExpreward4Proto> configs = CrossServerWarUtil.GetAllScoreRewardConfigs();
            rewardList.Clear();
            rewardList.AddRange(configs.ToArray());
            RefreshContent();
        }

        public override void RefreshContent()
        {
            var manager = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance;
            int myScore = manager.GetMyScore();
            myScoreText.text = myScore.ToString();
            // All three checks must pass: claiming is open, the score reward is not yet taken, and
            // a milestone config is found for myScore.
            pickUpButton.interactable = manager.CanPickUpReward()
                && !manager.IsScoreRewardPickedUp()
                && CrossServerWarUtil.GetTargetScoreRewardConfig(myScore) != null;
        }

        public override void ClearContent()
        {
            rewardList.Clear();
        }

        private void OnClickedPickUpButton()
        {
            // The refresh runs only in the response callback, so the button keeps its state until
            // the server answers.
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarPickUpReward4CallBack(
                (int)CrossServerWarRewardType.Score, resp => RefreshContent());
        }
    }
}
