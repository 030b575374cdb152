/*
 * Dialog for one stationed level that shows the time left and the gold earned so far, and lets the
 * player collect the reward or recall the station. SetInnerContent takes a level id, loads that
 * level's station config and writes placeholder values. After that, Update recomputes the
 * countdown, the reward and the button state every frame from the live station record, which is
 * fetched from PVEManager on each read. Collect and recall requests go to PVEManager with the
 * stored level id.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StationWorkingWindow : Dialog
    {
        private Image currencyIconImage;
        private Text stationRewardText;
        private Text stationTimeText;
        private Button getRewardBtnButton;
        private int levelId;
        private TpveStation4Proto pveStationconfig;

        /// <summary>
        /// Looked up again on every access, so Update always reads the current record. It is null
        /// when no station exists for levelId.
        /// </summary>
        private PveStationedLevelInfo stationInfo
        {
            get { return PVEManager.Instance.GetStationById(levelId); }
        }

        protected override void InitUI()
        {
            getRewardBtnButton = MonoExt.GetChildComponent<Button>(tran, "Contenair/GetRewardBtn");
            getRewardBtnButton.AppendClick(OnClickedGetRewardBtnButton);
            var repatriateBtnButton = MonoExt.GetChildComponent<Button>(tran, "Contenair/RepatriateBtn");
            repatriateBtnButton.AppendClick(OnClickedRepatriateBtnButton);
            currencyIconImage = MonoExt.GetChildComponent<Image>(tran, "Contenair/StationRewardLabel/CurrencyIcon");
            stationRewardText = MonoExt.GetChildComponent<Text>(tran, "Contenair/StationRewardLabel/StationReward");
            stationTimeText = MonoExt.GetChildComponent<Text>(tran, "Contenair/StationTimeLabel/StationTime");
            var closeBtnButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            closeBtnButton.AppendClick(Close);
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
            // A null data leaves the previous level and config in place. The placeholders written
            // below are overwritten by the next Update whenever a station record exists.
            if (data != null)
            {
                levelId = (int) data;
                pveStationconfig =  TpveStation4ProtoArrayCsvHelper.GetById(levelId);
                stationTimeText.text = "00:00";
                stationRewardText.text = "0";
                getRewardBtnButton.DisableUISelectable();
                currencyIconImage.sprite = UIMappings.GetMoneySmallIcon(CurrencyType.Gold);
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
            var drawRewardText = MonoExt.GetChildComponent<Text>(tran, "Contenair/GetRewardBtn/Text");
            drawRewardText.SetLocalizationEx("pve_station_drawReard");
            var repatriationText = MonoExt.GetChildComponent<Text>(tran, "Contenair/RepatriateBtn/Text");
            repatriationText.SetLocalizationEx("pve_station_repatriation");
            var labelOfStationReward = MonoExt.GetChildComponent<Text>(tran, "Contenair/StationRewardLabel");
            labelOfStationReward.SetLocalizationEx("pve_station_labelOfStationReward");
            var labelOfStationTime = MonoExt.GetChildComponent<Text>(tran, "Contenair/StationTimeLabel");
            labelOfStationTime.SetLocalizationEx("pve_station_labelOfStationTime");
            var tipText = MonoExt.GetChildComponent<Text>(tran, "Contenair/Tip");
            tipText.SetLocalizationEx("pve_station_labelOfStationMechaWorkingBonus");
        }

        private void OnClickedGetRewardBtnButton()
        {
            // Sends the stored level id with a second argument of 0.
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEPickUpStationGift(levelId, 0);
        }

        private void OnClickedRepatriateBtnButton()
        {
            
            // Confirming sends the cancel request for this level. The dialog closes whichever
            // answer is chosen.
            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
            {
                Content = "遣返机甲后您将失去驻扎奖励，您确定要遣返吗？",
                OnConfirmed = (agreed) =>
                {
                    if (agreed)
                    {
                        PVEManager.Instance.PVECancelStation(levelId);
                    }
                    Close();
                }
            });
        }

        private void Update()
        {
            if (stationInfo != null)
            {
                // Elapsed milliseconds, capped at the finish time, are counted from the last reward
                // calculation, or from the station start when none has been made yet (lastCalcTime
                // of 0).
                long passTime = System.Math.Min(TimeUtil.serverTime, stationInfo.stationFinishTime)
                    - (stationInfo.lastCalcTime == 0 ? stationInfo.stationedStartTime : stationInfo.lastCalcTime);
                // Once the last reward calculation has reached the finish time there is nothing
                // left to collect. The button is disabled, and the time and reward texts are left
                // as they were.
                if (stationInfo.lastCalcTime >= stationInfo.stationFinishTime)
                {
                    getRewardBtnButton.DisableUISelectable();
                    return;
                }
                // Counts whole reward periods: elapsed seconds divided by the configured period.
                // For example, a passTime of 7,250,000 ms is 7250 s, and with a produceRewardTime
                // of 3600 that gives 2.
                long canRewardCount = (passTime/1000)/pveStationconfig.produceRewardTime;
                bool showDay = false;
                stationTimeText.text = TimeUtil.GetCountDownTimeToEndtime(stationInfo.stationFinishTime, out showDay);
                if (canRewardCount > 0)
                {
                    getRewardBtnButton.EnableUISelectable();
                    // Total stationed duration in seconds. It is used to find which garrisonTime
                    // entry the station was started with, and the same index selects that entry's
                    // base gold earnings.
                    long stationTime = (stationInfo.stationFinishTime - stationInfo.stationedStartTime)/1000;
                    int rewardIndex = pveStationconfig.garrisonTime.IndexOf((int) stationTime);
                    // Multiplies base earnings by the period count and by fightValueWanfenbi, then
                    // divides by 10000, so that value acts as a ratio in ten-thousandths. For
                    // example, base 50, 2 periods and 12000 give 50*2*12000/10000 = 120.
                    stationRewardText.text = (pveStationconfig.goldBaseEarnings[rewardIndex]*canRewardCount*stationInfo.fightValueWanfenbi/10000).ToString();
                }
                else
                {
                    getRewardBtnButton.DisableUISelectable();
                    stationRewardText.text = 0.ToString();
                }
            }
            else
            {
                // When there is no station record for this level, the button is disabled and both
                // texts go back to zero.
                getRewardBtnButton.DisableUISelectable();
                stationRewardText.text = 0.ToString();
                stationTimeText.text = "00:00";
            }
        }
    }
}
