/*
 * Shows one defence log entry: the other player's mecha avatar, level, group and name, and how
 * long ago the capture happened.
 */
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class UnlimitedMineGuardLogCell : UICell
    {
        Transform tran;

        Image iconImage;
        CaltariaTextExt valueTextExt;
        CaltariaTextExt dateTextExt;
        CaltariaTextExt groupNameTextExt;
        CaltariaTextExt playerNameTextExt;

        MineDefenceLog cellData;

        protected override void Init()
        {
            tran = transform;
            iconImage = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            valueTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/Avatar/Value");
            dateTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/DateText");
            groupNameTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/GroupLabel/GroupName");
            playerNameTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/PlayerName");
        }

        public override void SetContent(params object[] args)
        {
            cellData = (MineDefenceLog)args[0];

            // The age is TimeUtil.serverTime minus the entry's captureTime, turned into a relative
            // label by UIMappings.ToBeforeDateFormat. It is worked out once per bind and does not
            // advance while the cell stays on screen.
            string formattedTimeInfo = UIMappings.ToBeforeDateFormat(TimeUtil.serverTime - cellData.captureTime);

            // Every label here is read from minePlayerInfo, so each log entry passed in needs one.
            iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(cellData.minePlayerInfo.mainMechaId);
            valueTextExt.SetText(cellData.minePlayerInfo.playerLevel.ToString());
            groupNameTextExt.SetText(cellData.minePlayerInfo.groupName);
            playerNameTextExt.SetText(cellData.minePlayerInfo.playerName);
            dateTextExt.SetText(formattedTimeInfo);
        }
    }
}
