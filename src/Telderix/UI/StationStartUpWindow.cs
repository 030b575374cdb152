/*
 * A dialog for starting a station on one level. SetInnerContent takes the level id, reads the
 * station config, shows the required power, labels three duration toggles from its garrisonTime
 * values and selects the third by default. Toggle handlers keep stationTime matched to the chosen
 * option. The station button opens MechaShowWindow in team-select mode with already-stationed
 * mechas excluded, and the confirm callback sends the level, the duration and the chosen ids to
 * PVEManager.PVESetStation. Toggles and garrisonTime entries are matched by index.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
	public class StationStartUpWindow : Dialog
	{
        private Text rquiredForceText;
        private List<Toggle> toggles;
        private int levelId;
        /// <summary>
        /// Holds a garrisonTime entry from the config (the labels divide it by 3600 to show hours);
        /// the initial 2 is replaced once content is set.
        /// </summary>
        private int stationTime = 2;
        private TpveStation4Proto pveConfig;

        protected override void InitUI()
        {
            this.rquiredForceText = tran.GetChildComponent<Text>("Contenair/RquiredForceLabel/RquiredForce");
            Button stationBtn = tran.GetChildComponent<Button>("Contenair/StationBtn");
            stationBtn.AppendClick(OnClickedStationBtnButton);
            // Only the first three toggles get handlers, and index 0 to 2 matches garrisonTime[0]
            // to garrisonTime[2].
            this.toggles = MonoExt.GetChildComponents<Toggle>(tran, "Contenair/TimeOptions");
            this.toggles[0].onValueChanged.AddListener(On2hOptToggleValueChanged);
            this.toggles[1].onValueChanged.AddListener(On4hOptToggleValueChanged);
            this.toggles[2].onValueChanged.AddListener(On8hOptToggleValueChanged);

            Button clostBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            clostBtn.AppendClick(Close);
            SetLocalization();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                // data must be a boxed int holding the level id.
                levelId = (int)(data);
                pveConfig = TpveStation4ProtoArrayCsvHelper.GetById(levelId);
                this.rquiredForceText.text = pveConfig.minimumPowerDemand.ToString();
                for (int i = 0; i < this.toggles.Count; i++)
                {
                    // Integer division truncates, so 9000 shows as 2 hours.
                    int hour = pveConfig.garrisonTime[i] / 3600;
                    this.toggles[i].GetChildComponent<Text>("Label").text = hour + Localization.GetTextByKey("common_shijian_xiaoshi");
                }
                // Setting isOn fires the handler only when the value changes, so stationTime is
                // also set directly here.
                this.toggles[2].isOn = true;// default select 8 hour option;
                stationTime = pveConfig.garrisonTime[2];
            }


            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Contenair/RquiredForceLabel").SetLocalizationEx("pve_station_labelOfRequiredStationFightForce");
            tran.GetChildComponent<Text>("Contenair/StationBtn/Text").SetLocalizationEx("pve_station_station");
            tran.GetChildComponent<Text>("Contenair/TimeLabel").SetLocalizationEx("pve_station_labelOfChoiceStationTime");
            tran.GetChildComponent<Text>("Contenair/Tip").SetLocalizationEx("pve_station_labelOfStationMechaStartupBonus");

        }

        /// <summary>
        /// Each of the three handlers acts only when its toggle turns on and ignores turning off,
        /// so the option most recently switched on sets stationTime.
        /// </summary>
        private void On2hOptToggleValueChanged(bool isOn)
        {
            if (isOn)
            {
                stationTime = pveConfig.garrisonTime[0];
            }
        }
        private void On4hOptToggleValueChanged(bool isOn)
        {
            if (isOn)
            {
                stationTime = pveConfig.garrisonTime[1];
            }
        }
        private void On8hOptToggleValueChanged(bool isOn)
        {
            if (isOn)
            {
                stationTime = pveConfig.garrisonTime[2];
            }
        }

        private void OnClickedStationBtnButton()
        {
            var window = CaltariaWinManager.GetWindow<MechaShowWindow>();
            window.Open();
            window.InitDisaplayMechaList(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetMechaIds4AttackBattleArrayInPVE(), MechaShowWindow.DisplayMode.SelectTeam);
            // Starts team selection with FightType.NONE and a three-element array of zeros as the
            // initial team; mechas PVEManager reports as stationed are excluded with the two
            // localized messages.
            window.RunForSelectMechaTeam(new FightTypeInfo { fightType = FightType.NONE }, new int[3], OnConfirmSelectedTeam, new MechaShowWindow.ExcludedMechasEntity(
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetStationedMechaIds(),
                Localization.GetTextByKey("pve_station_stationed"),
                Localization.GetTextByKey("gai_ji_jia_yi_jing_zhu_zha")));
        }

        /// <summary>
        /// The team array is copied into a list as it is, zeros included, and sent together with
        /// the current levelId and stationTime.
        /// </summary>
        private void OnConfirmSelectedTeam(int[] team)
        {
            List<int> mechaIds = new List<int>();
            mechaIds.AddRange(team);
            long totalStationForce = 0;
            for(int i = 0; i<mechaIds.Count; i++)
            {
                MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaIds[i]);
                totalStationForce += mecha.fightValue;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVESetStation(this.levelId, this.stationTime, mechaIds);
        }
    }
}
