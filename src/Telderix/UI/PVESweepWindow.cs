/*
 * Runs and animates PVE sweeps for one level. SetInnerContent reads the hunt target that
 * PVESweepMainWindow left in PVEManager and picks the expected-reward or normal list to match. It
 * then immediately sends either a one-key mop-up toward the target count or a mop-up of the
 * requested count. Each OnRetrievePKResults event appends the batch to totalPkResults and plays it
 * row by row, and the per-row callback refreshes remaining attempts and adds that run's drops of
 * the target item to the displayed count. The two buttons either stop the playing animation or
 * request further sweeps.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Instantiate;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.art.mopavailable4cs;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.pvp;
using net.telderix.gecaoshoulie.mgameproto;

namespace Telderix.UI
{
    public class PVESweepWindow : Dialog
    {
        private Text countText;
        private Image iconBgImage;
        private Image iconImage;
        private Text expectedRewardNameText;

        private Text physicalCostText;
        private Text restSweepCountText;

        /// <summary>
        /// Whichever of the two lists is shown. It is null after ClearContent, which the button
        /// handlers treat as nothing to drive.
        /// </summary>
        private UIRecycleListDisplayHelper layoutVList;
        private UIRecycleListDisplayHelper normalList;
        private UIRecycleListDisplayHelper expectedRewardList;

        private GameObject expectedRewardNode;
        private GameObject normalNode;

        private Data sweepData;

        /// <summary>
        /// Held count of the hunted item. It starts from the backpack value and grows as each
        /// animated run reveals more of it.
        /// </summary>
        private int expectedItemCountInChange;

        public PVESweepWindow() : base() {

        }

        /// <summary>
        /// Every result received while open, in arrival order, so UpdateData can index it by
        /// display row. It is emptied in ClearContent.
        /// </summary>
        private List<PVEPKResult> totalPkResults = new List<PVEPKResult>();

        protected override void InitUI() {
            var closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(OnCloseButtonClicked);

            var sweepRemainButton = tran.GetChildComponent<Button>("Content/SweepRemainBtn");
            sweepRemainButton.AppendClick(OnClickedSweepRemainButton);

            var sweepOneButton = tran.GetChildComponent<Button>("Content/SweepOneBtn");
            sweepOneButton.AppendClick(OnClickedSweepOneButton);
            
            physicalCostText = tran.GetChildComponent<Text>("Content/TopLabels/PhysicalCost");
            restSweepCountText = tran.GetChildComponent<Text>("Content/TopLabels/RestSweepCount");

            expectedRewardNode = tran.GetChildComponent<Transform>("Content/CenterBoxForExpectedReward").gameObject;
            normalNode = tran.GetChildComponent<Transform>("Content/CenterBoxForNormal").gameObject;
            countText = tran.GetChildComponent<Text>("Content/CenterBoxForExpectedReward/ExpectedReward/Count");
            iconBgImage = tran.GetChildComponent<Image>("Content/CenterBoxForExpectedReward/ExpectedReward/Frame");
            iconImage = tran.GetChildComponent<Image>("Content/CenterBoxForExpectedReward/ExpectedReward/Frame/Icon");
            expectedRewardNameText =
                tran.GetChildComponent<Text>("Content/CenterBoxForExpectedReward/ExpectedReward/RewardName");

            normalList = tran.GetChildComponent<UIRecycleListDisplayHelper>("Content/CenterBoxForNormal/Layout");
            expectedRewardList =
                tran.GetChildComponent<UIRecycleListDisplayHelper>("Content/CenterBoxForExpectedReward/Layout");
            SetLocalization();
        }

        private void SetLocalization() {
            tran.GetChildComponent<Text>("Content/SweepRemainBtn/Text").text = Localization.GetTextByKey("PVESweepWindow.cs.Content.SweepRemainBtn.Text");
            tran.GetChildComponent<Text>("Content/SweepOneBtn/Text").text = Localization.GetTextByKey("PVESweepWindow.cs.Content.SweepOneBtn.Text");
        }

        protected override void OnOpened() {
        }

        /// <summary>
        /// Clearing on close drops the result history and the list rows, so the next opening counts
        /// from zero.
        /// </summary>
        protected override void OnClosed() {
            ClearContent();
        }

        /// <summary>
        /// Apart from results, only a daily reset is handled, and it only refreshes the
        /// remaining-attempt label.
        /// </summary>
        protected override void RegisterEvent() {
            base.RegisterEvent();
            CaltariaUnityEventManager.AddListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
            CaltariaUnityEventManager.AddListener(PVEEvents.PVETimesReset, OnPVETimesReset);
        }

        protected override void UnregisterEvent() {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
            CaltariaUnityEventManager.RemoveListener(PVEEvents.PVETimesReset, OnPVETimesReset);
        }

        /// <summary>
        /// data must be a Data instance. Opening this window is what sends the first sweep request;
        /// the results arrive later through OnRetrievePKResults.
        /// </summary>
        protected override UIWindow SetInnerContent(object data) {
            sweepData = (Data) data;
            var pveLevelConfig = PVEManager.Instance.GetMapLevelConfig(sweepData.levelId);

            physicalCostText.SetLocalizationFormatEx("pve_consumeEnergyTemplate",
                pveLevelConfig.cost);

            UpdateRemainingSweepCount();
            expectedRewardNode.SetActive(PVEManager.Instance.isFinding);
            normalNode.SetActive(!PVEManager.Instance.isFinding);

            // The active list follows hunting mode. OnRetrievePKResults and the buttons use only
            // this reference.
            layoutVList = PVEManager.Instance.isFinding ? expectedRewardList : normalList;
            if (PVEManager.Instance.isFinding) {
                var item = PackageManager.Instance.GetProp(PVEManager.Instance.targetItemId);
                iconImage.sprite = PackageUtil.GetIconOfBackpackItem(item.itemId);
                iconBgImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(item.itemId);
                expectedRewardNameText.text = PackageUtil.GetItemNameOfBackpackItem(item.itemId);
                expectedItemCountInChange = item.itemCount;
                countText.text = $"{expectedItemCountInChange}{(PVEManager.Instance.requiredItemCount > 0 ? "/"+PVEManager.Instance.requiredItemCount : string.Empty)}";

                ItemCellTip.Attach(iconBgImage, PVEManager.Instance.targetItemId);
            }
            
            // Under one-key sweep, the request carries the target item and RealRequiredItemCount
            // instead of a run count, so sweepData.sweepCount is ignored here.
            if (PVEManager.Instance.IsOneKeySweepEnable()) {
                PVEManager.Instance.PVEOneKeyMopUp(
                    new IntIntMapEntry { key = PVEManager.Instance.targetItemId, value = PVEManager.Instance.RealRequiredItemCount },
                    sweepData.levelId);
            } else {
                PVEManager.Instance.PVEMopUp(sweepData.sweepCount,
                    sweepData.levelId);
            }
            
            return this;
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
            layoutVList = null;
            normalList.Clear();
            expectedRewardList.Clear();
            totalPkResults.Clear();
        }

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
        /// While rows are still animating, a press only stops the animation. Otherwise it requests
        /// all of today's remaining attempts through Sweep.
        /// </summary>
        private void OnClickedSweepRemainButton() {
            if (layoutVList == null) {
                return;
            }

            if (layoutVList.IsDisplaying) {
                layoutVList.Stop();
            }
            else {
                //拉取剩余次数
                var restSweepCount = PVEManager.Instance.GetRestPkCountAtToday(sweepData.levelId);
                Sweep(restSweepCount);
            }
        }

        /// <summary>
        /// Same stop-or-sweep rule for a single run. With no active list, the press just closes the
        /// window.
        /// </summary>
        private void OnClickedSweepOneButton() {
            if (layoutVList == null) {
                Close();
                return;
            }

            if (layoutVList.IsDisplaying) {
                layoutVList.Stop();
            }
            else {
                Sweep(1);
            }
        }

        /// <summary>
        /// The new batch is passed to the list together with the current cell count plus one, and
        /// UpdateData is called back for each row.
        /// </summary>
        private void OnRetrievePKResults() {
            var pkResults = PVEManager.Instance.PVEPKResults;
            totalPkResults.AddRange(pkResults);
            layoutVList.StartDisplayOneByOne(PVEUtil.ToPVESweepEntities(pkResults, layoutVList.GetCellCount() + 1), UpdateData);
        }

        private void OnPVETimesReset() {
            UpdateRemainingSweepCount();
        }

        private void UpdateRemainingSweepCount() {
            var restSweepCount = PVEManager.Instance.GetRestPkCountAtToday(sweepData.levelId);
            restSweepCountText.SetLocalizationFormatEx("pve_restSweepCountTemplate",
                restSweepCount);
        }

        /// <summary>
        /// Does nothing when the elite-level challenge check fails. Unless the level has unlimited
        /// attempts, the request is capped by today's remaining count: asking for 10 with 4 left
        /// sends 4.
        /// </summary>
        private void Sweep(int sweepCount) {
            if (!PVEManager.Instance.EvaluateChanllengeCountOfEliteLevel(sweepData.levelId)) {
                return;
            }
            
            //无限扫荡
            if (!PVEManager.Instance.IsUnlimitedCount(sweepData.levelId)) {
                sweepCount = Mathf.Min(sweepCount, PVEManager.Instance.GetRestPkCountAtToday(sweepData.levelId));
            }
            PVEManager.Instance.PVEMopUp(sweepCount,
                sweepData.levelId);
        }
        
        /// <summary>
        /// index goes straight into totalPkResults, so it relies on rows being numbered across all
        /// batches in arrival order. Only the first matching drop entry of the target item counts.
        /// For example, 5 held plus a run dropping 2, with 10 required, shows 7/10.
        /// </summary>
        private void UpdateData(int index) {
            UpdateRemainingSweepCount();
            if (PVEManager.Instance.isFinding) {
                var itemInfo = totalPkResults[index].addedBackPackItems.Find(item => item.itemId == PVEManager.Instance.targetItemId);
                if (itemInfo != null) {
                    expectedItemCountInChange += itemInfo.itemCount;
                    countText.text = $"{expectedItemCountInChange}{(PVEManager.Instance.requiredItemCount > 0 ? "/"+PVEManager.Instance.requiredItemCount : string.Empty)}";
                }
            }
        }

        /// <summary>
        /// sweepCount is read only when one-key sweep is off.
        /// </summary>
        public class Data
        {
            public int levelId;
            public int sweepCount;
        }
    }
}
