/*
 * Fills the ranking reward tab from the cross-server war data. InitUI must run first: it finds the
 * list, the rank text and the button, and hooks the button's click. SetContent reloads every
 * ranking band config into the list and then calls RefreshContent. RefreshContent reads the
 * player's rank and claim state from CrossServerWarManager. A click sends the claim for the rank
 * reward, and the server's answer triggers another refresh.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Tab of the cross-server war reward dialog: one row per ranking band, the player's rank,
    /// and the button that claims the reward of the band reached, enabled only while that reward
    /// can be claimed.
    /// </summary>
    public class CrossServerWarRankingRewardPanel : UIPanel
    {
        private UIListBase rewardList;
        private Text myRankText;
        private Button pickUpButton;

        public override void InitUI()
        {
            rewardList = tran.GetComponentInChildren<UIListBase>(true);
            myRankText = tran.GetChildComponent<Text>("MyRank");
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
            List<TcrossserverwarRankreward4Proto> configs = CrossServerWarUtil.GetAllRankingRewardConfigs();
            rewardList.Clear();
            rewardList.AddRange(configs.ToArray());
            RefreshContent();
        }

        public override void RefreshContent()
        {
            var manager = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance;
            int myRank = manager.GetMyRank();
            myRankText.text = myRank.ToString();
            // All three checks must pass: claiming is open, the reward is not yet taken, and a
            // band config is found for myRank.
            pickUpButton.interactable = manager.CanPickUpReward()
                && !manager.IsRankingRewardPickedUped()
                && CrossServerWarUtil.GetTargetRankingRewardConfig(myRank) != null;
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
                (int)CrossServerWarRewardType.Rank, resp => RefreshContent());
        }
    }
}
