/*
 * Shows one mine point: a title with its occupied and total position counts, the occupy cost and
 * its currency icon, the player's gained-amount text, and a recycle list of the point's positions.
 * SetInnerContent stores the Data argument, picks the two column labels by area kind, sets the
 * currency sprite, resets the list scroll, then fills the player half and the point half. Jump
 * links build that Data from "mineAreaId" and "minePointId" entries, or show a tip and close if
 * either is missing. Area-info events redraw only the point half and my-info events redraw only
 * the gained text, so minePointData must be set before events arrive.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class MinePointOccupyWindow : Dialog
    {
        private CaltariaTextExt windowTitleTextExt;

        private Image currencyImage;
        private CaltariaTextExt gainedDarkMineDetailText;

        private CaltariaTextExt costTextExt;
        private CaltariaTextExt productionTextExt;
        private CaltariaTextExt occupyTimeOrRestDiamondTitleTextExt;

        private UIRecycleList uiList;
        private GameObject emptyWarningNode;

        /// <summary>
        /// Set only in SetInnerContent; SetContentByMinePointInfo reads it on every redraw,
        /// including redraws triggered by events.
        /// </summary>
        private Data minePointData;

        public MinePointOccupyWindow() {}

        /// <summary>
        /// Each lookup uses a fixed child path, so the paths must match the window's hierarchy;
        /// Transform.Find returns null for a missing path, and reading .gameObject on that throws.
        /// </summary>
        protected override void InitUI()
        {
            var closeButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeButton, Close);

            windowTitleTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Header/Titles/TextCN");

            // top content
            currencyImage = MonoExt.GetChildComponent<Image>(tran, "Content/TopContent/CostContainer/Currency");
            costTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/TopContent/CostContainer/Cost");

            gainedDarkMineDetailText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/TopContent/GainedDarkMineContainer/Detail");

            // center content
            productionTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/CenterContent/Titles/Production/Value");
            occupyTimeOrRestDiamondTitleTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/CenterContent/Titles/OccupiedTimeOrRestDiamond/Value");
            emptyWarningNode = tran.Find("Content/CenterContent/EmptyWarning").gameObject;
            uiList = MonoExt.GetChildComponent<UIRecycleList>(tran, "Content/CenterContent/ListLayout");
        }
        
        protected override void OnOpened() {}
        protected override void OnClosed() {}

        protected override void RegisterEvent()
        {
            // The event names and handlers here must match UnregisterEvent exactly, or a closed
            // window keeps receiving refreshes.
            CaltariaUnityEventManager.AddListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged", OnDataNotifyMineAreaInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged", OnDataNotifyMineAreaInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The argument must be a Data instance: any other type throws InvalidCastException,
            // and null fails on the next line when mineAreaId is read.
            minePointData = (Data)data;

            // Only the labels switch by area kind; the values under them come from the position
            // cells in the list.
            if (UnlimitedMineUtil.IsMysteriousMine(minePointData.mineAreaId))
            {
                productionTextExt.SetText(Localization.GetTextByKey("zuan_shi_chan_liang"));
                occupyTimeOrRestDiamondTitleTextExt.SetText(Localization.GetTextByKey("sheng_yu_zuan_shi"));
            }
            else
            {
                productionTextExt.SetText(Localization.GetTextByKey("an_neng_chan_liang"));
                occupyTimeOrRestDiamondTitleTextExt.SetText(Localization.GetTextByKey("zhan_ling_shi_jiang"));
            }

            currencyImage.sprite = UIMappings.GetMoneySmallIcon(UnlimitedMineUtil.GetOccupyConsumeCurrencyType(minePointData.mineAreaId));

            // Scrolls back to the top so opening a different point does not keep the previous
            // point's scroll offset.
            uiList.ResetContentPosition();

            SetContentByMyMineInfo();
            SetContentByMinePointInfo();

            return this;
        }

        /// <summary>
        /// Both keys are required and are checked area first, so a link missing both shows only the
        /// area tip. Values go through ToString before StringUtil.ToInteger, so string and numeric
        /// entries both work.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict) {
            if (jumpDict.ContainsKey("mineAreaId")) {
                if (jumpDict.ContainsKey("minePointId")) {
                    int mineAreaId = StringUtil.ToInteger(jumpDict["mineAreaId"].ToString());
                    int minePointid= StringUtil.ToInteger(jumpDict["minePointId"].ToString());
                    SetContent(new Data() {mineAreaId = mineAreaId, minePointId = minePointid});
                }
                else {
                    Toast.ShowTip("unlimitedminepoint的minePointId属性需要配置");
                    Close();
                }
            }
            else {
                Toast.ShowTip("unlimitedminepoint的mineAreaId属性需要配置");
                Close();
            }
        }
        
        private void SetContentByMinePointInfo()
        {
            var minePoint = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetMinePointInfo(minePointData.mineAreaId, minePointData.minePointId);
            // An unknown point blanks the title, cost and list through ClearContent instead of
            // showing stale data.
            if (minePoint == null) {
                ClearContent();
                return;
            }
            
            // Example: a point with 5 positions, 2 of them taken, gives "<point name> (2/5)".
            windowTitleTextExt.SetText(string.Format(
                "{0} ({1}/{2})",
                UnlimitedMineUtil.GetFormattedMineAreaPointName(minePointData.mineAreaId, minePointData.minePointId),
                GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetOccupiedMinePositionCountInMinePoint(minePoint),
                minePoint.minePosition.Count
            ));

            var occupyTimes = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetMyOccupyTimes();
            var currencyType = UnlimitedMineUtil.GetOccupyConsumeCurrencyType(minePointData.mineAreaId);
            // The cost depends on both the area and how many times the player has already
            // occupied.
            var currencyNumber = UnlimitedMineUtil.GetOccupyConsumeCurrencyNumber(minePointData.mineAreaId, occupyTimes);
            currencyImage.enabled = true;
            // ToHtmlStringRGB gives six hex digits without alpha, producing a rich-text tag such
            // as "<color=#RRGGBB>120</color>".
            costTextExt.SetText(string.Format(
                "<color=#{0}>{1}</color>",
                ColorUtility.ToHtmlStringRGB(TextColorUtil.SetExpendCurrencyColor(currencyType, currencyNumber)), 
                currencyNumber)
            );

            uiList.SetContent(minePoint.minePosition);

            // The list is still given the empty collection, so its old cells are replaced before
            // the warning appears.
            emptyWarningNode.SetActiveEfficiently(minePoint.minePosition.Count <= 0);
        }

        private void SetContentByMyMineInfo()
        {
            var count = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetMyGainedDarkMineCount();
            gainedDarkMineDetailText.SetText(Localization.GetTextFormatEx("ben_ci_huo_de_an_neng_zong_shu_mao_hao_template", count));
        }

        /// <summary>
        /// Redraws both halves in the same order as SetInnerContent, but keeps the current labels,
        /// currency sprite and scroll position.
        /// </summary>
        public override void RefreshContent()
        {
            SetContentByMyMineInfo();
            SetContentByMinePointInfo();
        }

        /// <summary>
        /// Leaves the gained-amount text and the two column labels unchanged; the empty warning is
        /// hidden as well, because an unknown point is not the same as a point with no positions.
        /// </summary>
        public override void ClearContent()
        {
            windowTitleTextExt.SetText(string.Empty);

            // ClearContent hides the currency icon, and SetContentByMinePointInfo enables it
            // again once point info is available.
            currencyImage.enabled = false;
            costTextExt.SetText(string.Empty);

            uiList.Clear();
            emptyWarningNode.SetActiveEfficiently(false);
        }
        
        private void OnDataNotifyMineAreaInfoChanged(DataNotifyMineAreaInfoChanged changed)
        {
            SetContentByMinePointInfo();
        }

        private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged changed)
        {
            SetContentByMyMineInfo();
        }

        /// <summary>
        /// A plain pair of ids used as the window's data object, either passed in directly or built
        /// by SetJumpContent.
        /// </summary>
        public class Data
        {
            public int mineAreaId;
            public int minePointId;
        }
    }
}
