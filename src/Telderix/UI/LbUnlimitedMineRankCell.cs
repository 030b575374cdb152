/*
 * Renders one leaderboard row from a Data wrapper that holds a RoleRankInfo and its rank type.
 * Awake caches the child widgets by path and adds a click handler that asks the parent
 * LeaderboardWindow to show this row's player under the stored rank type. SetContent fills in
 * name, score, level and avatar, and shows the rank either as a sprite badge or as text.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using UnityEngine.Events;
    using Telderix.Common;

    public class LbUnlimitedMineRankCell : UICell
    {
        private Transform tran;
        private Image playerIcon;
        private Text playerNameText;
        private Text battleCapacity;
        private Text levelText;
        private Text rankingValue;
        private Image rankingBg;
        private Image rankingIcon;
        /// <summary>
        /// playerId and rankType are written by SetContent and read by the click handler, so a
        /// click uses the content most recently set on this cell.
        /// </summary>
        private int playerId;
        private RankType rankType;
        /// <summary>
        /// Parent of the text rank; switched on or off as a whole instead of only the text.
        /// </summary>
        private Transform textRankingObject;

        protected override void Awake()
        {
            this.tran = transform;
            base.Awake();
            this.playerIcon = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            this.playerNameText = tran.GetChildComponent<Text>("Content/PlayerName");
            this.battleCapacity = tran.GetChildComponent<Text>("Content/BattleCapacity");
            this.levelText = tran.GetChildComponent<Text>("Content/Avatar/Value");
            this.rankingValue = tran.GetChildComponent<Text>("Content/TextRanking/RankingValue");
            this.rankingBg = tran.GetChildComponent<Image>("Content/Ranking");
            this.rankingIcon = tran.GetChildComponent<Image>("Content/Ranking/Value");
            this.textRankingObject = tran.GetChildComponent<Transform>("Content/TextRanking");

            this.tran.GetComponent<ButtonSimple>().AppendClick(delegate
            {
                this.GetComponentInParent<LeaderboardWindow>().ShowCommanderBody(playerId, rankType);
            });
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data instance; a bare RoleRankInfo would fail this cast.
            Data data = (Data)args[0];
            RoleRankInfo roleInfo = data.role;
            this.playerId = roleInfo.player_id;
            this.rankType = data.rankType;

            this.playerNameText.text = roleInfo.player_name;
            // The row shows score, not player_fight, converted to int before ToTenThousandString
            // formats it.
            int battle = (int)roleInfo.score;
            this.battleCapacity.text = MonoExt.ToTenThousandString(battle);

            this.levelText.text = roleInfo.player_lv.ToString();

            // A negative rank means not on the board, shown as localized text instead of a number.
            this.rankingValue.text = roleInfo.rank < 0 ? Localization.GetTextByKey("wei_shang_bang") : roleInfo.rank.ToString();

            // Ranks 1 to 3 get a badge sprite and background and hide the text rank; every other
            // value shows text. For example, rank 2 uses the sprites mapped for 2, rank 7 shows
            // "7", rank 0 shows "0", and rank -1 shows the localized text.
            if (roleInfo.rank > 0 && roleInfo.rank <= 3)
            {
                this.rankingBg.gameObject.SetActive(true);
                this.rankingIcon.sprite = UIMappings.GetLeaderboardRankNumber(roleInfo.rank);
                this.rankingBg.sprite = UIMappings.GetRankBackgroudForLeaderboard(roleInfo.rank);

                this.textRankingObject.gameObject.SetActive(false);
            }
            else
            {
                this.textRankingObject.gameObject.SetActive(true);
                this.rankingBg.gameObject.SetActive(false);
            }

            this.playerIcon.sprite = UIMappings.GetMechaIconByName(roleInfo.player_icon);
        }

        /// <summary>
        /// Row input: the role to display and the ranking it came from, which the click handler
        /// passes on.
        /// </summary>
        public class Data
        {
            public RoleRankInfo role;
            public RankType rankType;
        }
    }
}
