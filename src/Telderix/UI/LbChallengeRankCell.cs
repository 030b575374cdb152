/*
 * Fills one row of a challenge leaderboard from a Data pair of RoleRankInfo and RankType. Awake
 * binds the widgets, localizes the two item titles, and hooks a click that opens the commander
 * view with the playerId and rankType stored by the last SetContent. SetContent shows the name,
 * level, rank and icon, and splits the packed score into two counts. The rank shows as the
 * unranked text when negative, as a sprite badge for 1 to 3, and as plain text otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    /// <summary>
    /// 挑战排行榜cell
    /// </summary>
    public class LbChallengeRankCell : UICell
    {
        /// <summary>
        /// Argument type of SetContent. The row takes its rank type from here, so one cell class
        /// can serve several boards and still report the right board on click.
        /// </summary>
        public class Data
        {
            public RoleRankInfo role;
            public RankType rankType;
        }

        #region 成员变量

        /// <summary>
        /// 主节点
        /// </summary>
        private Transform tran;
        /// <summary>
        /// 玩家图标
        /// </summary>
        private Image playerIcon;
        /// <summary>
        /// 名次值
        /// </summary>
        private Text rankingValue;
        /// <summary>
        /// 名次背景
        /// </summary>
        private Image rankingBg;
        /// <summary>
        /// 名次icon
        /// </summary>
        private Image rankingIcon;
        /// <summary>
        /// 玩家名
        /// </summary>
        private Text playerNameText;
        /// <summary>
        /// 勋章数值
        /// </summary>
        private Text medalCountText;
        /// <summary>
        /// 胜场数值
        /// </summary>
        private Text winValueText;

        /// <summary>
        /// Parent of rankingValue. It is toggled opposite to rankingBg, so only one of the text
        /// rank and the badge is visible.
        /// </summary>
        private Transform textRankingObject;
        #endregion

        private int playerId;
        /// <summary>
        /// Stored for the click handler. Before the first SetContent it holds the enum's default
        /// value, and playerId holds 0.
        /// </summary>
        private RankType rankType;
        private Text levelText;

        #region 系统函数

        protected override void Awake()
        {
            tran = transform;

            base.Awake();

            playerIcon = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            rankingValue = tran.GetChildComponent<Text>("Content/TextRanking/RankingValue");
            rankingBg = tran.GetChildComponent<Image>("Content/Ranking");
            rankingIcon = tran.GetChildComponent<Image>("Content/Ranking/Value");
            this.textRankingObject = tran.GetChildComponent<Transform>("Content/TextRanking");

            playerNameText = tran.GetChildComponent<Text>("Content/PlayerName");
            levelText = tran.GetChildComponent<Text>("Content/Avatar/Value");
            winValueText = tran.GetChildComponent<Text>("Content/Item1/Value");
            medalCountText = tran.GetChildComponent<Text>("Content/Item2/Value");

            //子控件点击
            tran.GetComponent<ButtonSimple>().AppendClick(() => GetComponentInParent<LeaderboardWindow>().ShowCommanderBody(playerId, rankType));
            // Titles are set once in Awake. SetContent only writes the Item1 and Item2 values.
            SetLocaliztion();
        }

        private void SetLocaliztion()
        {
            tran.GetChildComponent<Text>("Content/Item1/Title").SetLocalizationEx("sheng_chang");
            tran.GetChildComponent<Text>("Content/Item2/Title").SetLocalizationEx("xun_zhang");
        }

        #endregion

        #region 操作函数

        public override void SetContent(params object[] args)
        {
            var data = (Data)args[0];
            var playerInfo = data.role;
            playerId = data.role.player_id;
            rankType = data.rankType;
            playerNameText.text = playerInfo.player_name;
            levelText.text = playerInfo.player_lv.ToString();
            this.rankingValue.text = playerInfo.rank < 0 ? Localization.GetTextByKey("wei_shang_bang") : playerInfo.rank.ToString();
            // Ranks 1 to 3 use the badge. Rank 0 and ranks from 4 up fall to the else branch and
            // show their number as text.
            if (playerInfo.rank > 0 && playerInfo.rank <= 3)
            {
                this.rankingBg.gameObject.SetActive(true);
                this.rankingIcon.sprite = UIMappings.GetLeaderboardRankNumber(playerInfo.rank);
                this.rankingBg.sprite = UIMappings.GetRankBackgroudForLeaderboard(playerInfo.rank);
                this.textRankingObject.gameObject.SetActive(false);
            }
            else
            {
                this.textRankingObject.gameObject.SetActive(true);
                this.rankingBg.gameObject.SetActive(false);
            }

            // The score packs two numbers in base 100000: wins in the lower five digits and medals
            // above them. For example, 300042 gives 42 wins and 3 medals. Counts of 100000 or more
            // would spill into the other field.
            var score = (long)playerInfo.score;
            long wins = score % 100000;
            long medals = score / 100000;
            // Concatenating with "" turns the long into its decimal string.
            this.winValueText.text = wins + "";
            this.medalCountText.text = medals + "";
            this.playerIcon.sprite = UIMappings.GetMechaIconByName(playerInfo.player_icon);
        }

        #endregion
    }
}
