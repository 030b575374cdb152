/*
 * Fills one row of the cross-server war leaderboard from a CrossServerWarRankInfo. Init caches
 * child components found by fixed paths under the cell's transform. SetContent then writes the
 * rank, avatar, level, name, score and reward items into them, so Init has to run first. Ranks 1
 * to 3 get a sprite badge and every other rank gets a text value. The rewards come from the rank
 * reward config looked up by the same rank.
 */
namespace Telderix.UI
{
    using System.Collections.Generic;
    using net.telderix.gecaoshoulie.mgameproto;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
    using DG.Tweening;
    using Telderix.Common;

    using UnityEngine;
    using UnityEngine.UI;

    // 跨服战：排行榜子项
    public class CrossServerWarRankingCell : UICell
    {
        private Transform tran;

        private Image iconImage;
        private CaltariaTextExt levelTextExt;
        private CaltariaTextExt getScoreTextExt;
        private CaltariaTextExt playerNameTextExt;
        private Transform rankingRoot;
        private Image rankBg;
        private Image rankIcon;
        private Transform textRankingRoot;
        private CaltariaTextExt rankingValueTextExt;
        private UIListBaseByAutoLauout rewardList;

        private CrossServerWarRankInfo cellData;

        protected override void Init()
        {
            tran = transform;

            iconImage = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            levelTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/Avatar/Value");

            getScoreTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/GetScore");
            playerNameTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/PlayerName");

            rankingRoot = tran.GetChildComponent<Transform>("Content/Ranking");
            // 排名图片
            rankBg = tran.GetChildComponent<Image>("Content/Ranking");
            rankIcon = tran.GetChildComponent<Image>("Content/Ranking/Value");

            textRankingRoot = tran.GetChildComponent<Transform>("Content/TextRanking");
            // 排名数值
            rankingValueTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/TextRanking/RankingValue");

            rewardList = tran.GetChildComponent<UIListBaseByAutoLauout>("Content/RewardList");
        }

        public override void SetContent(params object[] args)
        {
            // args[0] has to be a CrossServerWarRankInfo or the cast throws; an empty args array
            // throws before the cast.
            cellData = (CrossServerWarRankInfo)args[0];

            // Only ranks 1, 2 and 3 take the badge path: rank 2 shows Content/Ranking and hides
            // the text node, while rank 4 or rank 0 falls to the else branch.
            if (cellData.rank > 0 && cellData.rank <= 3)
            {
                rankingRoot.gameObject.SetActiveEfficiently(true);
                textRankingRoot.gameObject.SetActiveEfficiently(false);

                rankIcon.sprite = UIMappings.GetLeaderboardRankNumber(cellData.rank);
                rankBg.sprite = UIMappings.GetRankBackgroudForLeaderboard(cellData.rank);
            }
            else
            {
                rankingRoot.gameObject.SetActiveEfficiently(false);
                textRankingRoot.gameObject.SetActiveEfficiently(true);

                // A rank of zero or below counts as unranked and shows a localized string instead
                // of a number; rank 7 shows "7".
                rankingValueTextExt.SetText(cellData.rank <= 0 ? Localization.GetTextByKey("wei_shang_bang") : cellData.rank.ToString());
            }

            iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(cellData.mechaId);
            levelTextExt.SetText(cellData.playerLevel.ToString());
            // The zone name and the player name are joined with a single space, zone first.
            playerNameTextExt.SetText(string.Format("{0} {1}", cellData.zoneName, cellData.playerName));
            getScoreTextExt.SetText(Localization.GetTextFormatEx("yi_ji_lei_ji_fen_format", cellData.point));

            // A null config means no reward tier covers this rank, and the list is cleared so
            // items from an earlier SetContent call on this cell don't stay visible.
            TcrossserverwarRankreward4Proto config = CrossServerWarUtil.GetTargetRankingRewardConfig(cellData.rank);
            if (config != null)
            {
                List<RewardEntity> rewardList = PackageManager.Instance.GetRewardInfos(config.itemReward);
                // The local rewardList hides the field of the same name, so the field needs the
                // this. prefix here.
                this.rewardList.SetContent(rewardList.ToArray());
            }
            else
            {
                this.rewardList.Clear();
            }
        }
    }
}
