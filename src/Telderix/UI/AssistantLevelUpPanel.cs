/*
 * Lets the player level up an assistant. SetContent reads the assistant id and then either shows
 * only the max-level warning, or fills in the current and next level, the exp bar and the material
 * cells, enabling the button only for an active assistant. Both the button's click and repeat
 * events send one level-up request through the assistant manager. The level is saved in oldLevel
 * before each request, and the success callback compares it with the new level to decide whether
 * to play the level-up effects. A second RequestLevelUpAssistant overload sends a different
 * argument set carrying a given material id.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    public class AssistantLevelUpPanel : UIPanel {
        private CaltariaTextExt currentLevelTextExt;
        private CaltariaTextExt nextLevelTextExt;
        private CaltariaTextExt currentValueTextExt;
        private CaltariaTextExt maxValueTextExt;
        private List<AssistantLevelUpMaterialCell> materialCells;
        private Transform maxWarningTransform;
        private Transform baseInfoRoot;
        private Transform materialRoot;
        /// <summary>
        /// Same child as levelUpButtonRoot: this ButtonRepeat supplies click and repeat events,
        /// while the plain Button is used to switch selectability.
        /// </summary>
        private ButtonRepeat levelUpButton;
        private Button levelUpButtonRoot;
        private UISlicedBar2 expSlideBar;
        private UISpriteAnimationFxLoader lvFxLoader;
        private UiAudioTip audioTip;


        private int assistantId;
        /// <summary>
        /// Level recorded just before a request; OnLevelUpSucceed compares it with the level after
        /// the response.
        /// </summary>
        private int oldLevel;

        public override void InitUI() {
            tran = transform;

            currentLevelTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran,
                "BaseInfoRoot/CurrentLevelText");
            nextLevelTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran,
                "BaseInfoRoot/NextLevelText");
            currentValueTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran,
                "BaseInfoRoot/ProgressBg/Progress/CurrentValueText");
            maxValueTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran,
                "BaseInfoRoot/ProgressBg/Progress/CurrentValueText/MaxValueText");

            levelUpButton = MonoExt.GetChildComponent<ButtonRepeat>(tran,
                "LevelUpBtn");
            levelUpButtonRoot = MonoExt.GetChildComponent<Button>(tran,
                "LevelUpBtn");
            // Both listeners call the same handler, so every click and every repeat event sends
            // its own request.
            levelUpButton.onRepeat.AddListener(OnClickedLevelUpButton);
            levelUpButton.onClick.AddListener(OnClickedLevelUpButton);

            expSlideBar = MonoExt.GetChildComponent<UISlicedBar2>(tran,
                "BaseInfoRoot/ProgressBg/Progress");
            materialCells = MonoExt.GetChildComponents<AssistantLevelUpMaterialCell>(
                tran,
                "MaterialRoot"
            );
            maxWarningTransform = MonoExt.GetChildComponent<Transform>(tran,
                "MaxWarning");

            baseInfoRoot = MonoExt.GetChildComponent<Transform>(tran,
                "BaseInfoRoot");
            materialRoot = MonoExt.GetChildComponent<Transform>(tran,
                "MaterialRoot");

            lvFxLoader =
                MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "BaseInfoRoot/ProgressBg/LvUpProgress");
            audioTip = GetComponent<UiAudioTip>();
        }

        public override void SetContent(object data) {
            if (data == null) {
                return;
            }

            assistantId = StringUtil.ToInteger(data.ToString());

            bool isMax =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance
                    .IsAssistantArriveMaxLevel(
                        assistantId);

            expSlideBar.sbTween.fxImage.enabled = false;
            
            if (isMax) {
                ShowMaxStateUI();
            }
            else {
                ShowNotMaxStateUI();
                UpdateNotMaxUI();
            }
        }

        private void UpdateNotMaxUI() {
            AssistantInfo assistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(assistantId);
            // Falls back to the manager's initial info when the assistant has no info, so the
            // panel still shows a starting level and exp.
            if (assistantInfo == null) {
                assistantInfo =
                    GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetInitialAssistantInfo(
                        assistantId
                    );
            }

            // This local shadows the oldLevel field, which stays untouched here. If both lookups
            // return null the UI shows level 1 with 0 exp; e.g. level 3 with 40 exp shows "Lv.3",
            // "Lv.4", "40" and "/" plus the max exp of level 3.
            var oldLevel = assistantInfo != null ? assistantInfo.level : 1;
            var newLevel = oldLevel + 1;
            var exp = assistantInfo != null ? assistantInfo.crtExp : 0;
            var maxExp = AssistantUtil.GetMaxExpOfLevel(oldLevel);
            var materialIds =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance
                    .GetAssistantLevelUpMaterialIds();

            currentLevelTextExt.SetText("Lv." + oldLevel);
            nextLevelTextExt.SetText("Lv." + newLevel);
            currentValueTextExt.SetText(exp.ToString());
            maxValueTextExt.SetText("/" + maxExp);
            expSlideBar.ValueMax = maxExp;
            expSlideBar.Value = exp;

            // Only as many material ids as there are cells are shown; extra ids are skipped, and
            // cells beyond the id count keep their earlier content.
            for (int i = 0; i < materialIds.Count; i++) {
                if (i < materialCells.Count) {
                    AssistantLevelUpMaterialCell.Data data = new AssistantLevelUpMaterialCell.Data();
                    data.materialId = materialIds[i];
                    data.assistantId = assistantId;
                    materialCells[i].SetContent(data);
                }
            }

            bool isActive =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(assistantId);
            // An inactive assistant can still see costs, but the button cannot be selected.
            if (isActive) {
                levelUpButtonRoot.EnableUISelectable();
            }
            else {
                levelUpButtonRoot.DisableUISelectable();
            }
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        private void OnClickedLevelUpButton() {
            RequestLevelUpAssistant();
        }

        public void RequestLevelUpAssistant() {
            bool isActive =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(assistantId);
            // Checked again so that direct calls to this public method do nothing for an inactive
            // assistant.
            if (!isActive) {
                return;
            }

            var tmpAssistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(assistantId);
            // Saved before the request so the callback can tell whether the level changed.
            oldLevel = tmpAssistantInfo.level;

            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.AssistantLevelUp4CallBack(
                assistantId, 1,
                0, 0, OnLevelUpSucceed);
        }

        public void RequestLevelUpAssistant(int input_assistantId, int materialId) {
            var tmpAssistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(input_assistantId);
            oldLevel = tmpAssistantInfo.level;

            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.AssistantLevelUp4CallBack(
                input_assistantId, 0,
                materialId, 1, OnLevelUpSucceed);
        }

        /// <summary>
        /// The active check uses the panel's assistantId, while the level is read for the assistant
        /// in the original request, which the second overload sets from its parameter.
        /// </summary>
        private void OnLevelUpSucceed(AssistantLevelUpProtoBufResponse obj) {
            bool isActive =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(
                    assistantId);
            if (!isActive)
                return;
            
            AssistantInfo nowAssistantInfo =
                GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(
                    obj.orgReqObj.assistantId);
            
            // Effects play only when the level differs from the one saved before the request, so a
            // request that only added experience plays nothing.
            if (oldLevel != nowAssistantInfo.level) {
                PlayLevelUpFx();
            }
        }

        /// <summary>
        /// ContextMenu adds these state switches to the component's Inspector menu so the layouts
        /// can be toggled in the editor.
        /// </summary>
        [ContextMenu("ShowNotMaxStateUI")]
        private void ShowNotMaxStateUI() {
            baseInfoRoot.gameObject.SetActiveEfficiently(true);
            materialRoot.gameObject.SetActiveEfficiently(true);
            levelUpButton.gameObject.SetActiveEfficiently(true);
            maxWarningTransform.gameObject.SetActiveEfficiently(false);
        }

        [ContextMenu("ShowMaxStateUI")]
        private void ShowMaxStateUI() {
            baseInfoRoot.gameObject.SetActiveEfficiently(false);
            materialRoot.gameObject.SetActiveEfficiently(false);
            levelUpButton.gameObject.SetActiveEfficiently(false);
            maxWarningTransform.gameObject.SetActiveEfficiently(true);

            // The button and every material cell are reset whenever the max state is shown.
            levelUpButton.Reset();
            for (int i = 0; i < materialCells.Count; i++) {
                materialCells[i].Reset();
            }
        }
        private void PlayLevelUpFx() {
            // The owning AssistantMainWindow is looked up among the parents on each effect; the
            // panel has to sit under one for this call to work.
            var assistantMainWindow = GetComponentInParent<AssistantMainWindow>();
            assistantMainWindow.PlayAssistantLevelUpFx();
            // A missing audio component only logs an error when logging is enabled; the progress
            // bar effect below still plays.
            if (audioTip != null) {
                audioTip.Play(0f);
            }
            else {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("缺失升级音效脚本！");
                }
            }

            if (lvFxLoader != null) {
                lvFxLoader.Play();
            }
        }
    }
}
