/*
 * A dialog that lists every stationed PVE level in a recycle list. RefreshContent fetches the
 * current array from PVEManager and passes its stationedLevels through SetContent into
 * SetInnerContent. That method clears the recycle list and the window's own copy, refills the copy
 * entry by entry, and shows the empty-state image when there are no entries. The recycle list is
 * bound to that owned copy rather than to the caller's list.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class StationListWindow : Dialog
    {
        private UIRecycleList listUI;
        private Image emptyWarningImage;
        /// <summary>
        /// Readonly and reused across refreshes; the recycle list is always handed this instance.
        /// </summary>
        private readonly List<PveStationedLevelInfo> stationedLevelInfos = new List<PveStationedLevelInfo>();

        protected override void InitUI()
        {
            tran = this.transform;
            Button btn = tran.GetChildComponent<Button>("Header/CloseBtn");
            btn.AppendClick(this.Close);
            listUI = tran.GetChildComponent<UIRecycleList>("Contenair/Layout");
            emptyWarningImage = tran.GetChildComponent<Image>("Contenair/EmptyWarning");
            // Hidden until content arrives; SetInnerContent decides its state from the entry
            // count.
            emptyWarningImage.gameObject.SetActive(false);
            SetLocalization();

        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Contenair/Layout/Titles/Operantion/Value").SetLocalizationEx("pve_station_operation");
            tran.GetChildComponent<Text>("Contenair/Layout/Titles/StationCard/Value").SetLocalizationEx("pve_station_stationLevel");
            tran.GetChildComponent<Text>("Contenair/Layout/Titles/StationMecha/Value").SetLocalizationEx("pve_station_stationMechas");
            tran.GetChildComponent<Text>("Contenair/Layout/Titles/StationTime/Value").SetLocalizationEx("pve_station_stationTime");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Both lists are cleared even when data is null, so a null call empties the rows but
            // leaves the warning image as it was.
            this.listUI.Clear();
            this.stationedLevelInfos.Clear();
            if(data != null)
            {
                List<PveStationedLevelInfo> stationInfos = (List<PveStationedLevelInfo>)data;
                // Shown when the list has zero entries and hidden otherwise.
                this.emptyWarningImage.gameObject.SetActive(stationInfos.Count <= 0);
                for (int i = 0; i < stationInfos.Count; i++)
                {
                    this.stationedLevelInfos.Add(stationInfos[i]);
                }
                this.listUI.SetContent(this.stationedLevelInfos);
            }

            return this;
        }

        public override void RefreshContent()
        {
            // When the manager returns no array, nothing is reset and the previous rows stay.
            PveStationedLevelInfoArray stationInfos =GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray();
            if(stationInfos != null)
            {
                SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray().stationedLevels);
            }
        }

        public override void ClearContent()
        {

        }
    }
}
