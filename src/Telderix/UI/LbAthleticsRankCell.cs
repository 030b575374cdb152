/*
 * Fills one row of the arena leaderboard from an ArenaRankInfo: the player icon, level, name and
 * rank, the team's total force, and a strip of mecha cells. Awake binds the child widgets by path
 * and hooks a click that opens the commander view for the stored playerId under
 * RankType.ARENA_RANK. SetContent must run before the click is meaningful, since playerId stays 0
 * until then. The rank shows as the localized unranked text when negative, as a badge for 1 to 3,
 * and as plain text otherwise.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.ranking;

namespace Telderix.UI
{
    /// <summary>
    /// 排行榜-竞技排行的cell
    /// </summary>
    public class LbAthleticsRankCell : UICell
    {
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
        private Text playerName;
        /// <summary>
        /// 玩家战力
        /// </summary>
        private Text force;
        /// <summary>
        /// 等级
        /// </summary>
        private Text playerLevel;
        /// <summary>
        /// 机甲
        /// </summary>
        private List<UICell> mechaCells;
        /// <summary>
        /// Parent of rankingValue. It is shown whenever the top-three badge under rankingBg is
        /// hidden, and hidden whenever the badge is shown.
        /// </summary>
        private Transform textRankingObject;
        /// <summary>
        /// Copied from info.role.player_id in SetContent so the click handler can open that
        /// player's details.
        /// </summary>
        private int playerId;

        #endregion

        #region 系统函数
        // Use this for initialization
        protected override void Awake()
        {
            tran = transform;

            base.Awake();

            playerIcon = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            playerLevel = tran.GetChildComponent<Text>("Content/Avatar/Value");
            rankingValue = tran.GetChildComponent<Text>("Content/TextRanking/RankingValue");
            rankingBg = tran.GetChildComponent<Image>("Content/Ranking");
            rankingIcon = tran.GetChildComponent<Image>("Content/Ranking/Value");

            playerName = tran.GetChildComponent<Text>("Content/PlayerName");
            force = tran.GetChildComponent<Text>("Content/TeamPowerLayout/BattleCapacity");
            // Child UICells under Content/Mechas, one per mecha slot, filled in SetContent from
            // info.mechas.
            mechaCells = tran.GetChildComponents<UICell>("Content/Mechas");
            this.textRankingObject = tran.GetChildComponent<Transform>("Content/TextRanking");

            //子控件点击
            tran.GetComponent<ButtonSimple>().AppendClick(() => GetComponentInParent<LeaderboardWindow>().ShowCommanderBody(playerId, RankType.ARENA_RANK));
        }

        #endregion

        #region 操作函数

        public override void SetContent(params object[] args)
        {
            // A direct cast, so an argument of another type throws InvalidCastException instead of
            // leaving the row blank.
            ArenaRankInfo info = (ArenaRankInfo)args[0];
            playerId = info.role.player_id;
            playerIcon.sprite = UIMappings.GetMechaIconByName(info.role.player_icon);
            rankingValue.text = info.role.rank < 0 ? Localization.GetTextByKey("wei_shang_bang") : info.role.rank.ToString();
            // Only ranks 1 to 3 get the sprite badge. A rank of 0 or 4 and up shows its number as
            // text, and a negative rank shows the unranked label set just above.
            if (info.role.rank > 0 && info.role.rank <= 3)
            {
                this.rankingBg.gameObject.SetActive(true);
                this.textRankingObject.gameObject.SetActive(false);
                rankingIcon.sprite = UIMappings.GetLeaderboardRankNumber(info.role.rank);
                rankingBg.sprite = UIMappings.GetRankBackgroudForLeaderboard(info.role.rank);
            }
            else
            {
                this.rankingBg.gameObject.SetActive(false);
                this.textRankingObject.gameObject.SetActive(true);
            }
            playerName.text = info.role.player_name;
            playerLevel.text = info.role.player_lv.ToString();
            // The force is summed over the row's mechas rather than read from the role, then
            // formatted by ToTenThousandString.
            force.text = info.mechas.GetTotalForce().ToTenThousandString();
            // The mecha cells are reset first, and only then are cells activated for this row's
            // mechas.
            mechaCells.DisableAllCells();
            mechaCells.ActivateUICellForMechaEntity(info.mechas);
        }

        #endregion
    }
}
