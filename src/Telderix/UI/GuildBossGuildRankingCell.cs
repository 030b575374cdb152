/*
 * One row of a guild ranking list. Awake finds five text labels by their child paths. SetContent
 * then fills the labels with the leader, rank, points, player count and guild name from an
 * ArmyBossLegionRankRecord.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossGuildRankingCell : UICell
    {
        private Text guildName;
        private Text captainName;
        private Text personNum;
        private Text point;
        private Text ranking;

        protected override void Awake()
        {
            base.Awake();
            guildName = transform.GetChildComponent<Text>("GuildInfo/GuildName");
            captainName = transform.GetChildComponent<Text>("CaptainInfo/CaptainName");
            personNum = transform.GetChildComponent<Text>("PartInInfo/PartInNum");
            point = transform.GetChildComponent<Text>("GuildPointInfo/GuildPoint");
            ranking = transform.GetChildComponent<Text>("Ranking");
        }

        public override void SetContent(params object[] args)
        { 
            // Expects the record as the first argument; the cast throws if it is a different type.
            // Numbers are shown with a plain ToString and no formatting.
            ArmyBossLegionRankRecord record = (ArmyBossLegionRankRecord) args[0]; 

            captainName.text = record.leader;
            ranking.text = record.currentRank.ToString();
            point.text = record.totalPoints.ToString();
            personNum.text = record.playerCount.ToString();
            guildName.text = record.legionName;
        } 
    }

  
}
