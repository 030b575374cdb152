/*
 * Renders one row of a rank reward table: a rank number image, a background badge for ranks 1 to
 * 3, and reward cells found under "Rewards". SetContent takes the rank as an int and the rewards
 * as a List<RewardEntity>. It hides all reward cells first, then shows and fills one cell per
 * reward.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Collections.Generic;

namespace Telderix.UI
{
    public class RuleRankCell : UICell
    {
        private Transform tran;
        private Image rankIconImage;
        private Image rankIconBgImage;
        private List<UICell> rewardCells;

        protected override void Awake()
        {
            tran = transform;
            base.Awake();
            rankIconImage = tran.GetChildComponent<Image>("RankIcon");
            rankIconBgImage = tran.GetChildComponent<Image>("RankIconBg");
        
            rewardCells = tran.GetChildComponents<UICell>("Rewards");
        }

        /// <summary>
        /// 参数是 (int) rank 和 List&lt;RewardEntity&gt; rewards
        /// </summary>
        /// <param name="args"></param>
        public override void SetContent(params object[] args)
        {
            // Arguments of the wrong type throw InvalidCastException. A null list throws at
            // rewards.Count once there is at least one reward cell.
            var rank = (int)args[0];
            var rewards = (List<RewardEntity>)args[1];
            rewardCells.ForEach(c => c.gameObject.SetActive(false));
            for (int i = 0; i < rewardCells.Count; i++)
            {
                // Ranks 1, 2 and 3 show a rank-specific background; rank 4 or any other value
                // hides it. The rank image is set for every rank.
                if (rank >= 1 && rank <= 3)
                {
                    rankIconBgImage.gameObject.SetActive(true);
                    rankIconBgImage.sprite = UIMappings.GetRankBackgroud(rank);
                }
                else
                {
                    rankIconBgImage.gameObject.SetActive(false);
                }

                rankIconImage.sprite = UIMappings.GetNoXCharacterImage(rank);
                // Rewards are matched to cells by index, so 3 cells and 5 rewards show only
                // rewards 0 to 2.
                if (i < rewards.Count)
                {
                    rewardCells[i].gameObject.SetActive(true);
                    rewardCells[i].SetContent(rewards[i]);
                }
                else
                {
                    rewardCells[i].gameObject.SetActive(false);
                }
            }
        }

    }
}
