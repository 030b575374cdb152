/*
 * Shows the outcome of a ranking season fight: a win, loss or draw banner, the score change, the
 * average remaining HP for each side, and each side's mechas with their HP. The data comes from
 * two RankingSeasonManager calls. GetFightReport supplies the result, the score delta and
 * per-mecha HP entries keyed by mecha id. GetMatchResult supplies the fighters and their lineups.
 * The local player is drawn on the left when both player id and zone id match myHero, and every
 * other player goes on the right. Confirming leaves the fight through PkSceneManager.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using Telderix.Common;
using Telderix.Gecaoshoulie;
using Telderix.NewPk;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonFightResultWindow : AbstractFightResultWindow
    {

        Text leftPlayerNameText;
        Text rightPlayerNameText;

        Text leftTotalHpText;
        Text rightTotalHpText;

        Text scoreText;
        /// <summary>
        /// One cell per mecha slot under each side's Mechas node; SetMechas hides the slots beyond
        /// the lineup length.
        /// </summary>
        List<RankingSeasonMechaCell> leftMechas;
        List<RankingSeasonMechaCell> rightMechas;

        /// <summary>
        /// Only one of these three banners is visible at a time, chosen by SetWinFlag.
        /// </summary>
        GameObject winFlag;
        GameObject lossFlag;
        GameObject drawFlag;

        protected override void InitUI()
        {
            leftPlayerNameText = MonoExt.GetChildComponent<Text>(tran, "Content/Top/Left/CharactorInfo/PlayerName");
            rightPlayerNameText = MonoExt.GetChildComponent<Text>(tran, "Content/Top/Right/CharactorInfo/PlayerName");

            leftTotalHpText = MonoExt.GetChildComponent<Text>(tran, "Content/Center/LeftHP");
            rightTotalHpText = MonoExt.GetChildComponent<Text>(tran, "Content/Center/RightHP");

            scoreText = MonoExt.GetChildComponent<Text>(tran, "Content/Center/Score");
            leftMechas = MonoExt.GetChildComponents<RankingSeasonMechaCell>(tran, "Content/Center/Left/Mechas");
            rightMechas = MonoExt.GetChildComponents<RankingSeasonMechaCell>(tran, "Content/Center/Right/Mechas");

            winFlag = tran.Find("Content/MyFightWinPanel").gameObject;
            lossFlag = tran.Find("Content/MyFightLosePanel").gameObject;
            drawFlag = tran.Find("Content/MyDrawGamePanel").gameObject;

            Button confirmBtn = MonoExt.GetChildComponent<Button>(tran, "Content/Center/ConfirmBtn");
            confirmBtn.onClick.AddListener(OnClickConfirmBtn);
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }

        public override void ClearContent()
        {

        }

        public override void RefreshContent()
        {

        }
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent(null);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var reportData = RankingSeasonManager.Instance.GetFightReport();
            SetWinFlag(reportData.isWin);
            // The color is chosen by sign: a negative delta uses "#FF0000", while zero or a
            // positive delta uses "#00FF72". Both the color and the delta go to the localized
            // format.
            scoreText.text = Localization.GetTextFormatEx("jie_suan_ji_fen",reportData.rankDelta<0? "#FF0000": "#00FF72", reportData.rankDelta);
            float leftTotalHp = 0;
            float rightTotalHp = 0;
            int mechaCount = 2;
            // HP values are summed and then averaged over the entry count, e.g. 80 and 40 give 120
            // / 2 = 60. With no entries the divisor falls back to 2, so the empty sum gives 0 and
            // there is no division by zero.
            for (int i = 0; i < reportData.myMechaIdHp.Count; i++)
            {
                leftTotalHp += reportData.myMechaIdHp[i].value;
            }
            mechaCount = reportData.myMechaIdHp.Count > 0 ? reportData.myMechaIdHp.Count : 2;
            leftTotalHp /= mechaCount;
            for (int i = 0; i < reportData.vsMechaIdHp.Count; i++)
            {
                rightTotalHp += reportData.vsMechaIdHp[i].value;
            }
            mechaCount = reportData.vsMechaIdHp.Count > 0 ? reportData.vsMechaIdHp.Count : 2;
            rightTotalHp /= mechaCount;
            // The average is divided by 100 before formatting, so an average of 60 is passed as
            // 0.6. This matches the maximum of 100 that SetMechas gives each mecha.
            leftTotalHpText.text = Localization.GetTextFormatEx("sheng_yu_xue_liang", ((leftTotalHp / 100f).ToPercentWithDecimal()));
            rightTotalHpText.text = Localization.GetTextFormatEx("sheng_yu_xue_liang", ((rightTotalHp / 100f).ToPercentWithDecimal()));

            var matchResult = RankingSeasonManager.Instance.GetMatchResult();
            var enterFight = matchResult.enterFightData;

            // Both playerId and zoneId must match myHero for the left side; a player matching only
            // one of them is drawn on the right.
            for (int i = 0; i < enterFight.players.Count; i++)
            {
                PlayerFightEntity player = enterFight.players[i];
                if (player.playerId == matchResult.myHero.playerId &&
                   player.zoneId == matchResult.myHero.zoneId)
                {
                    SetMechas(leftMechas, reportData.myMechaIdHp, player.mecha4Fights);
                    leftPlayerNameText.text = player.nickName;
                }
                else
                {
                    SetMechas(rightMechas, reportData.vsMechaIdHp, player.mecha4Fights);
                    rightPlayerNameText.text = player.nickName;

                }
            }
            return this;
        }

        /// <summary>
        /// A value of 0 shows the loss banner, 1 shows the win banner, and any other value shows
        /// the draw banner. All three are hidden first so a reused window never shows two.
        /// </summary>
        void SetWinFlag(int isWin)
        {
            lossFlag.SetActive(false);
            winFlag.SetActive(false);
            drawFlag.SetActive(false);
            if (isWin == 0)
            {
                lossFlag.SetActive(true);
            }
            else if (isWin == 1)
            {
                winFlag.SetActive(true);
            }
            else
            {
                drawFlag.SetActive(true);
            }
        }

        /// <summary>
        /// Converts each fight mecha to display info and attaches its HP from hpList by mecha id,
        /// filling cells in lineup order.
        /// </summary>
        void SetMechas(List<RankingSeasonMechaCell> cells,
            List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> hpList,
            List<MechaInfo4Fight> mechas)
        {
            // Each cell is re-enabled before the length check so slots hidden by an earlier,
            // shorter lineup come back. For example, 3 cells and 2 mechas leave only the third
            // hidden.
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].gameObject.SetActive(true);
                if (i >= mechas.Count)
                {
                    cells[i].gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < mechas.Count; i++)
            {
                MechaInfo4Fight mecha = mechas[i];
                var info = MechaUtil.FightMechaToShowMecha(mecha);
                // The maximum is fixed at 100, so RankingSeasonMechaCell fills its bar with value
                // / 100, e.g. 35 fills 0.35.
                info.maxHp4Expedition = 100;
                var hp = hpList.Find(tmp => { return tmp.key == info.mechaId; });
                // A mecha missing from the report gets 0 HP, which RankingSeasonMechaCell shows
                // with the dead marker and the HP bar hidden.
                if (hp != null)
                {
                    info.crtHp4Expedition = hp.value;
                }
                else
                {
                    info.crtHp4Expedition = 0;
                }
                cells[i].SetContent(info);
            }
        }

        /// <summary>
        /// Ends the fight through PkSceneManager rather than calling Close on this window.
        /// </summary>
        void OnClickConfirmBtn()
        {
            PkSceneManager.Instance.QuitFight();
        }
    }
}
