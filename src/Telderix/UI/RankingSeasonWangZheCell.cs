/*
 * Fills one row of the WangZhe ranking list from the RankingSeasonPlayerRankInfo passed as the
 * first argument of SetContent. On first use, SetContent looks up the row's child widgets. It then
 * writes the name, zone, level, score and mecha head icon, and picks one of two rank displays: an
 * image badge for small placements or localized text for the rest.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;

namespace Telderix.UI
{
    public class RankingSeasonWangZheCell : UICell
    {
        private GameObject rankPicObj;
        private Image rankPicBgImg;
        private Image rankPicNumImg;
        private GameObject rankTextObj;
        private Text rankNumText;
        private Image playerFrameImg;
        private Image playerIconImg;
        private Text playerLvText;
        private Text playerNameText;
        private Text playerZoneText;
        private Text playerScoreText;

        /// <summary>
        /// Set after the first lookup so that a reused cell finds its children only once.
        /// </summary>
        private bool isInited = false;

        /// <summary>
        /// Transform.Find returns null for a missing path, so the ".gameObject" calls here throw if
        /// the prefab lacks RankIconBg or TextRank.
        /// </summary>
        private void InitElement()
        {
            if (!isInited)
            {
                rankPicObj = transform.Find("RankIconBg").gameObject;
                rankPicBgImg = transform.GetChildComponent<Image>("RankIconBg");
                rankPicNumImg = transform.GetChildComponent<Image>("RankIconBg/RankIcon");
                rankTextObj = transform.Find("TextRank").gameObject;
                rankNumText = transform.GetChildComponent<Text>("TextRank/Rank");

                 playerFrameImg = transform.GetChildComponent<Image>("Player/Frame");
                playerIconImg = transform.GetChildComponent<Image>("Player/Icon");
                playerLvText = transform.GetChildComponent<Text>("Player/Value");
                playerNameText = transform.GetChildComponent<Text>("PlayerName");
                playerZoneText = transform.GetChildComponent<Text>("Zone");
                playerScoreText = transform.GetChildComponent<Text>("Score");

                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            // The cast throws when args[0] is not a RankingSeasonPlayerRankInfo; any further
            // arguments are ignored.
            RankingSeasonPlayerRankInfo rankInfo = (RankingSeasonPlayerRankInfo)args[0];
            playerNameText.text = rankInfo.playerName;
            playerZoneText.text = rankInfo.zoneName.ToString();
            playerLvText.text = rankInfo.playerLevel.ToString();
            // The score line is formatted from rankInfo.rank, while the placement shown below
            // comes from rankInfo.num.
            playerScoreText.text = Localization.GetTextFormatEx("wang_zhe_ji_fen", rankInfo.rank);
            playerIconImg.sprite = HeroGrowUtil.GetMechaHeadIcon(rankInfo.mechaId);
            // Any num below 11, including zero or negative values, takes the image branch. For
            // example, num 2 shows the badge with its background, num 7 shows the badge without a
            // background, and num 15 shows the text form.
            if (rankInfo.num < 11)
            {
                rankPicObj.SetActive(true);
                rankTextObj.SetActive(false);
                if(rankInfo.num < 4)
                {
                    rankPicBgImg.enabled = true;
                    rankPicBgImg.sprite = UIMappings.GetRankBackgroud(rankInfo.num);
                }
                else
                {
                    // Only the Image component is disabled, so a sprite from an earlier use of
                    // this cell stays assigned but is not drawn.
                    rankPicBgImg.enabled = false;
                }
                rankPicNumImg.sprite = UIMappings.GetNoXCharacterImage(rankInfo.num);
            }
            else
            {
                // Both objects are toggled on every call because a reused cell may have shown the
                // other form last time.
                rankPicObj.SetActive(false);
                rankTextObj.SetActive(true);
                rankNumText.text = Localization.GetTextFormatEx("di_ming", rankInfo.num);
            }
        }
    }
}
