/*
 * One row of the guild boss ranking in GuildBossWindow. It takes a RankData and shows rank,
 * nickname, army and points. It uses a highlight color style for the local player's row and, in
 * the personal list, for rows whose army matches the player's group name.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossRankCell : UICell
    {
        private CaltariaTextExt ranking;
        private CaltariaTextExt captainName;
        private CaltariaTextExt guildName;
        private CaltariaTextExt point;

        protected override void Awake()
        {
            base.Awake();
            ranking = transform.GetChildComponent<CaltariaTextExt>("Ranking");
            captainName = transform.GetChildComponent<CaltariaTextExt>("CaptianName");
            guildName = transform.GetChildComponent<CaltariaTextExt>("GuildName");
            point = transform.GetChildComponent<CaltariaTextExt>("Point");
        }

        public override void SetContent(params object[] args)
        {
            GuildBossWindow.RankData data=(GuildBossWindow.RankData)args[0];
            var rankRecord = data.rankRecord;


            // && binds tighter than ||: the row is highlighted if the player id matches, or if the
            // list is personal and the army name string equals the group name.
            if (rankRecord.playerId == GecaoshoulieGameManager.Instance.playerInfo.playerId||
                data.rankType== GuildBossWindow.RankType.PersonalList&&rankRecord.belongedArmy == ArmyGroupManager.Instance.GroupDataCache.groupName)
            {
                ranking.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                captainName.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                guildName.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                point.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
            }else
            {
                // Every label is reset to the normal style, so a highlight from an earlier record
                // shown in this cell does not persist.
                ranking.textColorStyle =CaltariaTextColor.WEN_BEN_TONG_YONG;
                captainName.textColorStyle = CaltariaTextColor.WEN_BEN_TONG_YONG;
                guildName.textColorStyle = CaltariaTextColor.WEN_BEN_TONG_YONG;
                point.textColorStyle = CaltariaTextColor.WEN_BEN_TONG_YONG;
            }


            ranking.SetText(rankRecord.rank.ToString());
            captainName.SetText(rankRecord.nickName);
            guildName.SetText(rankRecord.belongedArmy);
            point.SetText(rankRecord.points.ToString());
        }
    }

  
}
