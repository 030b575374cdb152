/*
 * Renders one row of the worship leaderboard from a bare RoleRankInfo, showing name, fight value,
 * level, rank, avatar and a localized worship count. Awake caches the child widgets by path and
 * wires a click that opens the parent LeaderboardWindow's commander body for this row's player,
 * always under WORSHIP_RANK.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using UnityEngine.Events;
    using Telderix.Common;

    public class LbWorshipRankCell : UICell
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
        /// Set by SetContent and read by the click handler, so a click shows the player most
        /// recently bound to this cell.
        /// </summary>
        private int playerId;
        private Transform textRankingObject;
        private Text worshipCountText;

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
            this.worshipCountText = tran.GetChildComponent<Text>("Content/WorshipCount");
            this.textRankingObject = tran.GetChildComponent<Transform>("Content/TextRanking");
            this.tran.GetComponent<ButtonSimple>().AppendClick(delegate
            {
                // The rank type is fixed here, unlike the Data-wrapped cells, which take it from
                // their data.
                this.GetComponentInParent<LeaderboardWindow>().ShowCommanderBody(playerId, RankType.WORSHIP_RANK);
            });
        }

        public override void SetContent(params object[] args)
        {
            // args[0] is the RoleRankInfo itself, not a Data wrapper, so callers must pass it
            // unwrapped.
            RoleRankInfo roleInfo = (RoleRankInfo)args[0];

            this.playerId = roleInfo.player_id;
            this.playerNameText.text = roleInfo.player_name;
            // This row shows player_fight rather than score.
            this.battleCapacity.text = MonoExt.ToTenThousandString(roleInfo.player_fight);

            this.levelText.text = roleInfo.player_lv.ToString();
            // A negative rank shows the localized not-on-board text; any other value is printed as
            // a number.
            this.rankingValue.text = roleInfo.rank < 0 ? Localization.GetTextByKey("wei_shang_bang") : roleInfo.rank.ToString();

            // Only ranks 1 to 3 use a badge and background sprite with the text hidden. For
            // example, rank 3 shows the sprites mapped for 3, while rank 4 or -1 falls through to
            // the text rank.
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

            // player_worship is passed as the argument to the localized
            // pai_hang_bang_bei_mo_bai_ci format.
            this.worshipCountText.SetLocalizationFormatEx("pai_hang_bang_bei_mo_bai_ci", roleInfo.player_worship);

            this.playerIcon.sprite = UIMappings.GetMechaIconByName(roleInfo.player_icon);
        }
    }
}
