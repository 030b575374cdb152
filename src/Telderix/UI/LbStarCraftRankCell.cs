/*
 * Fills one row of the star-craft leaderboard from a Data pair of RoleRankInfo and RankType. It
 * shows the role's score in the BattleCapacity slot instead of a fight value. Awake binds widgets
 * by path and hooks a click that opens the commander view with the playerId and rankType stored by
 * SetContent. The rank shows as the unranked text when negative, as a sprite badge for 1 to 3, and
 * as plain text otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    /// <summary>
    /// 星际争霸排行cell
    /// </summary>
    public class LbStarCraftRankCell : UICell
    {
        /// <summary>
        /// Argument type of SetContent. Its rankType is stored and passed back to the leaderboard
        /// window on click.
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
        /// 玩家名
        /// </summary>
        private Text playerNameText;
        /// <summary>
        /// 设置战斗力
        /// </summary>
        private Text battleCapacity;
        private Text levelText;
        /// <summary>
        /// 名次值
        /// </summary>
        private Text rankingValue;
        /// <summary>
        /// 名次背景
        /// </summary>
        private Image rankingBg;
        /// <summary>
        /// 名词icon
        /// </summary>
        private Image rankingIcon;
        /// <summary>
        /// Both values are written only by SetContent. A click before that sends playerId 0 and the
        /// enum's default RankType.
        /// </summary>
        private int playerId;
        private RankType rankType;
        /// <summary>
        /// Parent of rankingValue. It is shown exactly when the badge under rankingBg is hidden.
        /// </summary>
        private Transform textRankingObject;
        #endregion

        #region 系统函数
        // Use this for initialization
        protected override void Awake()
        {
            tran = transform;

            base.Awake();

            playerIcon = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            playerNameText = tran.GetChildComponent<Text>("Content/PlayerName");
            battleCapacity = tran.GetChildComponent<Text>("Content/BattleCapacity");
            levelText = tran.GetChildComponent<Text>("Content/Avatar/Value");
            rankingValue = tran.GetChildComponent<Text>("Content/TextRanking/RankingValue");
            rankingBg = tran.GetChildComponent<Image>("Content/Ranking");
            rankingIcon = tran.GetChildComponent<Image>("Content/Ranking/Value");
            this.textRankingObject = tran.GetChildComponent<Transform>("Content/TextRanking");
            //子控件点击
            tran.GetComponent<ButtonSimple>().AppendClick(() => GetComponentInParent<LeaderboardWindow>().ShowCommanderBody(playerId, rankType));
        }

        #endregion

        #region 操作函数

        public override void SetContent(params object[] args)
        {
            var data = (Data)args[0];
            var playerInfo = data.role;
            playerId = playerInfo.player_id;
            rankType = data.rankType;
            playerNameText.text = playerInfo.player_name;
            // The score is cast to int before ToTenThousandString formats it, and the result goes
            // into the widget named battleCapacity.
            int score = (int)playerInfo.score;
            battleCapacity.text = MonoExt.ToTenThousandString(score);
            levelText.text = playerInfo.player_lv.ToString();
            rankingValue.text = (playerInfo.rank < 0) ? Localization.GetTextByKey("wei_shang_bang") : playerInfo.rank.ToString();
            // Ranks 1 to 3 use the badge sprites. Rank 0 and ranks from 4 up keep the numeric text
            // rank.
            if (playerInfo.rank > 0 && playerInfo.rank <= 3)
            {
                this.rankingBg.gameObject.SetActive(true);
                rankingIcon.sprite = UIMappings.GetLeaderboardRankNumber(playerInfo.rank);
                rankingBg.sprite = UIMappings.GetRankBackgroudForLeaderboard(playerInfo.rank);
                this.textRankingObject.gameObject.SetActive(false);
            }
            else
            {
                this.textRankingObject.gameObject.SetActive(true);
                this.rankingBg.gameObject.SetActive(false);
            }
            playerIcon.sprite = UIMappings.GetMechaIconByName(playerInfo.player_icon);
        }

        #endregion
    }
}
