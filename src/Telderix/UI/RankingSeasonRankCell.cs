/*
 * Shows one ranking row: the rank number, name, score and the dan name looked up from the score
 * through RankingSeasonUtil. Rows arrive as the nested Data object. For the local player's row,
 * the name is replaced by a localized label and all four texts are tinted with selfColor.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{

    public class RankingSeasonRankCell : UICell
    {
        Text rankNum;
        Text playerName;
        Text danName;
        Text score;
        Image line;
        bool isInited;

        /// <summary>
        /// A tint given as 0–255 components divided by 255, e.g. 229/255 ≈ 0.898 for red and 0 for
        /// blue.
        /// </summary>
        Color selfColor = new Color(229/255f, 164/255f,0);
        void InitElement()
        {
            if (!isInited)
            {
                rankNum = MonoExt.GetChildComponent<Text>(transform, "Ranking");
                playerName = MonoExt.GetChildComponent<Text>(transform, "PlayerName");
                danName = MonoExt.GetChildComponent<Text>(transform, "DanName");
                score = MonoExt.GetChildComponent<Text>(transform, "Point");
                line = MonoExt.GetChildComponent<Image>(transform, "Line");
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();

            var data = (Data)args[0];
            rankNum.text = data.rank.ToString();
            playerName.text = data.name;
            score.text = data.score.ToString();

            // The dan comes from the score alone, not from the rank.
            var reward = RankingSeasonUtil.GetDanRewardProtoByScore(data.score);
            danName.text = reward.danName;
            // For the local row the localized label overwrites the name set above.
            if (data.isSelf)
            {
                playerName.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText2");
                rankNum.color = selfColor;
                playerName.color = selfColor;
                danName.color = selfColor;
                score.color = selfColor;
            }
        }

        /// <summary>
        /// When isSelf is true the row is highlighted and name is not displayed.
        /// </summary>
        public class Data
        {
            public int rank;
            public string name;
            public int score;
            public bool isSelf;
        }
    }
}
