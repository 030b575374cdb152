/*
 * Fills one row of the rank reward table from a TcrossserverwarRankreward4Proto that covers ranks
 * rankUp through rankDown. Init caches the components under rectTransform and must run before
 * SetContent. A single-rank entry looks up a background and a rank sprite, falling back to text
 * when a lookup returns null. A range entry hides both images and shows its bounds as text.
 */
namespace Telderix.UI
{
    using System.Collections.Generic;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.common;

    using UnityEngine;
    using UnityEngine.UI;

    //跨服战-排行榜奖励子项
    public class CrossServerWarRankingRewardCell : UICell
    {
        private Image rankBgImage;
        private Image singleRankImage;
        private Text rangeRankText;
        private UIListBaseByAutoLauout rewardList;

        protected override void Init()
        {
            rankBgImage = rectTransform.GetChildComponent<Image>("Content/Head/RankIconBg");
            singleRankImage = rectTransform.GetChildComponent<Image>("Content/Head/RankIconBg/RankIcon");
            rangeRankText = rectTransform.GetChildComponent<Text>("Content/Head/NumText");
            rewardList = rectTransform.GetChildComponent<UIListBaseByAutoLauout>("Content/RewardList");
        }

        public override void SetContent(params object[] args)
        {
            TcrossserverwarRankreward4Proto pvpRankInfo = (TcrossserverwarRankreward4Proto)args[0];

            // Equal bounds mark a single rank, e.g. rankUp 1 and rankDown 1; unequal bounds such
            // as 4 and 10 go to the range branch.
            if (pvpRankInfo.rankUp == pvpRankInfo.rankDown)
            {
                // 背景图
                Sprite rankBg = UIMappings.GetRankBackgroud(pvpRankInfo.rankUp);
                // The background and the icon are decided separately, so a rank that has a
                // background sprite but no icon sprite shows its text over that background.
                if (rankBg != null)
                {
                    rankBgImage.enabled = true;
                    rankBgImage.sprite = rankBg;
                }
                else
                {
                    rankBgImage.enabled = false;
                }

                // 单人排名图
                Sprite rankIcon = UIMappings.GetNoXCharacterImage(pvpRankInfo.rankUp);
                if (rankIcon != null)
                {
                    singleRankImage.enabled = true;
                    singleRankImage.sprite = rankIcon;
                    rangeRankText.enabled = false;
                }
                else
                {
                    singleRankImage.enabled = false;
                    rangeRankText.enabled = true;
                    // The literal c prefix comes before the rank number here, the same as in the
                    // range format.
                    rangeRankText.text = string.Format("c{0}", pvpRankInfo.rankUp);
                }
            }
            else
            {
                rankBgImage.enabled = false;
                singleRankImage.enabled = false;
                rangeRankText.enabled = true;
                // For example, rankUp 4 and rankDown 10 produce "c4-10".
                rangeRankText.text = string.Format("c{0}-{1}", pvpRankInfo.rankUp, pvpRankInfo.rankDown);
            }
            // 奖励列表
            List<RewardEntity> rewardList = PackageManager.Instance.GetRewardInfos(pvpRankInfo.itemReward);
            // The local list hides the field of the same name, and the list is replaced on every
            // call, so an earlier row's items never carry over.
            this.rewardList.SetContent(rewardList.ToArray());
        }
    }
}
