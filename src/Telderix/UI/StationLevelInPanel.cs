/*
 * Shows a station in progress: remaining time, hourly gold, gold ready to collect, the stationed
 * mechas, and buttons to recall, collect, or lucky-collect at a diamond price. SetContent takes
 * the station record, loads the config by its level id, and starts a RealTimeInterval. Each tick
 * recomputes the countdown and pending reward from server time. Pending reward counts whole
 * production periods between the last collection and min(now, finish). That count is multiplied by
 * the per-period gold for the stationed duration, then scaled by fightValueWanfenbi over 10000.
 * The buttons only send requests through PVEManager.
 */
using System;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StationLevelInPanel : UIPanel
    {
        private Text timeTipText;
        private Text goldProductionTipText;
        private Text rewardTipText;
        private Text mechaTipText;
        private Text luckyCollectButtonText;
        private Text collectButtonText;
        private Text countDownText;
        private Text goldProductionText;
        private Image rewardMoneyIcon;
        private Text rewardMoneyNumberText;
        private Image luckyCollectionMoneyIcon;
        private Text luckyCollectionMoneyNumberText;
        private GameObject collectRedPoint;
        private GameObject luckyCollectRedPoint;

        /// <summary>
        /// This timer drives the countdown and reward refresh, and is replaced each time SetContent
        /// runs.
        /// </summary>
        private RealTimeInterval interval;
        /// <summary>
        /// SetContent passes in this record; its time fields are compared with TimeUtil.serverTime
        /// and divided by 1000 to get seconds.
        /// </summary>
        private PveStationedLevelInfo stationedLevelInfo;
        private TpveStation4Proto stationConfig;
        /// <summary>
        /// Holds one entry per child of Mechas/Mechas; SetMechas hides the unused ones.
        /// </summary>
        private BasicMechaCell[] mechaCells;

        public override void InitUI()
        {
            timeTipText = tran.GetChildComponent<Text>("Time/Tip/Text");
            goldProductionTipText = tran.GetChildComponent<Text>("GoldProduction/Tip/Text");
            rewardTipText = tran.GetChildComponent<Text>("Reward/Tip/Text");
            mechaTipText = tran.GetChildComponent<Text>("Mechas/Tip/Text");
            luckyCollectButtonText = tran.GetChildComponent<Text>("LuckyCollectBtn/Text");
            collectButtonText = tran.GetChildComponent<Text>("CollectBtn/Text");
            countDownText = tran.GetChildComponent<Text>("Time/CountDown");
            goldProductionText = tran.GetChildComponent<Text>("GoldProduction/Production");
            rewardMoneyIcon = tran.GetChildComponent<Image>("Reward/Money/Icon");
            rewardMoneyNumberText = tran.GetChildComponent<Text>("Reward/Money/Number");
            Transform mechaCellsTransform = tran.GetChildComponent<Transform>("Mechas/Mechas");
            mechaCells = new BasicMechaCell[mechaCellsTransform.childCount];
            for (int i = 0; i < mechaCellsTransform.childCount; i++)
            {
                mechaCells[i] = mechaCellsTransform.GetChild(i).GetComponent<BasicMechaCell>();
            }
            Button repatriateButton = tran.GetChildComponent<Button>("Mechas/Return");
            repatriateButton.AppendClick(OnRepatriateButtonClicked);
            Button collectButton = tran.GetChildComponent<Button>("CollectBtn");
            collectButton.AppendClick(OnCollectButtonClicked);
            Button luckyCollectButton = tran.GetChildComponent<Button>("LuckyCollectBtn");
            luckyCollectButton.AppendClick(OnLuckyCollectButtonClicked);
            luckyCollectionMoneyIcon = tran.GetChildComponent<Image>("LuckyCollectBtn/Cost/MoneyIcon");
            luckyCollectionMoneyNumberText = tran.GetChildComponent<Text>("LuckyCollectBtn/Cost/CostValue");
            collectRedPoint = tran.Find("CollectBtn/RedPoint").gameObject;
            luckyCollectRedPoint = tran.Find("LuckyCollectBtn/RedPoint").gameObject;
            SetInitState();
        }

        public override void SetContent(object data)
        {
            // data must be a PveStationedLevelInfo; the cast throws for anything else.
            stationedLevelInfo = (PveStationedLevelInfo)data;
            stationConfig = TpveStation4ProtoArrayCsvHelper.GetById(stationedLevelInfo.levelId);
            SetCountDown();
            SetGoldProduction();
            SetReward();
            SetMechas();
            SetCollection();
        }

        public override void RefreshContent() { }

        public override void ClearContent() { }

        private void OnRepatriateButtonClicked()
        {
            Repatriate();
        }

        private void OnCollectButtonClicked()
        {
            Collect();
        }

        private void OnLuckyCollectButtonClicked()
        {
            LuckyCollect();
        }

        private void SetInitState()
        {
            timeTipText.SetLocalizationEx("pve_station_labelOfStationTime");
            goldProductionTipText.text = Localization.GetTextByKey("StationLevelInPanel.cs.goldProductionTipText");
            rewardTipText.SetLocalizationEx("pve_station_labelOfStationReward");
            mechaTipText.SetLocalizationEx("pve_station_stationMechas");
            luckyCollectButtonText.SetLocalizationEx("xing_yun_shou_qu");
            collectButtonText.SetLocalizationEx("pve_station_drawReard");
        }

        private void SetCountDown()
        {
            // The old timer is destroyed first so a second SetContent does not leave two timers
            // updating the same labels.
            if (interval != null)
            {
                Destroy(interval);
            }
            // The same callback is passed twice, so each tick and the end refresh the countdown
            // and reward. The run length is the remaining seconds rounded up, ticking every 0.1 s.
            interval = RealTimeInterval.Create(
                gameObject, UpdateStationState, UpdateStationState, 
                Math.Max(0L, stationedLevelInfo.stationFinishTime - TimeUtil.serverTime + 999) / 1000, 0.1f);
            interval.Lanuch();
        }

        private void UpdateStationState()
        {
            // GetFinishCountDown returns whole seconds, formatted here as hours, minutes and
            // seconds.
            countDownText.text = UIMappings.ToHmsTime(GetFinishCountDown(), "{0}:{1}:{2}");
            UpdateRewardState();
        }

        private long GetFinishCountDown()
        {
            // Clamped at zero so a finished station shows 0 instead of a negative count; e.g.
            // 90,500 ms left gives 90 s.
            long leftTime = stationedLevelInfo.stationFinishTime - TimeUtil.serverTime;
            if (leftTime < 0)
            {
                leftTime = 0;
            }
            return leftTime / 1000;
        }

        private void UpdateRewardState()
        {
            // This uses the same window as StationLevelCell's red point. Counting ends at the
            // finish time and starts at the later of the last collection and the station start.
            long currentTime = Math.Min(TimeUtil.serverTime, stationedLevelInfo.stationFinishTime);
            long lastCalcTime = Math.Max(stationedLevelInfo.lastCalcTime, stationedLevelInfo.stationedStartTime);
            if (lastCalcTime < currentTime)
            {
                long lastPeriod = (lastCalcTime - stationedLevelInfo.stationedStartTime) / 1000 / stationConfig.produceRewardTime;
                long currentPeriod = (currentTime - stationedLevelInfo.stationedStartTime) / 1000 / stationConfig.produceRewardTime;
                long becomeValidPeriod = currentPeriod - lastPeriod;
                // The stationed length in seconds finds the row in garrisonTime, and that index
                // also picks the gold per period.
                long stationedSeconds = (stationedLevelInfo.stationFinishTime - stationedLevelInfo.stationedStartTime) / 1000;
                int stationTimeIndex = stationConfig.garrisonTime.IndexOf((int)stationedSeconds);
                long goldEarnedPerPeriod = stationConfig.goldBaseEarnings[stationTimeIndex];
                long hourlyRewardNumber = becomeValidPeriod * goldEarnedPerPeriod;
                // fightValueWanfenbi is applied over 10000. For example, 3 periods times 50 gold
                // is 150, and at 12000 that becomes 150 * 12000 / 10000 = 180.
                long finalRewardNumber = hourlyRewardNumber * stationedLevelInfo.fightValueWanfenbi / 10000;
                rewardMoneyNumberText.text = finalRewardNumber.ToTenThousandString();
                // The dots only turn on here; SetCollection turns them off when content is set
                // again.
                if (finalRewardNumber > 0)
                {
                    if (!collectRedPoint.gameObject.activeSelf)
                    {
                        collectRedPoint.gameObject.SetActive(true);
                    }
                    if (!luckyCollectRedPoint.gameObject.activeSelf)
                    {
                        luckyCollectRedPoint.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                // Nothing is pending when the last collection is at or after the capped current
                // time, for example right after collecting or before the station starts.
                rewardMoneyNumberText.text = "0";
            }
        }

        private void SetGoldProduction()
        {
            long stationedSeconds = (stationedLevelInfo.stationFinishTime - stationedLevelInfo.stationedStartTime) / 1000;
            // Payouts per hour, as in StationLevelBeforePanel: 3600 divided by the period length
            // in seconds.
            long productionTimes = 3600 / stationConfig.produceRewardTime;
            int currentTimeIndex = stationConfig.garrisonTime.IndexOf((int)stationedSeconds);
            // The hourly figure is not scaled by fightValueWanfenbi, unlike the pending reward.
            int hourlyProduction = (int)(productionTimes * stationConfig.goldBaseEarnings[currentTimeIndex]);
            goldProductionText.text = Localization.GetTextFormatEx("mei_xiao_shi", hourlyProduction);
        }

        private void SetReward()
        {
            rewardMoneyIcon.sprite = UIMappings.GetMoneySmallIcon(CurrencyType.Gold);
        }

        private void SetMechas()
        {
            for (int i = 0; i < mechaCells.Length; i++)
            {
                mechaCells[i].gameObject.SetActive(false);
            }
            // Shows at most as many mechas as there are cells; extra ids get no cell.
            for (int i = 0; i < stationedLevelInfo.mechaIds.Count && i < mechaCells.Length; i++)
            {
                mechaCells[i].gameObject.SetActive(true);
                mechaCells[i].SetContent(HeroGrowManager.Instance.GetMecha(stationedLevelInfo.mechaIds[i]));
            }
        }

        private void SetCollection()
        {
            collectRedPoint.SetActive(false);
            luckyCollectRedPoint.SetActive(false);
            luckyCollectionMoneyIcon.sprite = UIMappings.GetMoneySmallIcon(CurrencyType.Diamond);
            luckyCollectionMoneyNumberText.text = stationConfig.luckPrice.ToString();
            // The text color comes from TextColorUtil, based on the diamond price.
            luckyCollectionMoneyNumberText.color = TextColorUtil.SetExpendDiamondColor(stationConfig.luckPrice);
        }

        private void Repatriate()
        {
            // Past the finish time the recall request goes out without asking. Before it, the
            // player must confirm in a dialog.
            if (TimeUtil.serverTime > stationedLevelInfo.stationFinishTime)
            {
                PVEManager.Instance.PVECancelStation(stationedLevelInfo.levelId);
                return;
            }

            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
            {
                Content = Localization.GetTextByKey("pve_station_alertOfRepatriation"),
                OnConfirmed = (bool agreed) => {
                    // Only a confirmed answer sends the cancel request.
                    if (agreed)
                    {
                        PVEManager.Instance.PVECancelStation(stationedLevelInfo.levelId);
                    }
                }
            });
        }

        private void Collect()
        {
            // Both collect paths send the same request and differ only in the
            // StationCollectionType value passed.
            PVEManager.Instance.PVEPickUpStationGift(stationedLevelInfo.levelId, (int)StationCollectionType.Normal);
        }

        private void LuckyCollect()
        {
            PVEManager.Instance.PVEPickUpStationGift(stationedLevelInfo.levelId, (int)StationCollectionType.Lucky);
        }
    }
}
