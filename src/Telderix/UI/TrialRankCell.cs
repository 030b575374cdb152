/*
 * Fills one leaderboard row from a TrialRankEntity: rank, player and legion names, points, and
 * bosses defeated out of five. The row's player id is kept public so the owning list can decide
 * whether to show the myFlag marker.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.common;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class TrialRankCell : UICell
    {
        public int playerId;
        public GameObject myFlag;
        private Transform tran;
        private Text rankText;
        private Text playerNameText;
        private Text legionNameText;
        private Text scoreText;
        private Text defeatBossCountText;

        protected override void Awake()
        {
            base.Awake();
            this.tran = base.transform;
            this.myFlag = this.tran.Find("Bg/MyFlag").gameObject;
            this.rankText = this.tran.GetChildComponent<Text>("Rank/Value");
            this.playerNameText = this.tran.GetChildComponent<Text>("PlayerName/Value");
            this.legionNameText = this.tran.GetChildComponent<Text>("GroupName/Value");
            this.scoreText = this.tran.GetChildComponent<Text>("Score/Value");
            this.defeatBossCountText = this.tran.GetChildComponent<Text>("DefeatBossCount/Value");
        }

        public override void SetContent(params object[] args)
        {
            // Expects the entity as the first argument; an empty args array or another type
            // throws.
            TrialRankEntity rankInfo = (TrialRankEntity)args[0];
            playerId = rankInfo.playerId;
            // The rank is shown as a number only when isActivity is positive; otherwise a
            // localized text takes its place.
            if (rankInfo.isActivity > 0)
            {
                rankText.text = rankInfo.rank.ToString();
            }
            else
            {
                rankText.text = Localization.GetTextByKey("TrialRankCell.cs.rankText");
            }
            playerNameText.text = rankInfo.playerName;
            legionNameText.text = rankInfo.legionName;
            scoreText.text = rankInfo.point.ToString();
            // Boss progress is formatted against five, e.g. bossProcess 2 gives "2/5".
            defeatBossCountText.text = string.Format("{0}/5", rankInfo.bossProcess);
        }
    }
}
