/*
 * Full-screen window for stationed PVE levels. It fills an info panel and a maps panel, and shows
 * a level's profile when the maps panel reports a selection through a callback. The chosen level
 * id is kept between refreshes, so each refill of the maps panel passes it back. Content comes
 * from PVEManager's stationed level array. The array is requested first when absent, and the
 * panels are rebuilt whenever the array-changed notification fires while the window is registered.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class StationWindow : FullScreenWindow
    {
        private StationInfoPanel stationInfoPanel;
        private StationMapsPanel stationMapsPanel;
        private StationLevelProfilePanel stationLevelProfilePanel;
        /// <summary>
        /// Level id handed to the maps panel. It is 0 when the window opens without data and is
        /// replaced by each selection.
        /// </summary>
        private int selectedLevelId;

        protected override void InitUI()
        {
            var topbarBackButton = MonoExt.GetChildComponent<ButtonSimple>(tran, "TopBar/Back");
            topbarBackButton.onClick.AddListener(Close);
            stationInfoPanel = MonoExt.GetChildComponent<StationInfoPanel>(tran, "StationInfo");
            stationMapsPanel = MonoExt.GetChildComponent<StationMapsPanel>(tran, "Maps");
            stationLevelProfilePanel = MonoExt.GetChildComponent<StationLevelProfilePanel>(tran, "LevelProfile");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            // On close, if the station team red point is still showing, a login-persistent option
            // is set to true under the key StationTeamRedPoint.
            if (RedPoint.RedPointUtility.HasStationTeamRedPoint())
            {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("StationTeamRedPoint", true);
            }
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            // Every change to the stationed level array rebuilds the panels. UnregisterEvent
            // removes the same handler under the same event name.
            CaltariaUnityEventManager.AddListener<DataNotifyPveStationedLevelinfoArrayChanged>("OnDataNotifyPveStationedLevelinfoArrayChanged", OnLevelStationInfoArrayUpdated);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveStationedLevelinfoArrayChanged>("OnDataNotifyPveStationedLevelinfoArrayChanged", OnLevelStationInfoArrayUpdated);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // When data is given it must be a boxed int level id; a null resets the selection to
            // 0.
            if (data == null)
            {
                selectedLevelId = 0;
            }
            else
            {
                selectedLevelId = (int) data;
            }

            // With no cached array the panels are not filled here. They are filled later by
            // SetUIWithStationInfoArrayData, either when the array-changed notification reaches
            // OnLevelStationInfoArrayUpdated or when RefreshContent runs.
            if (PVEManager.Instance.GetPveStationedLevelInfoArray() == null)
            {
                PVEManager.Instance.PVEGetStationInfo();
            }
            else
            {
                SetUIWithStationInfoArrayData();
            }
            return this;
        }

        public override void RefreshContent()
        {
            SetUIWithStationInfoArrayData();
        }

        public override void ClearContent()
        {
        }

        private void OnLevelStationInfoArrayUpdated(DataNotifyPveStationedLevelinfoArrayChanged dataNotifyPveStationedLevelinfoArrayChanged)
        {
            SetUIWithStationInfoArrayData();
        }

        public void SetUIWithStationInfoArrayData()
        {
            // The info panel takes no data. The maps panel gets the remembered selection and the
            // callback that routes clicks to OnStationLevelSelected.
            stationInfoPanel.SetContent(null);
            stationMapsPanel.SetContent(new StationMapsPanel.Data()
            {
                selectedLevelId = this.selectedLevelId,
                onStationLevelSelected = OnStationLevelSelected
            });
        }

        private void OnStationLevelSelected(int levelId)
        {
            // Stored so the next rebuild of the maps panel keeps this level selected.
            selectedLevelId = levelId;
            stationLevelProfilePanel.SetContent(levelId);
        }
    }
}
