/*
 * One row of the ranking season daily leaderboard, showing rank, player head icon, level, name and
 * score text from a RankingSeasonPlayerRankInfo. Widgets are resolved on the first SetContent
 * through InitElement. The rank is drawn either as a picture or as formatted text, depending on
 * its position.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using Telderix.Common;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonDailyRankCell : UICell
    {
        private bool isInited;
        private GameObject rankPicObj;
        private Image rankPicBgImg;
        private Image rankPicNumImg;
        private GameObject rankTextObj;
        private Text rankNumText;
        private Image playerFrameImg;
        private Image playerIconImg;
        private Text playerLvText;
        private Text playerNameText;
        private Text playerScoreText;

        /// <summary>
        /// Looks up children once, guarded by isInited. SetContent calls it first every time, so
        /// the fields are set before use.
        /// </summary>
        private void InitElement()
        {
            if(!isInited)
            {
                rankPicObj = transform.Find("RankIconBg").gameObject;
                rankPicBgImg = MonoExt.GetChildComponent<Image>(transform, "RankIconBg");
                rankPicNumImg = MonoExt.GetChildComponent<Image>(transform, "RankIconBg/RankIcon");
                rankTextObj = transform.Find("TextRank").gameObject;
                rankNumText = MonoExt.GetChildComponent<Text>(transform, "TextRank/Rank");
                playerFrameImg = MonoExt.GetChildComponent<Image>(transform, "Player/Frame");
                playerIconImg = MonoExt.GetChildComponent<Image>(transform, "Player/Icon");
                playerLvText = MonoExt.GetChildComponent<Text>(transform, "Player/Value");
                playerNameText = MonoExt.GetChildComponent<Text>(transform, "PlayerName");
                playerScoreText = MonoExt.GetChildComponent<Text>(transform, "Score");
                isInited = true;
            }  
        }
        public override void SetContent(params object[] args)
        {
            InitElement();
            RankingSeasonPlayerRankInfo rankInfo =  (RankingSeasonPlayerRankInfo)args[0];
            playerNameText.text = rankInfo.playerName;
            playerLvText.text = rankInfo.playerLevel.ToString();
            playerScoreText.text = Localization.GetTextFormatEx("jin_ri_huo_de_ji_fen", rankInfo.rank);
            playerIconImg.sprite = HeroGrowUtil.GetMechaHeadIcon(rankInfo.mechaId);

            // Positions below 4 use the background and number images from UIMappings, and other
            // positions use localized text. Example: num 2 shows the picture pair for 2, while num
            // 7 shows di_ming formatted with 7. Values of 0 or below also take the picture branch.
            if (rankInfo.num < 4)
            {
                rankPicObj.SetActive(true);
                rankTextObj.SetActive(false);
                rankPicBgImg.sprite = UIMappings.GetRankBackgroud(rankInfo.num);
                rankPicNumImg.sprite = UIMappings.GetNoXCharacterImage(rankInfo.num);            }
            else
            {
                // Each branch switches both objects, so exactly one rank display stays visible.
                rankPicObj.SetActive(false);
                rankTextObj.SetActive(true);
                rankNumText.text = Localization.GetTextFormatEx("di_ming", rankInfo.num);
            }
        }
    }
}
