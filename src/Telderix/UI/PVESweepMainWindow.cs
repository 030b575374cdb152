/*
 * Prepares a PVE sweep for one level. From a level id, and optionally a target item id and
 * required count, it shows the level name, the energy cost, today's remaining attempts, the
 * possible drops and, when an item is being hunted, that item's current count. SetInnerContent
 * writes the hunt target into PVEManager's isFinding, targetItemId and requiredItemCount, which
 * stay shared with PVESweepWindow after this dialog closes. The sweep buttons close this dialog
 * and open PVESweepWindow with the level id and a count. Reset and currency events rebuild the
 * whole view from the stored Data.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Instantiate;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class PVESweepMainWindow : Dialog
    {
        private Text levelNameText;

        private Text countText;
        private Image iconImage;
        private Image iconBgImage;
        private Text expectedRewardNameText;

        private UIListBaseByAutoLauout rewardCells;

        private Text physicalCostText;
        private Text restSweepCountText;

        private Button sweepMaxButton;

        private Text sweepOneButtonText;

        private Text sweepMaxButtonText;

        private Transform expectedRewardTransform;

        private Transform lineBottomTransform;

        /// <summary>
        /// Input from SetContent or SetJumpContent. It is kept so the reset and currency handlers
        /// can call SetInnerContent again with the same values.
        /// </summary>
        private Data sweepData;
        /// <summary>
        /// Largest count the multi-sweep path may request. It is never below 1 and is recomputed on
        /// each SetInnerContent.
        /// </summary>
        private int maxSweepCount;

        public PVESweepMainWindow() : base() {

        }

        protected override void InitUI() {
            var closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(OnCloseButtonClicked);
            levelNameText = tran.GetChildComponent<Text>("Content/LevelName/Text");
            expectedRewardTransform = tran.GetChildComponent<Transform>("Content/CenterBox/ExpectedReward");
            lineBottomTransform =
                tran.GetChildComponent<Transform>("Content/CenterBox/LineBottom");
            countText = tran.GetChildComponent<Text>("Content/CenterBox/ExpectedReward/Count");
            iconImage = tran.GetChildComponent<Image>("Content/CenterBox/ExpectedReward/Frame/Icon");
            iconBgImage = tran.GetChildComponent<Image>("Content/CenterBox/ExpectedReward/Frame");
            expectedRewardNameText =
                tran.GetChildComponent<Text>("Content/CenterBox/ExpectedReward/RewardName");

            rewardCells = tran.GetChildComponent<UIListBaseByAutoLauout>("Content/CenterBox/Rewards/UIListHorizontalByAutoLayout");
            
            var sweepOneButton = tran.GetChildComponent<Button>("Content/ButtonLayout/SweepOneBtn");
            sweepOneButton.AppendClick(OnClickedSweepOneBtnButton);
            sweepOneButtonText = sweepOneButton.GetChildComponent<Text>("Text");
            
            sweepMaxButton = tran.GetChildComponent<Button>("Content/ButtonLayout/SweepMaxBtn");
            sweepMaxButton.AppendClick(OnClickedSweepMaxButton);
            sweepMaxButtonText = sweepMaxButton.GetChildComponent<Text>("Text");

            physicalCostText = tran.GetChildComponent<Text>("Content/TopLabels/PhysicalCost");
            restSweepCountText = tran.GetChildComponent<Text>("Content/TopLabels/RestSweepCount");
            
            SetLocalization();
        }

        private void SetLocalization() {
            tran.GetChildComponent<Text>("Content/CenterBox/Banner/Title").SetLocalizationEx("pve_droppedPossibleItem");
            tran.GetChildComponent<Text>("Content/ButtonLayout/SweepOneBtn/Text").SetLocalizationFormatEx("pve_sweepCountTemplate", UIMappings.NumberToText(1));
        }

        protected override void OnOpened() {
        }

        protected override void OnClosed() {
        }

        protected override void RegisterEvent() {
            base.RegisterEvent();
            // Both listeners re-run SetInnerContent, so a daily reset or an action point change
            // refreshes the remaining count, the button labels and the max count together.
            CaltariaUnityEventManager.AddListener(PVEEvents.PVETimesReset, OnPVETimesReset);
            CaltariaUnityEventManager.AddListener("OnCurrencyBuyDataModify", OnActionPointUpdated);
        }

        protected override void UnregisterEvent() {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener(PVEEvents.PVETimesReset, OnPVETimesReset);
            CaltariaUnityEventManager.RemoveListener("OnCurrencyBuyDataModify", OnActionPointUpdated);
        }

        /// <summary>
        /// data must be a Data instance, or the cast throws. The shared PVEManager fields are
        /// written first, so later reads in this method and in SetExpectedItem see the new target.
        /// </summary>
        protected override UIWindow SetInnerContent(object data) {
            sweepData = (Data) data;

            // An item id above 0 turns on hunting mode. An id of 0, the default from a jump
            // without itemId, turns it off. These fields outlive this dialog and are read by
            // PVESweepWindow.
            PVEManager.Instance.isFinding = sweepData.itemId > 0;
            PVEManager.Instance.targetItemId = sweepData.itemId;
            PVEManager.Instance.requiredItemCount = sweepData.requiredCount;
            var levelConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(sweepData.levelId);
            var _chapter = TpveChapterlevel4ProtoArrayCsvHelper.GetById(levelConfig.chapterId);
            levelNameText.text =
                Localization.GetTextFormatEx("sao_dang_guan_qia",
                    PVEManager.Instance.GetChapterDifficultTypeWithoutSpace(_chapter.chapterType),
                    levelConfig.levelTitle);

            var pveLevelConfig = PVEManager.Instance.GetMapLevelConfig(sweepData.levelId);
            physicalCostText.SetLocalizationFormatEx("pve_consumeEnergyTemplate",
                pveLevelConfig.cost);
            var restSweepCount = PVEManager.Instance.GetRestPkCountAtToday(sweepData.levelId);
            restSweepCountText.SetLocalizationFormatEx("pve_restSweepCountTemplate",
                restSweepCount);

            // Affordable runs are today's remaining attempts capped by action points divided by
            // cost. For example, 25 points, cost 6 and 3 attempts left give min(3, 4) = 3. Zero
            // points give 0, which is raised to 1 here.
            maxSweepCount = Mathf.Max(GetMaxSweepCount(restSweepCount, pveLevelConfig.cost), 1);
            // With one-key sweep on, only the first button is shown and it sends maxSweepCount.
            // Otherwise it sweeps once, and the max button appears only when at least two runs are
            // affordable.
            if (PVEManager.Instance.IsOneKeySweepEnable()) {
                sweepOneButtonText.text = Localization.GetTextByKey("PVESweepMainWindow.cs.sweepOneButtonText");
                sweepMaxButton.gameObject.SetActive(false);
            }
            else {
                sweepOneButtonText.text = Localization.GetTextByKey("PVESweepMainWindow.cs.sweepOneButtonText1");
                sweepMaxButton.gameObject.SetActive(maxSweepCount > 1);
                if (maxSweepCount > 1) {
                    sweepMaxButtonText.SetLocalizationFormatEx("pve_sweepCountTemplate", UIMappings.NumberToText(maxSweepCount));
                }
            }

            // The drop preview is extended with the level's exp and gold as currency entries (ids
            // 210 and 201), each added only when positive. The list is then sorted before the
            // cells are cleared and refilled with one reward per cell.
            var rewardItems = PackageManager.Instance.GetRewardInfos(pveLevelConfig.dropShow);
            if (pveLevelConfig.exp > 0) {
                rewardItems.Add(PackageManager.Instance.CreateCurrencyRewardEntity(210,
                    pveLevelConfig.exp));
            }

            if (pveLevelConfig.gold > 0) {
                rewardItems.Add(PackageManager.Instance.CreateCurrencyRewardEntity(201,
                    pveLevelConfig.gold));
            }

            rewardItems = rewardItems.SortRewards();
            rewardCells.Clear();
            for (int i = 0; i < rewardItems.Count; i++) {
                rewardCells.Add(new object[]{rewardItems[i]});
            }


            // The expected-reward block and its divider appear only while an item is being hunted.
            expectedRewardTransform.gameObject.SetActive(PVEManager.Instance.isFinding);
            lineBottomTransform.gameObject.SetActive(PVEManager.Instance.isFinding);
            if (PVEManager.Instance.isFinding) {
                SetExpectedItem();
            }

            return this;
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        /// <summary>
        /// When hunting, closing this dialog also closes an open PVEMapWindow.
        /// </summary>
        private void OnCloseButtonClicked() {
            Close();
            if (PVEManager.Instance.isFinding) {
                var mapWindow = CaltariaWinManager.GetWindow<PVEMapWindow>();
                if (mapWindow.IsOpened()) {
                    mapWindow.Close();
                }
            }
        }

        /// <summary>
        /// Mirrors the label chosen in SetInnerContent: maxSweepCount under one-key sweep,
        /// otherwise a single run.
        /// </summary>
        private void OnClickedSweepOneBtnButton() {
            if (PVEManager.Instance.IsOneKeySweepEnable()) {
                Sweep(maxSweepCount);
            }
            else {
                Sweep(1);
            }
        }

        private void OnClickedSweepMaxButton() {
            Sweep(maxSweepCount);
        }

        private void OnPVETimesReset() {
            SetInnerContent(sweepData);
        }

        private void OnActionPointUpdated() {
            SetInnerContent(sweepData);
        }

        /// <summary>
        /// Builds Data from string values in the jump dictionary. level is required and itemId is
        /// optional; requiredCount is read only alongside itemId and defaults to 0. Without level,
        /// nothing is shown and only an error is logged.
        /// </summary>
        protected override  void SetJumpContent(Dictionary<string, object> jumpDict) {
            if (jumpDict.ContainsKey("level")) {
                int levelId = StringUtil.ToInteger(jumpDict["level"].ToString());
                if (jumpDict.ContainsKey("itemId")) {
                    var drawItem = StringUtil.ToInteger(jumpDict["itemId"].ToString());
                    var requiredCount = jumpDict.ContainsKey("requiredCount")
                        ? StringUtil.ToInteger(jumpDict["requiredCount"].ToString())
                        : 0;
                    
                    SetContent(new Data {levelId = levelId, itemId = drawItem,requiredCount = requiredCount});
                }
                else {
                    SetContent(new Data {levelId = levelId});
                }
            }
            else {
                Debug.LogError("pveelitesweep的level属性需要配置");
            }
        }

        /// <summary>
        /// Shows the hunted item's icon, quality frame, name and held count, followed by the
        /// required count only when that is positive. For example, 3 held of 10 reads 3/10, and
        /// with no requirement it reads just 3. The item tip is attached to the frame.
        /// </summary>
        private void SetExpectedItem() {
            var item = PackageManager.Instance.GetProp(PVEManager.Instance.targetItemId);
            iconImage.sprite = PackageUtil.GetIconOfBackpackItem(item.itemId);
            iconBgImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(item.itemId);
            expectedRewardNameText.text = PackageUtil.GetItemNameOfBackpackItem(item.itemId);
            countText.text = $"{item.itemCount}{(PVEManager.Instance.requiredItemCount > 0 ? "/"+PVEManager.Instance.requiredItemCount : string.Empty)}";

            ItemCellTip.Attach(iconBgImage, PVEManager.Instance.targetItemId);
        }
        
        /// <summary>
        /// Closes first, then opens PVESweepWindow, which issues the sweep request in its own
        /// SetInnerContent. The count is used there only when one-key sweep is off.
        /// </summary>
        private void Sweep(int sweepCount) {
            Close();
            CaltariaWinManager.Show<PVESweepWindow>(new PVESweepWindow.Data {
                levelId = this.sweepData.levelId,
                sweepCount = sweepCount
            });
        }

        /// <summary>
        /// Divides the latest action points by cost as a long, casts the result to int and caps it
        /// by the remaining attempts.
        /// </summary>
        private static int GetMaxSweepCount(int restSweepCount, int cost) {
            var actionPoint = CurrencyManager.Instance.GetLatestActionPoint();
            long sweepCount = actionPoint / cost;
            return Mathf.Min(restSweepCount, (int)sweepCount);
        }

        /// <summary>
        /// Input for this dialog. itemId and requiredCount stay 0 when no item is hunted.
        /// </summary>
        public class Data
        {
            public int levelId;
            public int itemId;
            public int requiredCount;
        }
    }
}
