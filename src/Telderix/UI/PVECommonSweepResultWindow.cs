/*
 * Dialog that sends the sweep request and then plays back the per-run results one by one.
 * SetInnerContent picks the panel and list by PVEManager.isFinding, shows the target item with its
 * held count in finding mode, and calls either PVEOneKeyMopUp or PVEMopUp. When the
 * OnRetrievePKResults event arrives, the results are handed to the chosen recycle list with
 * UpdateData as the per-item callback, which accumulates exp, gold and the target item count.
 * Closing clears both lists and nulls the active list reference, so a later back press just
 * closes.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 模块：PVE扫荡结果界面
    /// </summary>
    public class PVECommonSweepResultWindow : Dialog
    {
        /// <summary>
        /// Request built by the main sweep window: the level id plus one entry per energy cube,
        /// holding its item id and selected count.
        /// </summary>
        public class Data
        {
            public int levelId;
            public List<IntIntMapEntry> selectedEnergyCube;
        }

        private Text expText;
        private Text goldText;
        /// <summary>
        /// Whichever of normalList or expectedRewardList is in use for this sweep; null after
        /// ClearContent.
        /// </summary>
        private UIRecycleListDisplayHelper layoutUIList;
        private UIRecycleListDisplayHelper normalList;
        private UIRecycleListDisplayHelper expectedRewardList;
        private Text countText;
        private Image iconBgImage;
        private Image iconImage;
        private Text expectedRewardNameText;
        private GameObject expectedRewardNode;
        private GameObject normalNode;
        /// <summary>
        /// Running totals over the results shown so far; reset each time results arrive.
        /// </summary>
        private long exp;
        private long gold;
        /// <summary>
        /// 用于目标寻找类PVE剩余次数的修正计数
        /// </summary>
        private int expectedItemCountInChange;

        protected override void InitUI()
        {
            Button closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(OnCloseButtonClicked);
            Button backButton = tran.GetChildComponent<Button>("Content/BackBtn");
            backButton.AppendClick(OnBackButtonClicked);
            expectedRewardNode = tran.GetChildComponent<Transform>("Content/CenterBoxForExpectedReward").gameObject;
            normalNode = tran.GetChildComponent<Transform>("Content/CenterBoxForNormal").gameObject;
            countText = tran.GetChildComponent<Text>("Content/CenterBoxForExpectedReward/ExpectedReward/Count");
            iconBgImage = tran.GetChildComponent<Image>("Content/CenterBoxForExpectedReward/ExpectedReward/Frame");
            iconImage = tran.GetChildComponent<Image>("Content/CenterBoxForExpectedReward/ExpectedReward/Frame/Icon");
            expectedRewardNameText = tran.GetChildComponent<Text>("Content/CenterBoxForExpectedReward/ExpectedReward/RewardName");
            normalList = tran.GetChildComponent<UIRecycleListDisplayHelper>("Content/CenterBoxForNormal/Layout");
            expectedRewardList = tran.GetChildComponent<UIRecycleListDisplayHelper>("Content/CenterBoxForExpectedReward/Layout");
            expText = tran.GetChildComponent<Text>("Content/TopLabels/Exp");
            goldText = tran.GetChildComponent<Text>("Content/TopLabels/Gold");
            SetLocalization();
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/BackBtn/Text").SetLocalizationEx("pve_back");
        }

        protected override void OnOpened()
        {
        }

        /// <summary>
        /// Clearing on close also nulls layoutUIList, which OnBackButtonClicked checks.
        /// </summary>
        protected override void OnClosed()
        {
            ClearContent();
        }

        /// <summary>
        /// The result listener is added here and removed in UnregisterEvent, so results only arrive
        /// while the window is registered.
        /// </summary>
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            CaltariaUnityEventManager.AddListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data windowData = (Data)data;
            // Finding mode shows the target item panel and uses its list; otherwise the normal
            // panel and list are used.
            expectedRewardNode.SetActive(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding);
            normalNode.SetActive(!GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding);
            layoutUIList = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding ? expectedRewardList : normalList;
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding)
            {
                // The count starts at the held amount of the target item, with requiredItemCount
                // appended as a goal when it is positive. For example, held 3 with required 10
                // shows 3/10, and required 0 shows just 3.
                BackPackItemInfo targetProp = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.targetItemId);
                iconImage.sprite = PackageUtil.GetIconOfBackpackItem(targetProp.itemId);
                iconBgImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(targetProp.itemId);
                expectedRewardNameText.text = PackageUtil.GetItemNameOfBackpackItem(targetProp.itemId);
                expectedItemCountInChange = targetProp.itemCount;
                countText.text = string.Format("{0}{1}",
                    expectedItemCountInChange,
                    GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.requiredItemCount > 0 ? "/" + GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.requiredItemCount : string.Empty
                    );
                ItemCellTip.Attach(iconBgImage, GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.targetItemId);
            }
            // One-key mode requests the target item with RealRequiredItemCount instead of the cube
            // selection; otherwise the selection from the main window is sent.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsOneKeySweepEnable())
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEOneKeyMopUp(new IntIntMapEntry() { key = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.targetItemId, value = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.RealRequiredItemCount }, windowData.levelId);
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEMopUp(windowData.levelId, windowData.selectedEnergyCube);
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            layoutUIList = null;
            normalList.Clear();
            expectedRewardList.Clear();
        }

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

        /// <summary>
        /// The first press stops a playback that is still running; a press when playback is done,
        /// or when no list is set, closes the dialog.
        /// </summary>
        private void OnBackButtonClicked()
        {
            if (layoutUIList == null)
            {
                OnCloseButtonClicked();
                return;
            }
            if (layoutUIList.IsDisplaying)
            {
                layoutUIList.Stop();
            }
            else
            {
                OnCloseButtonClicked();
            }
        }

        /// <summary>
        /// Totals are reset before playback, so results from an earlier event are not added again.
        /// </summary>
        private void OnRetrievePKResults()
        {
            List<PVEPKResult> PVEPKResults = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEPKResults;
            exp = 0;
            gold = 0;
            layoutUIList.StartDisplayOneByOne(PVEUtil.ToPVESweepEntities(PVEPKResults, 1, false), UpdateData);
        }

        /// <summary>
        /// Called with the index of each displayed result; adds that run's leader exp and gold to
        /// the totals and refreshes both labels.
        /// </summary>
        private void UpdateData(int index)
        {
            List<PVEPKResult> PVEPKResults = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEPKResults;
            exp += PVEPKResults[index].mechaLeaderExp;
            gold += PVEPKResults[index].goldCount;
            expText.SetLocalizationFormatEx("pve_expTemplate", exp);
            goldText.SetLocalizationFormatEx("pve_goldTemplate", gold);
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.isFinding)
            {
                // In finding mode, the target item gained in this run, if any, is added to the
                // shown count using the same held/required format.
                BackPackItemInfo targetProp = PVEPKResults[index].addedBackPackItems.Find(item => item.itemId == GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.targetItemId);
                if (targetProp != null)
                {
                    expectedItemCountInChange += targetProp.itemCount;
                    countText.text = string.Format("{0}{1}",
                        expectedItemCountInChange, GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.requiredItemCount > 0 ? "/" + GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.requiredItemCount : string.Empty
                        );
                }
            }
        }
    }
}
