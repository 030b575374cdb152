/*
 * Shows the setup view for a level with no station yet. The player picks a garrison duration, sees
 * the hourly gold it yields, and starts a team pick. SetContent loads the station config by level
 * id, rebuilds the duration cells, and enables the button only for a passed level. A click finds
 * the selected active cell and opens MechaShowWindow in team-select mode, with stationed mechas
 * excluded. OnConfirmSelectedTeam sends the station request only when the team's total force meets
 * the config minimum. selectedTimeCell carries the chosen cell from the click to the confirm
 * callback, so StartStation must run first.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// StationLevelProfilePanel shows this child panel when the level has no station record.
    /// </summary>
    public class StationLevelBeforePanel : UIPanel
    {
        private Text selectTimeTipText;
        /// <summary>
        /// Holds one entry per child of SelectTime/TimeInfo/TimeOptions, filled in InitUI; cells
        /// past the config's garrisonTime count stay hidden.
        /// </summary>
        private StationTimeOptionCell[] timeOptionCells;
        private Text goldProductionText;
        private Text conditionText;
        private Button stationButton;
        private Text stationButtonText;

        private int levelId;
        /// <summary>
        /// StartStation sets this and OnConfirmSelectedTeam reads it later for the chosen duration.
        /// </summary>
        private StationTimeOptionCell selectedTimeCell;
        /// <summary>
        /// SetContent looks this up by levelId; every duration, production and power figure in this
        /// panel comes from it.
        /// </summary>
        private TpveStation4Proto stationConfig;

        public override void InitUI()
        {
            selectTimeTipText = tran.GetChildComponent<Text>("SelectTime/Tip/Text");
            goldProductionText = tran.GetChildComponent<Text>("SelectTime/TimeInfo/GoldProduction/Text");
            Transform timeOptionsTransform = tran.Find("SelectTime/TimeInfo/TimeOptions");
            // The array size follows the prefab's child count, so adding option objects in the
            // prefab adds slots.
            timeOptionCells = new StationTimeOptionCell[timeOptionsTransform.childCount];
            for (int i = 0; i < timeOptionsTransform.childCount; i++)
            {
                timeOptionCells[i] = timeOptionsTransform.GetChild(i).GetComponent<StationTimeOptionCell>();
            }
            conditionText = tran.GetChildComponent<Text>("Condition/Reach");
            stationButton = tran.GetChildComponent<Button>("StationBtn");
            stationButton.AppendClick(OnStationButtonClicked);
            stationButtonText = tran.GetChildComponent<Text>("StationBtn/Text");
            // The labels are fixed text, so they are set once here instead of on every SetContent.
            SetInitState();
        }

        public override void SetContent(object data)
        {
            // data must be a boxed int level id; unboxing any other type throws
            // InvalidCastException.
            levelId = (int)data;
            stationConfig = TpveStation4ProtoArrayCsvHelper.GetById(levelId);
            // The config must be loaded before these calls, since both read stationConfig.
            SetStationTimes();
            SetCondition();
        }

        public override void RefreshContent() { }

        public override void ClearContent() { }

        private void OnStationButtonClicked()
        {
            StartStation();
        }

        private void OnTimeSelected(int stationTime)
        {
            // produceRewardTime is seconds per payout, so this gives payouts per hour by integer
            // division, e.g. 3600 / 600 = 6.
            int productionTimes = 3600 / stationConfig.produceRewardTime;
            int currentTimeIndex = stationConfig.garrisonTime.IndexOf(stationTime);
            // goldBaseEarnings is indexed in step with garrisonTime. For example, 6 payouts times
            // 50 gold at the chosen index shows 300 per hour.
            int hourlyProduction = productionTimes * stationConfig.goldBaseEarnings[currentTimeIndex];
            goldProductionText.text = Localization.GetTextFormatEx("jin_bi_shi_chan_mei_xiao_shi", hourlyProduction);
        }

        private void SetInitState()
        {
            selectTimeTipText.SetLocalizationEx("pve_station_labelOfChoiceStationTime");
            stationButtonText.SetLocalizationEx("pve_station_station");
        }

        private void SetStationTimes()
        {
            for (int i = 0; i < timeOptionCells.Length; i++)
            {
                // All cells are hidden first so options from a level with more durations do not
                // linger.
                timeOptionCells[i].gameObject.SetActive(false);
            }
            // Cleared so an earlier level's figure does not stay when no cell is preselected.
            goldProductionText.text = string.Empty;

            // Stops at the shorter of the configured durations and the available cells; extra
            // durations get no cell.
            for (int i = 0; i < stationConfig.garrisonTime.Count && i < timeOptionCells.Length; i++)
            {
                StationTimeOptionCell timeOptionCell = timeOptionCells[i];
                timeOptionCell.gameObject.SetActive(true);
                timeOptionCell.SetContent(stationConfig.garrisonTime[i]);
                // Assignment replaces any handler set before, so repeated SetContent calls do not
                // stack handlers.
                timeOptionCell.onSelected = OnTimeSelected;
                // A cell that already reports Selected after SetContent shows its production at
                // once, without waiting for a click.
                if (timeOptionCell.Selected)
                {
                    OnTimeSelected(timeOptionCell.StationTime);
                }
            }
        }

        private void SetCondition()
        {
            // Stationing needs a passed level. Otherwise the text names the level to clear and the
            // button is disabled.
            if (!PVEManager.Instance.IsPassedPveLevel(levelId))
            {
                TpveMaplevel4Proto mapLevelConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
                TpveChapterlevel4Proto chapterLevelConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(mapLevelConfig.chapterId);
                conditionText.SetLocalizationFormatEx("zhu_zha_tong_guan_fu_ben", 
                    PVEManager.Instance.GetChapterDifficultTypeWithoutSpace(chapterLevelConfig.chapterType),
                    chapterLevelConfig.chapterName, 
                    mapLevelConfig.levelTitle);
                stationButton.SetEnable(false);
            }
            else
            {
                stationButton.SetEnable(true);
                // For a passed level the text shows the force the team must reach, the same value
                // OnConfirmSelectedTeam checks.
                conditionText.SetLocalizationFormatEx("zhu_zha_zhan_li_xu_qiu", stationConfig.minimumPowerDemand);
            }
        }

        private void StartStation()
        {
            selectedTimeCell = null;
            for (int i = 0; i < timeOptionCells.Length; i++)
            {
                StationTimeOptionCell timeCell = timeOptionCells[i];
                // activeSelf is checked so a hidden cell that is still selected from an earlier
                // level is ignored.
                if (timeCell.gameObject.activeSelf && timeCell.Selected)
                {
                    // selectedTimeCell is cleared on each click, so a later click with nothing
                    // selected shows the tip instead of reusing an old cell.
                    selectedTimeCell = timeCell;
                    break;
                }
            }
            if (selectedTimeCell == null)
            {
                Toast.ShowTip(Localization.GetTextByKey("qing_xian_xuan_ze_zhu_zha_shi_jian"));
                return;
            }

            // The team is picked in MechaShowWindow. Mechas from GetStationedMechaIds are passed
            // as excluded, along with two localized labels.
            MechaShowWindow mechaShowWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
            mechaShowWindow.Open();
            mechaShowWindow.InitDisaplayMechaList(
                PVEManager.Instance.GetMechaIds4AttackBattleArrayInPVE(),
                MechaShowWindow.DisplayMode.SelectTeam);
            // A fresh three-element array is passed as the starting team, and the confirmed team
            // comes back to OnConfirmSelectedTeam.
            mechaShowWindow.RunForSelectMechaTeam(
                new FightTypeInfo { fightType = FightType.NONE }, new int[3], OnConfirmSelectedTeam,
                new MechaShowWindow.ExcludedMechasEntity(PVEManager.Instance.GetStationedMechaIds(),
                    Localization.GetTextByKey("pve_station_stationed"),
                    Localization.GetTextByKey("gai_ji_jia_yi_jing_zhu_zha")));
        }

        private void OnConfirmSelectedTeam(int[] team)
        {
            // The returned team array is copied into a list, which is the form PVESetStation is
            // given.
            List<int> selectedMechaIds = new List<int>();
            selectedMechaIds.AddRange(team);

            List<MechaInfo> selectedMechaList = new List<MechaInfo>();
            for (int i = 0; i < selectedMechaIds.Count; i++)
            {
                // Each id is resolved to its MechaInfo so GetTotalForce can sum the team's force.
                selectedMechaList.Add(HeroGrowManager.Instance.GetMecha(selectedMechaIds[i]));
            }
            long teamForce = selectedMechaList.GetTotalForce();
            // For example, with a minimum of 5000, a team totaling 4800 only gets the tip and no
            // request is sent.
            if (teamForce >= stationConfig.minimumPowerDemand)
            {
                // selectedTimeCell was set by the StartStation call that opened the window.
                PVEManager.Instance.PVESetStation(levelId, selectedTimeCell.StationTime, selectedMechaIds);
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("wei_da_dao_zhu_zha_zhan_li_xu_qiu"));
            }
        }
    }
}
