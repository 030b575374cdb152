/*
 * Renders one mine point in an area list: the name of its first occupying player, a flag when the
 * point is the local player's, and the point name with an occupied/total position count. Every
 * figure comes from UnlimitedMineManager queries on the MinePoint passed in a Data wrapper. A
 * click asks the manager to show that point by area id and point id.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.mine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MinePointCell : UICell
    {
        Text playerNameText;
        Text minePointText;
        Image myMinePositionFlagImage;

        /// <summary>
        /// Kept from SetContent so OnClicked can send its area id and point id, so the cell must be
        /// bound before it is clicked.
        /// </summary>
        MinePointCell.Data minePointData;

        protected override void Init()
        {
            var button = GetComponent<Button>();
            button.AppendClick(OnClicked);
            playerNameText = rectTransform.GetChildComponent<Text>("PlayerNamePanel/PlayerName");
            minePointText = rectTransform.GetChildComponent<Text>("Bottom/MinePointLabel");
            myMinePositionFlagImage = rectTransform.GetChildComponent<Image>("PositionFlag");
        }

        public override void SetContent(params object[] args)
        {
            minePointData = (MinePointCell.Data)args[0];
            var minePoint = minePointData.minePointInfo;

            var firstOccupiedPlayerInfo = UnlimitedMineManager.Instance.GetFirstOccupiedPlayerInfo(minePoint);
            // The name is tinted PIN_ZHI_LV when the first occupier is the local player and
            // PIN_ZHI_HONG otherwise. With no occupier the label is cleared so that a reused cell
            // does not keep an old name.
            if (firstOccupiedPlayerInfo != null)
            {
                if (firstOccupiedPlayerInfo.playerId == UserInfoManager.Instance.GetPlayerId())
                {
                    playerNameText.text = string.Format("<color={0}>{1}</color>",
                        CaltariaTextColor.PIN_ZHI_LV.ToHtmlString(), firstOccupiedPlayerInfo.playerName);
                }
                else
                {
                    playerNameText.text = string.Format("<color={0}>{1}</color>",
                        CaltariaTextColor.PIN_ZHI_HONG.ToHtmlString(), firstOccupiedPlayerInfo.playerName);
                }

            }
            else
            {
                playerNameText.text = string.Empty;
            }

            // The flag depends on the area id and point id, not on the first occupier, so it can
            // show even when someone else is listed first.
            if (UnlimitedMineManager.Instance.IsMyMinePoint(minePointData.mineAreaId, minePointData.minePointInfo.pointId))
            {
                myMinePositionFlagImage.enabled = true;
            }
            else
            {
                myMinePositionFlagImage.enabled = false;
            }

            // Example: for a point with 5 positions of which the manager counts 2 occupied, the
            // label shows the formatted point name followed by (2/5).
            minePointText.text = string.Format("{0} ({1}/{2})"
              , minePoint.pointId.GetFormattedMinePointName()
              , UnlimitedMineManager.Instance.GetOccupiedMinePositionCountInMinePoint(minePoint)
              , minePoint.minePosition.Count);
        }

        void OnClicked()
        {
            UnlimitedMineManager.Instance.RequestShowMinePoint(minePointData.mineAreaId, minePointData.minePointInfo.pointId);
        }

        /// <summary>
        /// Pairs a MinePoint with the area id that the manager calls need alongside its point id.
        /// </summary>
        public class Data
        {
            public int mineAreaId;
            public MinePoint minePointInfo;
        }
    }
}
