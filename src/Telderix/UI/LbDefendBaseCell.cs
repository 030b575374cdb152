/*
 * Fills one row of a defend-base leaderboard from a Data pair of RoleRankInfo and RankType. Awake
 * binds widgets by path, localizes the Item1 and Item2 titles, and hooks a click that opens the
 * commander view with the playerId and rankType stored by the last SetContent. SetContent shows
 * name, level, rank and icon, and splits the packed score into the two item values.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class LbDefendBaseCell : UICell
    {
        /// <summary>
        /// Argument type of SetContent. It carries the RankType so the click handler reports the
        /// board this row came from.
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

        //勋章数值
        private Text medalCountText;
        //胜场数值
        private Text winValueText;
        //等级
        private Text levelText;

        /// <summary>
        /// Parent of rankingValue. It is shown only when the top-three badge under rankingBg is
        /// hidden.
        /// </summary>
        private Transform textRankingObject;

        #endregion

        /// <summary>
        /// Copied from the row in SetContent for the click handler. It stays 0 until the first
        /// SetContent.
        /// </summary>
        private int playerId;
        private RankType rankType;

        #region 系统函数
        // Use this for initialization
        protected override void Awake()
        {
            tran = transform;

            base.Awake();

            // Each path has to match the prefab hierarchy. A missing path leaves its field
            // unbound, and SetContent then fails when it writes that field.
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
            SetLocaliztion();
        }

        private void SetLocaliztion()
        {
            tran.GetChildComponent<Text>("Content/Item1/Title").SetLocalizationEx("zui_gao_ceng_shu");
            tran.GetChildComponent<Text>("Content/Item2/Title").SetLocalizationEx("xing_xing_shu");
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
            // A negative rank means unranked and shows the localized label. Other values are
            // written as numbers, including 0.
            rankingValue.text =(playerInfo.rank<0)?Localization.GetTextByKey("wei_shang_bang"): playerInfo.rank.ToString();
            // Only ranks 1 to 3 switch to the sprite badge and its background. Other ranks keep
            // the text rank visible.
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
            // Here the high part of the score goes to Item1 and the low five digits to Item2, the
            // reverse of the challenge cell. For example, 1200350 shows 12 in Item1 and 350 in
            // Item2.
            long score = (long)playerInfo.score;
            this.winValueText.text = (score / 100000) + "";
            this.medalCountText.text = (score % 100000) + "";
            playerIcon.sprite = UIMappings.GetMechaIconByName(playerInfo.player_icon);
        }

        #endregion
    }
}
