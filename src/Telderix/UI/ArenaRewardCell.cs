/*
 * Shows one arena reward tier, either ranking or points, with its reward items and claim state,
 * and sends the claim request for it. SetContent stores the tier id and type and fills the reward
 * item cells. It then maps the state to which of the Get button, the Reached image and the UnReach
 * text are visible. The Get handler uses the stored id and type to choose the arena manager call.
 */
using UnityEngine;
using UnityEngine.UI;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.arena;

namespace Telderix.UI
{
    using System.Collections.Generic;

    public class ArenaRewardCell : UICell
    {
        Transform tran;
        Button getButton;
        RectTransform reachedImage;
        Text unReachText;
        Text reachText;
        List<UICell> rewardCells;
        ArenaRewardType type;
        /// <summary>
        /// Tier id from the last SetContent call. Zero, the default, makes the Get button do
        /// nothing.
        /// </summary>
        int id;
        Image rewardGetableBg;

        public int Id
        {
            get
            {
                return this.id;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            tran = transform;

            rewardGetableBg = tran.GetChildComponent<Image>("Bg/ReachFlag");

            getButton = tran.GetChildComponent<Button>("Content/OP/Get");
            getButton.AppendClick(OnClickedGetButton);

            reachedImage = tran.GetChildComponent<RectTransform>("Content/OP/Reached");
            unReachText = tran.GetChildComponent<Text>("Content/OP/UnReach");
            reachText = tran.GetChildComponent<Text>("Content/Bg/Reach");

            rewardCells = MonoExt.GetChildComponents<UICell>(tran, "Content/RewardList");
        }


        private void OnClickedGetButton()
        {
            if (this.id != 0)
            {
                // Ranking tiers use the ranking claim call, and every other type is claimed as a
                // points reward.
                if (this.type == ArenaRewardType.Ranking)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenaPickUpRankingReward(this.id);
                }
                else
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenaPickUpPointReward(this.id);
                }
            }
        }

        public override void SetContent(params object[] args)
        {
            ArenaRewardCellEntity entity = (ArenaRewardCellEntity)args[0];

            this.id = entity.id;
            this.type = entity.type;
            reachText.text = entity.reach.ToString();
            var rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(entity.rewardId);
            int i = 0;
            // Cells are paired with reward infos up to the shorter count, then the remaining cells
            // are hidden. With 4 cells and 2 rewards, cells 0 and 1 are filled and cells 2 and 3
            // hidden. Rewards beyond the cell count are not shown.
            for (; i < rewardCells.Count && i < rewardInfos.Count; i++)
            {
                rewardCells[i].gameObject.SetActive(true);
                rewardCells[i].SetContent(rewardInfos[i]);
            }
            for (; i < rewardCells.Count; i++)
            {
                rewardCells[i].gameObject.SetActive(false);
            }

            SetState(entity.state);

        }





        private void SetState(ArenaRewardState state)
        {
            // Get shows the button and the highlighted background, Reached shows the Reached
            // image, and Unreached shows the UnReach text. Any other state leaves the visibility
            // unchanged.
            switch (state)
            {
                case ArenaRewardState.Unreached:
                    SetState(false, false, true);
                    break;
                case ArenaRewardState.Get:
                    SetState(true, false, false);
                    break;
                case ArenaRewardState.Reached:
                    SetState(false, true, false);
                    break;
            }
        }

        private void SetState(bool getState, bool reachState, bool unreachState)
        {
            getButton.gameObject.SetActive(getState);
            reachedImage.gameObject.SetActive(reachState);
            unReachText.gameObject.SetActive(unreachState);

            // The background flag follows the Get button, so it is visible exactly when that
            // button is.
            rewardGetableBg.gameObject.SetActive(getState);
        }
    }
}
