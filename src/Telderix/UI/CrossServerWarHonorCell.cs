/*
 * Shows one opponent in the hall of fame. SetContent writes the player name and zone name, and the
 * owner switches between a placeholder image and a RawImage showing a rendered model through
 * ShowFor3DBodyMode and HideForNot3DBodyMode.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;

namespace Telderix.UI
{
    //跨服戰對手戰隊展示模型(名人堂使用的對手展示模型)
    public class CrossServerWarHonorCell : UICell
    {
        Transform tran;
        Image emptyImage;
        CaltariaTextExt nickTextExt;
        CaltariaTextExt zoneNameTextExt;
        RawImage rawImage;

        /// <summary>
        /// Last data shown; ClearContent keeps it and blanks only the texts.
        /// </summary>
        CrossServerWarShowInfo cellData;

        protected override void Init()
        {
            tran = transform;
            emptyImage = tran.GetChildComponent<Image>("Empty");
            rawImage = tran.GetChildComponent<RawImage>("RawImage");

            nickTextExt = tran.GetChildComponent<CaltariaTextExt>("View/Nick");
            zoneNameTextExt = tran.GetChildComponent<CaltariaTextExt>("View/ZoneName");
        }

        public override void SetContent(params object[] args)
        {
            //玩家暱稱
            cellData = (CrossServerWarShowInfo)args[0];
            nickTextExt.SetText(cellData.playerName);

            // The locally known zone name is used first; the name sent in the data is used only
            // when the lookup returns null or empty.
            string zoneName = LoginUtil.GetZoneName(cellData.zoneId);
            if (string.IsNullOrEmpty(zoneName))
                zoneName = cellData.zoneName;
            //區服名稱
            zoneNameTextExt.SetText(zoneName);
        }

        /// <summary>
        /// Exposes the RawImage that ShowFor3DBodyMode turns on.
        /// </summary>
        public RawImage GetRawImage()
        {
            return rawImage;
        }

        public void ShowFor3DBodyMode()
        {
            //UI預設圖標
            emptyImage.gameObject.SetActiveEfficiently(false);
            //啟用Camera產出的模型圖
            rawImage.gameObject.SetActiveEfficiently(true);
        }

        public void ClearContent()
        {
            nickTextExt.SetText(string.Empty);
            zoneNameTextExt.SetText(string.Empty);
        }

        public void HideForNot3DBodyMode()
        {
            //UI預設圖標
            emptyImage.gameObject.SetActiveEfficiently(true);
            //停用Camera產出的模型圖
            rawImage.gameObject.SetActiveEfficiently(false);
        }
    }
}
