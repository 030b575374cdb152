/*
 * Shows one stationed PVE level as a list row. SetContent receives a PveStationedLevelInfo, stores
 * its levelId, builds a header from the map-level and chapter config tables, and shows one mecha
 * cell for each nonzero mecha id. FixedUpdate then looks up the live station record in PVEManager
 * by that levelId on every tick to refresh the countdown, so the timer follows the manager's data
 * rather than the object passed in. The go-to button swaps the station list window for the station
 * window on the same level. The repatriate button asks for confirmation before asking PVEManager
 * to cancel the station.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class StationCell : UICell
    {
        /// <summary>
        /// Looked up again on every read rather than cached, so it returns whatever PVEManager
        /// holds for levelId at that moment, including null once no such station is held.
        /// </summary>
        private PveStationedLevelInfo stationInfo { get { return GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetStationById(levelId); } }

        private Transform tran;
        private List<UICell> machaCells;
        private Text stationCardText;
        private Text stationTimeText;
        /// <summary>
        /// Zero until SetContent runs; FixedUpdate treats a value above zero as meaning the cell
        /// has content.
        /// </summary>
        private int levelId;

        protected override void Awake()
        {
            base.Awake();
            this.tran = base.transform;
            Button goToBtn = tran.GetChildComponent<Button>("Content/GoToBtn");
            goToBtn.AppendClick(OnClickedGoToBtnButton);
            // One cell per slot under Content/Mechas; slot i shows station.mechaIds[i].
            machaCells = MonoExt.GetChildComponents<UICell>(tran, "Content/Mechas");
            Button repatriateBtn = tran.GetChildComponent<Button>("Content/RepatriateBtn");
            repatriateBtn.AppendClick(OnClickedRepatriateBtnButton);
            stationCardText = tran.GetChildComponent<Text>("Content/StationCard");
            stationTimeText = tran.GetChildComponent<Text>("Content/StationTime");

            SetLocalization();
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/GoToBtn/Text").SetLocalizationEx("pve_station_goto");
            tran.GetChildComponent<Text>("Content/RepatriateBtn/Text").SetLocalizationEx("pve_station_repatriation");
        }

        private void OnClickedGoToBtnButton()
        {
            // The list is closed first, and the station window is opened only when it is not
            // already open, so a repeat click just retargets it to this levelId.
            CaltariaWinManager.GetWindow<StationListWindow>().Close();
            var window = CaltariaWinManager.GetWindow<StationWindow>();
            if (!window.IsOpened())
            {
                window.Open();
            }

            window.SetContent(levelId);
        }

        private void OnClickedRepatriateBtnButton()
        {
            // The cancel request goes out only when the dialog reports agreement; declining does
            // nothing.
            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data
            {
                Content = Localization.GetTextByKey("pve_station_alertOfRepatriation"),
                OnConfirmed = (bool agreed) =>
                {
                    if (agreed)
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVECancelStation(levelId);
                    }
                }
            });
        }

        /// <summary>
        /// Maps a chapterType value to an RGBA hex color for the rich-text tag: 2 and 1 have their
        /// own colors, and any other value falls to the default.
        /// </summary>
        private string GetChapterDifficultColor(int rank)
        {
            switch (rank)
            {
                case 2:
                    return "#FF0000FF";
                case 1:
                    return "#FFF600FF";
                default:
                    return "#00C6FFFF";
            }
        }

        public override void SetContent(params object[] args)
        {
            // Only args[0] is read; a null first argument leaves the cell showing whatever it
            // showed before.
            if (args[0] == null)
            {
                return;
            }




            var station = (PveStationedLevelInfo)args[0];

            levelId = station.levelId;
            var mapLevelInfo = TpveMaplevel4ProtoArrayCsvHelper.GetById(station.levelId);
            var chapterInfo = TpveChapterlevel4ProtoArrayCsvHelper.GetById(mapLevelInfo.chapterId);
            // Produces, for example, "ChapterName <color=#FF0000FF>[difficulty]</color>" on the
            // first line and the level title on the second, with the bracketed text taken from
            // PVEManager for the same chapterType that picked the color.
            stationCardText.text = string.Format("{0} <color={1}>[{2}]</color>\n{3}",
                                                 chapterInfo.chapterName,
                                                 GetChapterDifficultColor(mapLevelInfo.chapterType),
                                                 GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterDifficultType(mapLevelInfo.chapterType),
                                                 mapLevelInfo.levelTitle);
            // Every slot is hidden first so that a cell reused for a station with fewer mechas
            // does not keep stale ones visible.
            for (int i = 0; i < this.machaCells.Count; i++)
            {
                machaCells[i].gameObject.SetActive(false);
            }

            // Bounded by both counts, so ids beyond the slot count are ignored and a zero id
            // leaves its slot hidden; ids [5, 0, 7] show slots 0 and 2.
            for (int i = 0; i < this.machaCells.Count && i < station.mechaIds.Count; i++)
            {
                if (station.mechaIds[i] != 0)
                {
                    machaCells[i].gameObject.SetActive(true);
                    machaCells[i].SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(station.mechaIds[i]));
                }
            }
        }

        /// <summary>
        /// Runs on the physics tick; the isOver flag returned by the countdown is not used here.
        /// </summary>
        private void FixedUpdate()
        {
            if(levelId > 0 && stationInfo != null)
            {
                bool isOver = false; 
                stationTimeText.text = TimeUtil.GetCountDownTimeToEndtime(stationInfo.stationFinishTime, out isOver);
            }
        }
    }
}
