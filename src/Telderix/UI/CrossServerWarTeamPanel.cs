/*
 * Shows one side's header and mecha cards. SetContent takes a Data, writes the avatar, level,
 * name, team number and fight value, and then gives every card its own Data. ClearContent hides
 * the avatar, blanks the texts and gives every card a Data with no mecha. RefreshContent does
 * nothing, so the panel changes only through SetContent and ClearContent, and both need InitUI to
 * have run.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using Telderix.Common;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// One side of the cross-server war fight preview: the player's avatar, level and name, the
    /// team's number and total fight value, and a card for each mecha slot of the team (an empty
    /// slot shows the card's waiting state).
    /// </summary>
    public class CrossServerWarTeamPanel : UIPanel
    {
        public class Data
        {
            public bool isEnemy;
            public TeamCaptureInfo teamInfo;
            public int teamIndex;
            public int mechaIdAvatar;
            public int playerLevel;
            public string playerName;
            public long totalFightValue;
        }

        private Image avatarImage;
        private Text levelText;
        private Text nameText;
        private Text teamText;
        private Text fightValueText;
        /// <summary>
        /// Inactive cards are included. Card i shows the team's mecha at index i.
        /// </summary>
        private CrossServerWarTeamMechaCardCell[] mechaCards;

        public override void InitUI()
        {
            avatarImage = tran.GetChildComponent<Image>("Head/Icon");
            levelText = tran.GetChildComponent<Text>("Head/Level");
            nameText = tran.GetChildComponent<Text>("Name");
            teamText = tran.GetChildComponent<Text>("Team");
            fightValueText = tran.GetChildComponent<Text>("FightValue");
            mechaCards = tran.GetComponentsInChildren<CrossServerWarTeamMechaCardCell>(true);
        }

        public override void SetContent(object data)
        {
            // data must be a Data instance, because the cast throws on any other type.
            Data panelData = (Data)data;

            // The avatar is switched back on because ClearContent disables it.
            avatarImage.enabled = true;
            avatarImage.sprite = HeroGrowUtil.GetMechaHeadIcon(panelData.mechaIdAvatar);
            levelText.text = string.Format("Lv.{0}", panelData.playerLevel);
            nameText.text = panelData.playerName;
            // teamIndex counts from zero, so one is added for display: teamIndex 0 shows the
            // localized label followed by 1.
            teamText.text = string.Format("{0}{1}", Localization.GetTextByKey("shi_yong_zhan_dui"), panelData.teamIndex + 1);
            fightValueText.text = panelData.totalFightValue.ToString();

            // A null teamInfo is treated as an empty list, so every card then gets a null mecha.
            List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas = panelData.teamInfo != null
                ? panelData.teamInfo.mechaInfo
                : new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
            for (int i = 0; i < mechaCards.Length; i++)
            {
                // Cards past the mecha count get null. With 3 cards and 2 mechas, the third card
                // gets null, and mechas beyond the card count are not shown.
                mechaCards[i].SetContent(new CrossServerWarTeamMechaCardCell.Data
                {
                    isEnemy = panelData.isEnemy,
                    mechaInfo = i < mechas.Count ? mechas[i] : null,
                    teamIndex = panelData.teamIndex,
                });
            }
        }

        public override void RefreshContent()
        {
        }

        /// <summary>
        /// Empties the side: no avatar, no texts, every card waiting.
        /// </summary>
        public override void ClearContent()
        {
            avatarImage.enabled = false;
            levelText.text = string.Empty;
            nameText.text = string.Empty;
            teamText.text = string.Empty;
            fightValueText.text = string.Empty;
            for (int i = 0; i < mechaCards.Length; i++)
            {
                // Each cleared card gets isEnemy true and no mecha, whichever side this panel
                // shows.
                mechaCards[i].SetContent(new CrossServerWarTeamMechaCardCell.Data { isEnemy = true });
            }
        }
    }
}
