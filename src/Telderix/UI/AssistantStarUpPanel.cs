/*
 * Drives an assistant's star-up view: either a max-star warning, or the material count, the star
 * slot cells and an activate button with its cost. Pressing the button saves the current star
 * level and slot, then asks the assistant manager for a star-up. The response callback does
 * nothing; the result is picked up when SetContent is called again with the same id while the
 * saved values are set. Then the mount effect plays, the saved values go back to -1 and the view
 * is rebuilt. A different id resets the saved values and rebuilds directly.
 */
using System.Collections.Generic;
using Telderix.Common;
using Guide;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI {
    public class AssistantStarUpPanel : UIPanel {
        private CaltariaTextExt materialCountTextExt;
        private Image materialImage;
        private List<AssistantStarUpCell> assistantStarUpCells;

        private Transform materialTopBarTransform;
        private Transform materialUIRootTransform;
        private Transform maxWarningTransform;
        private Button activateButton;
        private CaltariaTextExt activateButtonTextExt;
        private Image costIconImage;
        private CaltariaTextExt costCurrencyTextExt;

        private UISpriteAnimationFxLoader lvFxLoader;

        private int assistantId;
        private int materialItemId;
        /// <summary>
        /// -1 means no star-up is pending; both values are set only in OnClickedActivateButton.
        /// </summary>
        private int oldStarLevel = -1;
        private int oldStarSlot = -1;

        public override void InitUI() {
            activateButton = MonoExt.GetChildComponent<Button>(tran, "ActivateButton");
            activateButton.AppendClick(OnClickedActivateButton);

            activateButtonTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "ActivateButton/ActivateButtonText");

            Button addButton = MonoExt.GetChildComponent<Button>(tran, "MaterialTopBar/AddButton");
            addButton.AppendClick(OnClickedAddButton);

            materialCountTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "MaterialTopBar/MaterialCountText");

            materialImage = MonoExt.GetChildComponent<Image>(tran, "MaterialTopBar/MaterialImage");
            assistantStarUpCells =
                MonoExt.GetChildComponents<AssistantStarUpCell>(tran, "MaterialUIRoot/AssistantStarRoot");

            materialTopBarTransform = MonoExt.GetChildComponent<Transform>(tran, "MaterialTopBar");
            materialUIRootTransform = MonoExt.GetChildComponent<Transform>(tran, "MaterialUIRoot");
            maxWarningTransform = MonoExt.GetChildComponent<Transform>(tran, "MaxWarning");
            costIconImage = MonoExt.GetChildComponent<Image>(tran, "ActivateButton/PriceUI/Icon");
            costCurrencyTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "ActivateButton/PriceUI/Amount");

            lvFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "ActivateButton/ButtonLightFx");
        }

        public override void SetContent(object data) {
            if (data == null) {
                return;
            }

            int input_assistantId = StringUtil.ToInteger(data.ToString());

            // Same id with a pending star-up compares the saved level and slot with the manager's
            // current info; if neither changed, nothing is redrawn and the saved values stay set.
            if (input_assistantId == assistantId && oldStarLevel >= 0 && oldStarSlot >= 0) {
                AssistantInfo nowAssistantInfo =
                   GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(input_assistantId);
                if (oldStarLevel != nowAssistantInfo.starLevel || oldStarSlot != nowAssistantInfo.crtSlot) {
                    PlayStarSuccessAnimation(input_assistantId);
                }
            }
            else {
                assistantId = StringUtil.ToInteger(data.ToString());
                oldStarLevel = -1;
                oldStarSlot = -1;
                NormalSetContent();
            }
        }

        private void NormalSetContent() {
            bool isMax =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance
                    .IsAssistantArriveMaxStarLevel(
                        assistantId);

            if (isMax) {
                ShowMaxStateUI();
            }
            else {
                ShowNotMaxStateUI();
            }
        }

        private void ShowMaxStateUI() {
            maxWarningTransform.gameObject.SetActiveEfficiently(true);
            materialTopBarTransform.gameObject.SetActiveEfficiently(false);
            materialUIRootTransform.gameObject.SetActiveEfficiently(false);
            activateButton.gameObject.SetActiveEfficiently(false);
        }

        private void ShowNotMaxStateUI() {
            maxWarningTransform.gameObject.SetActiveEfficiently(false);
            materialTopBarTransform.gameObject.SetActiveEfficiently(true);
            materialUIRootTransform.gameObject.SetActiveEfficiently(true);
            activateButton.gameObject.SetActiveEfficiently(true);
            AssistantInfo assistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(
                    assistantId
                );
            // Every cell is cleared first, so an assistant without info shows empty slots rather
            // than those of the previously shown assistant.
            for (int i = 0; i < assistantStarUpCells.Count; i++) {
                assistantStarUpCells[i].ClearContent();
            }

            // Without info only the default initial material's icon and count are shown, and the
            // button is disabled.
            if (assistantInfo == null) {
                ShowDefaultInitMaterialIcon();
                return;
            }

            activateButton.EnableUISelectable();
            for (int i = 0; i < assistantStarUpCells.Count; i++) {
                AssistantStarUpCell.Data data = new AssistantStarUpCell.Data();
                // Slots are numbered from 1, so cell i stands for slot i + 1 and is compared
                // against crtSlot.
                data.starSlot = i + 1;
                data.currentActiveSlot = assistantInfo.crtSlot;
                data.assistantId = assistantId;
                assistantStarUpCells[i].SetContent(data);
            }

            // The material depends on the current star level, so it can change once the level
            // rises.
            materialItemId =
                AssistantUtil.GetStarUpMaterialItemId(assistantInfo.assistantId, assistantInfo.starLevel);
            materialImage.sprite = PackageUtil.GetIconOfBackpackItem(materialItemId);

            BackPackItemInfo materialBackpackItem =
                GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(materialItemId);

            SetMaterialCountUI();

            // While crtSlot is below the number of cells, the "ji_huo" label and
            // GetStarUpMaterialRequiredCount are used; otherwise, e.g. slot 5 with 5 cells, the
            // second label key and GetStarAdvancedMaterialRequiredCount are used.
            if (assistantInfo.crtSlot < assistantStarUpCells.Count) {
                activateButtonTextExt.SetLocaleKey("ji_huo");
                int requiredCnt =
                    AssistantUtil.GetStarUpMaterialRequiredCount(assistantId, assistantInfo.starLevel);
                costCurrencyTextExt.SetText(requiredCnt.ToString());
                // Holding at least the required count plays the button light effect and applies
                // one text color style; fewer, e.g. 3 held against 5 required, stops it and
                // applies the other.
                if (materialBackpackItem.itemCount >= requiredCnt) {
                    lvFxLoader.Play();
                    costCurrencyTextExt.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                    costCurrencyTextExt.ApplySetting();
                }
                else {
                    lvFxLoader.Stop();
                    costCurrencyTextExt.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU;
                    costCurrencyTextExt.ApplySetting();
                }
            }
            else {
                activateButtonTextExt.SetLocaleKey("mecha_starup_menu_label");
                int requiredCnt =
                    AssistantUtil.GetStarAdvancedMaterialRequiredCount(assistantId, assistantInfo.starLevel);
                costCurrencyTextExt.SetText(requiredCnt.ToString());
                if (materialBackpackItem.itemCount >= requiredCnt) {
                    lvFxLoader.Play();
                    costCurrencyTextExt.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                    costCurrencyTextExt.ApplySetting();
                }
                else {
                    lvFxLoader.Stop();
                    costCurrencyTextExt.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU;
                    costCurrencyTextExt.ApplySetting();
                }
            }

            costIconImage.sprite = PackageUtil.GetIconOfBackpackItem(materialItemId);
        }

        /// <summary>
        /// Gives the top bar an icon and count even when the assistant has no info yet, while
        /// keeping the button unusable.
        /// </summary>
        private void ShowDefaultInitMaterialIcon() {
            materialItemId =
                AssistantUtil.GetDefaultInitialStarMaterialItemId(assistantId);
            materialImage.sprite = PackageUtil.GetIconOfBackpackItem(materialItemId);
            SetMaterialCountUI();
            activateButton.DisableUISelectable();
        }

        private void SetMaterialCountUI() {
            BackPackItemInfo backpackItem =
                GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(materialItemId);
            // Reads the count for whatever materialItemId holds, so callers set materialItemId
            // first.
            materialCountTextExt.SetText("" + backpackItem.itemCount);
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        private void OnClickedActivateButton() {
            AssistantInfo assistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(
                    assistantId
                );

            // Without info no request is sent and the saved values are not changed.
            if (assistantInfo == null) {
                return;
            }

            // Saved before the request so the next same-id SetContent can detect that the level or
            // slot changed.
            oldStarLevel = assistantInfo.starLevel;
            oldStarSlot = assistantInfo.crtSlot;
            
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance
                .AssistantStarUp4CallBack(assistantId, OnStarUpDone);
        }
        private void PlayStarSuccessAnimation(int tmpAssistantId) {
            AssistantInfo nowAssistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(tmpAssistantId);
            if (nowAssistantInfo == null) {
                return;
            }

            // A new star level plays the mount effect on every cell; otherwise only the cell of
            // crtSlot plays it, e.g. crtSlot 2 uses index 1.
            if (nowAssistantInfo.starLevel != oldStarLevel) {
                for (int i = 0; i < assistantStarUpCells.Count; i++) {
                    assistantStarUpCells[i].PlayMountFx();
                }
            }
            else {
                assistantStarUpCells[nowAssistantInfo.crtSlot - 1].PlayMountFx();
            }

            // Clearing the saved values before rebuilding sends a later same-id SetContent down
            // the check path only after another button press.
            oldStarLevel = -1;
            oldStarSlot = -1;
            NormalSetContent();
        }

        /// <summary>
        /// The response is not used; the view updates on the next SetContent for this id.
        /// </summary>
        private void OnStarUpDone(AssistantStarUpProtoBufResponse obj) {
        }

        /// <summary>
        /// Passes the backpack entry of the currently shown material, with 1 and an empty string,
        /// to PackageUtil's jump helper.
        /// </summary>
        private void OnClickedAddButton() {
            BackPackItemInfo backpackItemData =
                GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(materialItemId);
            PackageUtil.JumpToLocationForOfBackpackItem(backpackItemData, 1, string.Empty);
        }
    }
}
