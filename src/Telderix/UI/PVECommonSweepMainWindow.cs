/*
 * Dialog for sweeping a PVE level by spending energy cubes. SetInnerContent takes a Data holding a
 * level id and an optional target item and count. It writes the finding target into the PVEManager
 * singleton, caches the level's exp and gold and the player's level caps, and fills each
 * PVESweepEnergyCubeView child. Each cube view raises EnergeCubeCountChanged whenever its selected
 * count changes, and that event recomputes the expected exp, gold and number of level-ups. The
 * sweep button either jumps to the energy cube factory when no cubes are held, or closes this
 * dialog and opens PVECommonSweepResultWindow with the per-cube selection.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.FeatureGate;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 模块：PVE扫荡界面
    /// </summary>
    public class PVECommonSweepMainWindow : Dialog
    {
        private Text levelNameText;
        /// <summary>
        /// One view per energy cube child found under the EnergyCubes node; both the estimate and
        /// the sweep request sum over this list.
        /// </summary>
        private List<PVESweepEnergyCubeView> energyCubeViews;
        private Text expectedExpValue;
        private Text expectedMoneyValue;
        private Text upgradeNeedExpValue;
        private Transform upgradeCountTransform;
        private Text upgradeCountValue;
        private Toggle selectAllToggle;
        private Text sweepButtonText;
        private Text energyNotEnoughTipText;
        private RectTransform energyCubesRectTransform;
        private GameObject estimateNode;
        private GameObject manualChallengeButtonNode;
        /// <summary>
        /// 主界面参数
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Config id of the level to sweep; used for the map and chapter config lookups and
            /// passed on to the result window.
            /// </summary>
            public int levelId;

            #region 用于目标寻找
            /// <summary>
            /// 目标物品配置ID
            /// </summary>
            public int itemId;
            /// <summary>
            /// 需要的数量
            /// </summary>
            public int requiredCount;
            #endregion
        }
        /// <summary>
        /// 关卡扫荡数据
        /// </summary>
        private Data sweepData;
        /// <summary>
        /// 关卡经验
        /// </summary>
        private int levelExp;
        /// <summary>
        /// 关卡金钱
        /// </summary>
        private int levelGold;
        /// <summary>
        /// 玩家最大等级
        /// </summary>
        private int maxPlayerLevel;
        /// <summary>
        /// 玩家当前等级最大经验值
        /// </summary>
        private long currentMaxExp;
        /// <summary>
        /// 积攒的晶体总数
        /// </summary>
        private int energyCubeTotalCount;

        /// <summary>
        /// Caches widgets by hierarchy path and wires the buttons, the toggle and every cube view's
        /// count event; that subscription is what lets the SetContent calls in SetInnerContent
        /// refresh the estimate.
        /// </summary>
        protected override void InitUI()
        {
            Button closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(OnCloseButtonClicked);
            levelNameText = tran.GetChildComponent<Text>("Content/LevelName/Text");
            energyCubeViews = tran.GetChildComponents<PVESweepEnergyCubeView>("Content/CenterBox/EnergyCubes");
            for (int i = 0; i < energyCubeViews.Count; i++)
            {
                energyCubeViews[i].EnergeCubeCountChanged += OnEnergyCubeCountChanged;
            }
            energyCubesRectTransform = tran.GetChildComponent<RectTransform>("Content/CenterBox/EnergyCubes");
            estimateNode = tran.Find("Content/CenterBox/EstimateNode").gameObject;
            expectedExpValue = tran.GetChildComponent<Text>("Content/CenterBox/EstimateNode/ExpectedExpAndMoney/ExpMoneyInfo/Exp/Value");
            expectedMoneyValue = tran.GetChildComponent<Text>("Content/CenterBox/EstimateNode/ExpectedExpAndMoney/ExpMoneyInfo/Money/Value");
            upgradeCountTransform = tran.GetChildComponent<Transform>("Content/CenterBox/EstimateNode/UpgradeNeed/UpgradeInfo/UpgradeCount");
            upgradeNeedExpValue = tran.GetChildComponent<Text>("Content/CenterBox/EstimateNode/UpgradeNeed/UpgradeInfo/Exp/Value");
            upgradeCountValue = tran.GetChildComponent<Text>("Content/CenterBox/EstimateNode/UpgradeNeed/UpgradeInfo/UpgradeCount/Value");
            sweepButtonText = tran.GetChildComponent<Text>("Content/Buttons/StartSweepButton/Text");
            energyNotEnoughTipText = tran.GetChildComponent<Text>("Content/Buttons/StartSweepButton/EnergyNotEnoughTip");
            Button sweepButton = tran.GetChildComponent<Button>("Content/Buttons/StartSweepButton");
            sweepButton.AppendClick(OnSweepButtonClicked);
            Button manualChallengeButton = tran.GetChildComponent<Button>("Content/Buttons/ManualChallengeButton");
            manualChallengeButton.AppendClick(OnManualChallengeButtonClicked);
            manualChallengeButtonNode = manualChallengeButton.gameObject;
            selectAllToggle = tran.GetChildComponent<Toggle>("Content/Top/SelectAll");
            // Only the on state does anything, so switching the toggle off keeps the current
            // counts.
            selectAllToggle.onValueChanged.AddListener(OnSelectAllToggled);
            SetLocalization();
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/CenterBox/EstimateNode/ExpectedExpAndMoney/Head/TextTip").SetLocalizationEx("pve_expectGet");
            tran.GetChildComponent<Text>("Content/CenterBox/EstimateNode/UpgradeNeed/Head/TextTip").SetLocalizationEx("pve_upgradeNeed");
            sweepButtonText.SetLocalizationEx("pve_startSweep");
            tran.GetChildComponent<Text>("Content/Top/SetEnergyCount").SetLocalizationEx("pve_setEnergyCount");
            energyNotEnoughTipText.text = Localization.GetTextByKey("PVECommonSweepMainWindow.cs.energyNotEnoughTipText"); ;
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        /// <summary>
        /// Rebuilds the dialog for a new Data; with null data nothing changes and the window keeps
        /// its previous content.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                // A positive itemId turns on finding mode (itemId 5 sets isFinding true, 0 sets it
                // false); the target id and count stored in PVEManager are read later by the
                // result window and by both close handlers.
                sweepData = (Data)data;
                //设置寻找类PVE状态及目标
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding = (sweepData.itemId > 0);
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.targetItemId = sweepData.itemId;
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.requiredItemCount = sweepData.requiredCount;

                // Must run before the cube views are filled, because each view's SetContent fires
                // the count event, which reads levelExp, levelGold and currentMaxExp.
                InitDataForEstimate();
                //初始化关卡标题
                TpveMaplevel4Proto mapConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(sweepData.levelId);
                // The title joins the chapter's difficulty label with the map level title.
                TpveChapterlevel4Proto chapterConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(mapConfig.chapterId);
                levelNameText.text = Localization.GetTextFormatEx("sao_dang_guan_qia",
                    GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterDifficultTypeWithoutSpace(chapterConfig.chapterType),
                    mapConfig.levelTitle);

                // Setting the toggle off can only call OnSelectAllToggled(false), which returns at
                // once, so no counts are touched here.
                selectAllToggle.isOn = false;

                // Held cubes are summed afresh on each call; SetContent on each view reloads its
                // held count and resets its selected count to 0.
                energyCubeTotalCount = 0;
                for (int i = 0; i < energyCubeViews.Count; i++)
                {
                    energyCubeViews[i].SetContent();
                    energyCubeTotalCount += energyCubeViews[i].totalCubeCount;
                }
                // In one-key mode the toggle, the per-cube controls and the estimate are hidden,
                // and OnSelectAllToggled(true) sets every view to its full held count; otherwise
                // the call with false does nothing and selections stay at 0.
                bool oneKeyEnable = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsOneKeySweepEnable();
                selectAllToggle.gameObject.SetActive(!oneKeyEnable);
                OnSelectAllToggled(oneKeyEnable);
                for (int i = 0; i < energyCubeViews.Count; i++)
                {
                    energyCubeViews[i].SetCountControlActive(!oneKeyEnable);
                }
                energyCubesRectTransform.anchoredPosition = new Vector2(0, oneKeyEnable ? 26 : 50);
                estimateNode.SetActiveEfficiently(!oneKeyEnable);
                // The button label has three states, and the no-cubes label wins over one-key mode
                // when both apply.
                if (energyCubeTotalCount < 1)
                {
                    sweepButtonText.text = Localization.GetTextByKey("PVECommonSweepMainWindow.cs.sweepButtonText");
                }
                else if (oneKeyEnable)
                {
                    sweepButtonText.text = Localization.GetTextByKey("PVECommonSweepMainWindow.cs.sweepButtonText1");
                }
                else
                {
                    sweepButtonText.SetLocalizationEx("pve_startSweep");
                }
                // The not-enough tip and the manual challenge button are shown only when no cubes
                // are held at all.
                energyNotEnoughTipText.gameObject.SetActive(energyCubeTotalCount < 1);
                manualChallengeButtonNode.SetActive(energyCubeTotalCount < 1);
            }
            return this;
        }

        /// <summary>
        /// Re-applies the stored sweepData, so the full setup runs again, including the writes to
        /// the PVEManager finding fields.
        /// </summary>
        public override void RefreshContent()
        {
            SetContent(sweepData);
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// In finding mode, closing also closes the PVE map window if it is open.
        /// </summary>
        private void OnCloseButtonClicked()
        {
            Close();
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding)
            {
                PVEMapWindow pveMapWindow = CaltariaWinManager.GetWindow<PVEMapWindow>();
                if (pveMapWindow.IsOpened())
                {
                    pveMapWindow.Close();
                }
            }
        }

        private void OnSweepButtonClicked()
        {
            // With no cubes held, the button opens the energy cube factory, but only when feature
            // gate 38 is in ShowFree state; any other state shows its unlock condition instead.
            if (energyCubeTotalCount < 1)
            {
                int featureGateId = 38;
                var state = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(featureGateId);
                if (state != FeatureGateState.ShowFree)
                {
                    GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.ShowUnlockCondition(featureGateId);
                    return;
                }
                //跳转到能源晶体工厂
                string jumpCode = FixedJumpPointUtil.GetPVESweepToEnergyCubeFactoryJumpCode();
                GecaoshoulieGameManager.JumpTo(jumpCode);
                return;
            }
            // Every view adds an entry, even with count 0; the sweep is refused only when all
            // counts sum below 1. For example, counts 0, 3, 0 give three entries and a sum of 3,
            // which passes.
            long selectedSum = 0;
            List<IntIntMapEntry> selectedEnergyCube = new List<IntIntMapEntry>();
            for (int i = 0; i < energyCubeViews.Count; i++)
            {
                // The long itemCount is narrowed to int for the request entry.
                selectedEnergyCube.Add(new IntIntMapEntry() { key = energyCubeViews[i].EnergyCube.itemId, value = (int)energyCubeViews[i].EnergyCube.itemCount });
                selectedSum += energyCubeViews[i].EnergyCube.itemCount;
            }
            if (selectedSum < 1)
            {
                Toast.ShowTip(Localization.GetTextByKey("PVECommonSweepMainWindow.cs.toastTip"));
                return;
            }
            // The result window sends the sweep request itself, using this selection.
            Close();
            PVECommonSweepResultWindow.Data windowData = new PVECommonSweepResultWindow.Data();
            windowData.levelId = sweepData.levelId;
            windowData.selectedEnergyCube = selectedEnergyCube;
            CaltariaWinManager.Show<PVECommonSweepResultWindow>(windowData);
        }

        private void OnManualChallengeButtonClicked()
        {
            Close();
        }

        /// <summary>
        /// Expected gain is levelExp and levelGold times the sum of each view's count multiplied by
        /// its multiplier. For example, counts 2 and 1 with multiples 1 and 2 give energySum 4, so
        /// levelExp 10 gives an expected exp of 40.
        /// </summary>
        private void OnEnergyCubeCountChanged()
        {
            long energySum = 0;
            for (int i = 0; i < energyCubeViews.Count; i++)
            {
                // During the first fill, a view whose SetContent has not run yet has no
                // EnergyCube, so it is skipped.
                if (energyCubeViews[i].EnergyCube == null)
                {
                    continue;
                }
                long count = energyCubeViews[i].EnergyCube.itemCount;
                int multiples = energyCubeViews[i].Multiples;
                energySum += count * multiples;
            }
            long exp = levelExp * energySum;
            expectedExpValue.text = exp.ToString();
            expectedMoneyValue.text = (levelGold * energySum).ToString();

            long currentExp = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Experiences);
            long totalExp = exp + currentExp;
            long maxExp = currentMaxExp;
            int currentLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
            // needExp is the gap from current exp to the current level's cap, floored at 0, and
            // does not depend on the selection.
            long needExp = currentExp < maxExp ? maxExp - currentExp : 0;
            int lifts = 0;
            // Simulates level-ups: each pass subtracts the current cap, raises the level and loads
            // the next cap, stopping at maxPlayerLevel. For example, current exp 50 plus 200 gives
            // 250; with caps 100, 120 and 500 the total goes 250 to 150, then 150 to 30, so lifts
            // is 2.
            while (totalExp >= maxExp && currentLevel < maxPlayerLevel)
            {
                totalExp -= maxExp;
                currentLevel++;
                maxExp = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetMaxExp(currentLevel);
                lifts++;
            }
            upgradeNeedExpValue.text = needExp.ToString();
            upgradeCountValue.SetLocalizationFormatEx("pve_gradeTemplate", lifts);
            // The level-up count row is shown only when at least one level is gained.
            upgradeCountTransform.gameObject.SetActive(lifts > 0);
        }

        /// <summary>
        /// When on, sets each view to its full held count, which fires one estimate refresh per
        /// view.
        /// </summary>
        private void OnSelectAllToggled(bool selected)
        {
            if (!selected)
            {
                return;
            }
            for (int i = 0; i < energyCubeViews.Count; i++)
            {
                energyCubeViews[i].SetMaxCount();
            }
        }

        /// <summary>
        /// Builds Data from jump parameters. level is required; itemId is optional; requiredCount
        /// is read only when itemId is present and defaults to 0. Each value is parsed through
        /// ToString().ToInteger().
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict) {
            if (jumpDict.ContainsKey("level")) {
                int levelId = jumpDict["level"].ToString().ToInteger();
                if (jumpDict.ContainsKey("itemId")) {
                    SetContent(new PVECommonSweepMainWindow.Data() {
                        levelId = levelId,
                        itemId = jumpDict["itemId"].ToString().ToInteger(),
                        requiredCount = jumpDict.ContainsKey("requiredCount") ? jumpDict["requiredCount"].ToString().ToInteger() : 0,
                    });
                } else {
                    SetContent(new PVECommonSweepMainWindow.Data() { levelId = levelId });
                }
            } else {
                // Without a level key only a toast is shown and no content is set.
                Toast.ShowTip("pvecommonsweep的level属性需要配置");
            }
        }

        /// <summary>
        /// 初始化预期收获有关的数据
        /// </summary>
        private void InitDataForEstimate()
        {
            // Caches the exp and gold earned per run of this level, the player level cap, and the
            // exp cap of the player's current level; OnEnergyCubeCountChanged reads all four.
            TpveMaplevel4Proto levelConfig = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetMapLevelConfig(sweepData.levelId);
            levelExp = levelConfig.exp;
            levelGold = levelConfig.gold;
            maxPlayerLevel = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPlayerMaxLevel();
            currentMaxExp = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetMaxExp(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel());
        }
    }
}
