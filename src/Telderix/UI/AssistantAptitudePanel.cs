/*
 * Shows one assistant's aptitude slots, skills, extra-attribute bonuses, luck level and wash cost,
 * and sends the aptitude wash (rebirth) request. SetContent parses the assistant id and loads its
 * info, falling back to the initial info. It enables or disables the controls by whether the
 * assistant is active, then refreshes each region in turn. OnClickedWashButton snapshots the
 * current skills and sets lastWashAssistantId. When SetContent next runs for that same id,
 * UpdateSkillCellsUI compares against the snapshot and plays the new-skill effect on changed
 * slots. The snapshot is cleared on disable and whenever another assistant is shown, and the
 * diamond toggle switches the cost display between material and currency.
 */
using net.telderix.gecaoshoulie.mgameprotosimple;
using System;
using System.Collections.Generic;
using System.Text;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common.proto;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.config.tables;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace Telderix.UI
{
    public class AssistantAptitudePanel : UIPanel
    {
        /// <summary>
        /// Key of a per-login persistence option; once it reads true, OnClickedWashButton skips the
        /// orange-aptitude warning and sends the wash directly.
        /// </summary>
        private const string Not_Show_Aptitude_Tip_Dialog = "AssistantAptitudeTipPanel_Showable";

        //上部区域
        private Transform assistantSkillListPanelRootTransform;
        private CaltariaTextExt extraAttributeTextExt;

        //中部区域
        private CaltariaTextExt leveDescriptionText;
        private CaltariaTextExt progressLevelText;
        private Toggle usingDiamondOptionToggle;
       
        //下部区域
        private CaltariaTextExt costItemTitleText;
        private CaltariaTextExt costItemCountText;
        private Image costItemImage;
        private CaltariaTextExt ownItemTitleText;
        private CaltariaTextExt ownItemCountText;
        private Image ownItemImage;

        private List<AssistantAptitudeSkillCell> skillCells;
        private List<AssistantAptitudeCell> aptitudeCells;
        private Slider luckSlider;
        private Button washButton;

        //更改后的值
        private int assistantId = 0;
        private bool isUsingDiamond = false;

        /// <summary>
        /// Id of the assistant whose skills were snapshotted by the last wash click; -1 after
        /// ClearWashSaveState, so the effect comparison only matches right after a wash of the
        /// shown assistant.
        /// </summary>
        private int lastWashAssistantId = 0;
        //当激活技能为0时，更新技能时会不播特效
        private int oldActiveSkill = 0;
        /// <summary>
        /// Passive skill ids captured just before the wash request, indexed like
        /// assistantInfo.passiveSkill.
        /// </summary>
        private List<int> oldPassiveSkills = new List<int>();

        private AssistantSkillListPanel _assistantSkillListPanel;
        /// <summary>
        /// Created lazily on first access under assistantSkillListPanelRootTransform, so InitUI
        /// must have run before this is read.
        /// </summary>
        private AssistantSkillListPanel assistantSkillListPanel {
            get {
                if(_assistantSkillListPanel == null)
                {
                    _assistantSkillListPanel = UIWindow.AddPanel<AssistantSkillListPanel>(assistantSkillListPanelRootTransform);
                }
                return _assistantSkillListPanel;
            }
        }

        /// <summary>
        /// Binds widgets by child path. The order of aptitudeCells matters, because
        /// UpdateAptitudeCellsUI gives cell i slot index i.
        /// </summary>
        public override void InitUI()
        {
            assistantSkillListPanelRootTransform = tran.GetChildComponent<Transform>("AssistantSkillListPanelRoot");
            extraAttributeTextExt = tran.GetChildComponent<CaltariaTextExt>("ExtraAttributeRoot/ExtraAttributeText");

            leveDescriptionText = tran.GetChildComponent<CaltariaTextExt>("OperationRoot/LuckLevelRoot/LeveDescriptionText");
            progressLevelText = tran.GetChildComponent<CaltariaTextExt>("OperationRoot/LuckLevelRoot/ProgressLevelText");
            usingDiamondOptionToggle = tran.GetChildComponent<Toggle>("OperationRoot/UsingDiamondOption");
            usingDiamondOptionToggle.onValueChanged.AddListener(OnUsingDiamondOptionValueChanged);

            costItemTitleText = tran.GetChildComponent<CaltariaTextExt>("OperationRoot/UsingItemRoot/TitleText");
            costItemCountText = tran.GetChildComponent<CaltariaTextExt>("OperationRoot/UsingItemRoot/UsingItemCountText");
            costItemImage = tran.GetChildComponent<Image>("OperationRoot/UsingItemRoot/UsingItemImage");

            ownItemTitleText = tran.GetChildComponent<CaltariaTextExt>("OperationRoot/OwnItemRoot/TitleText");
            ownItemCountText = tran.GetChildComponent<CaltariaTextExt>("OperationRoot/OwnItemRoot/OwnItemCountText");
            ownItemImage = tran.GetChildComponent<Image>("OperationRoot/OwnItemRoot/OwnItemImage");

            luckSlider = tran.GetChildComponent<Slider>("OperationRoot/LuckLevelRoot/Slider");
            washButton = tran.GetChildComponent<Button>("OperationRoot/WashButton");
            washButton.AppendClick(OnClickedWashButton);

            skillCells = tran.GetChildComponents<AssistantAptitudeSkillCell>("SkillListRoot");
            aptitudeCells = tran.GetChildComponents<AssistantAptitudeCell>("AptitudeListRoot");


            Button skillListButton = tran.GetChildComponent<Button>("OperationRoot/SkillListButton");
            skillListButton.AppendClick(OnClickedSkillListButton);

            Button helpButton = tran.GetChildComponent<Button>("OperationRoot/HelpButton");
            helpButton.AppendClick(OnClickedHelpButton);
        }

        void OnEnable()
        {
            // assistantId is still 0 before any SetContent, so nothing is refreshed until an
            // assistant has been shown.
            if(isUsingDiamond && assistantId > 0)
            {
                UpdateAptitudeCostUI();//每次打开属性界面的时候更新货币
            }
        }

        /// <summary>
        /// Dropping the snapshot here means a wash made before the panel was hidden plays no effect
        /// when it is shown again.
        /// </summary>
        void OnDisable()
        {
            ClearWashSaveState();
        }

        void ClearWashSaveState()
        {
            // -1 also fails the oldActiveSkill > 0 check, so a cleared state can never trigger the
            // active-skill effect.
            oldActiveSkill = -1;
            oldPassiveSkills.Clear();
            lastWashAssistantId = -1;
        }

        /// <summary>
        /// A null data leaves every field and widget as it was; otherwise data.ToString() is parsed
        /// as the assistant id.
        /// </summary>
        public override void SetContent(object data)
        {
            if (data == null)
            {
                return;
            }

            assistantId = StringUtil.ToInteger(data.ToString());

            // Switching to a different assistant discards the snapshot, so one assistant's old
            // skills are never compared against another's.
            if(assistantId != lastWashAssistantId)
            {
                ClearWashSaveState();
            }

            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(assistantId);
            if(assistantInfo == null)
            {
                assistantInfo = Telderix.UI.AssistantManager.Instance.GetInitialAssistantInfo(assistantId);
            }

            bool assistantActive = AssistantManager.Instance.IsAssistantActive(assistantId);
            // The content is still filled in for an inactive assistant; only washing and the
            // diamond toggle become unusable.
            if (assistantActive)
            {
                washButton.EnableUISelectable();
                usingDiamondOptionToggle.EnableUISelectable();
            }
            else
            {
                washButton.DisableUISelectable();
                usingDiamondOptionToggle.DisableUISelectable();
            }

            // Restores the toggle to the remembered mode, which carries over from one assistant to
            // the next.
            usingDiamondOptionToggle.isOn = isUsingDiamond;

            UpdateAptitudeCellsUI(assistantInfo);
            UpdateSkillCellsUI(assistantInfo);
            UpdateExtraAttributeUI();
            UpdateLuckLevelUI(assistantInfo);
            // Runs after UpdateAptitudeCellsUI, so GetLockCount reads the lock state of the
            // refreshed cells.
            UpdateAptitudeCostUI();

            // Tests the backing field rather than the property, so the sub-panel is not created
            // just to refresh it; it is refreshed only if it already exists and is shown.
            if(_assistantSkillListPanel && assistantSkillListPanel.IsShow)
            {
                assistantSkillListPanel.SetContent(assistantId);
            }
        }

        /// <summary>
        /// Cell 0 shows the active skill. Cell i (i ≥ 1) shows passiveSkill[i-1], or becomes a
        /// locked empty slot with skill id 0 once the list runs out; for example, 4 cells and 2
        /// passive skills leave cell 3 locked.
        /// </summary>
        void UpdateSkillCellsUI(AssistantInfo assistantInfo)
        {
            AssistantAptitudeSkillCell.Data activeData = new AssistantAptitudeSkillCell.Data();
            activeData.skillId = assistantInfo.ActiveSkill;
            activeData.isPassiveSkill = false;
            activeData.isLocked = false;
            activeData.assistantId = assistantId;
            activeData.passiveSkillSlot = -1;

            // Needs at least one skill cell under SkillListRoot.
            skillCells[0].SetContent(activeData);

            for (int i = 1; i < skillCells.Count; i++)
            {
                AssistantAptitudeSkillCell.Data passiveData = new AssistantAptitudeSkillCell.Data();

                passiveData.isPassiveSkill = true;
                passiveData.assistantId = assistantId;
                passiveData.passiveSkillSlot = i;

                if(i -1 < assistantInfo.passiveSkill.Count)
                {
                    passiveData.skillId = assistantInfo.passiveSkill[i - 1];
                    passiveData.isLocked = false;
                }
                else
                {
                    passiveData.skillId = 0;
                    passiveData.isLocked = true;
                }

                skillCells[i].SetContent(passiveData);
            }

            // The effect plays only on the refresh that follows a wash of this same assistant.
            if (assistantId == lastWashAssistantId)
            {
                if (oldActiveSkill > 0 && oldActiveSkill != assistantInfo.ActiveSkill)
                {
                    skillCells[0].PlayNewSkillFx();
                }

                // A passive cell plays the effect if its skill id differs from the snapshot, or if
                // the snapshot had no skill at that index but the new list has one. For example,
                // old [5] and new [5, 8] play it on cell 2 only.
                for (int i = 1; i < skillCells.Count; i++)
                {
                    if(i - 1 < oldPassiveSkills.Count && i - 1 < assistantInfo.passiveSkill.Count)
                    {
                        if(oldPassiveSkills[i - 1] != assistantInfo.passiveSkill[i - 1])
                        {
                            skillCells[i].PlayNewSkillFx();
                        }
                    }else if (i - 1 >= oldPassiveSkills.Count && i - 1 < assistantInfo.passiveSkill.Count)
                    {
                        skillCells[i].PlayNewSkillFx();
                    }

                }
            }
          
        }

        /// <summary>
        /// Fills cells 0 through min(aptitude count, cell count) - 1 and hides the rest. With 3
        /// aptitudes and 5 cells, cells 3 and 4 are hidden.
        /// </summary>
        void UpdateAptitudeCellsUI(AssistantInfo assistantInfo)
        {
            List<MechaAttributeInfo> aptitudeInfos = assistantInfo.attrQualificationInfos;

            for (int i = 0; i < aptitudeInfos.Count && i < aptitudeCells.Count; i++)
            {
                aptitudeCells[i].gameObject.SetActiveEfficiently(true);
                AssistantAptitudeCell.Data data = new AssistantAptitudeCell.Data();
                data.aptitudeInfo = aptitudeInfos[i];
                data.assistantId = assistantInfo.assistantId;
                data.slotIndex = i;
                aptitudeCells[i].SetContent(data);
            }

            for (int i = aptitudeInfos.Count > 0 ? aptitudeInfos.Count : 0; i < aptitudeCells.Count; i++)
            {
                aptitudeCells[i].gameObject.SetActiveEfficiently(false);
            } 

            //洗的前后会保留洗的前面的值
            for (int i = 0; i < aptitudeInfos.Count && i < aptitudeCells.Count; i++)
            {
                // Runs as a separate pass, only after every visible cell has received its new
                // data.
                aptitudeCells[i].ResetFromLocalData();
            }
        }

        /// <summary>
        /// Builds one line per bonus condition. Condition i pairs with bonus tier i+1, and the line
        /// is wrapped in the satisfied colour when the assistant's current count reaches the
        /// required value. For any other condition type current stays 0, so the line counts as met
        /// only if the required value is 0 or less.
        /// </summary>
        void UpdateExtraAttributeUI()
        {
            List<KeyValuePair<ExtraAttributeType, int>> extraAttributeBonusConditions = AssistantUtil.GetExtraAttributeBonusConditions(assistantId);
            StringBuilder extraAttributeBuilder = new StringBuilder();
            string nextContentTip = string.Empty;
            for (int i = 0; i < extraAttributeBonusConditions.Count; i++)
            {
                // Each bonus value is divided by 100 before formatting, so a stored 1500 is passed
                // on as 15.
                List<KeyValuePair<MechaAttributeType, long>> extraAttributeBonus = AssistantUtil.GetExtraAttributeBonus(assistantId, i + 1);
                int current = 0;
                switch (extraAttributeBonusConditions[i].Key)
                {
                    case ExtraAttributeType.PerfectAptitudeCount:
                        current = AssistantManager.Instance.GetPerfectAptitudeCount(assistantId);
                        if (extraAttributeBonusConditions[i].Value <= current)
                        {
                            string format = "<color="+ ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) + ">" + Localization.GetTextByKey("perfect_aptitude_count_format");
                            extraAttributeBuilder.AppendFormat(format, extraAttributeBonusConditions[i].Value);
                        }
                        else
                        {
                            string format = Localization.GetTextByKey("perfect_aptitude_count_format");
                            extraAttributeBuilder.AppendFormat(format, extraAttributeBonusConditions[i].Value);
                        }
                        break;
                    case ExtraAttributeType.AdvanceSkillCount:
                        current = AssistantManager.Instance.GetAdvanceSkillCount(assistantId);
                        if (extraAttributeBonusConditions[i].Value <= current)
                        {
                            string format = "<color="+ ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) + ">" + Localization.GetTextByKey("advance_skill_count_format");
                            extraAttributeBuilder.AppendFormat(format, extraAttributeBonusConditions[i].Value);
                        }
                        else
                        {
                            string format = Localization.GetTextByKey("advance_skill_count_format");
                            extraAttributeBuilder.AppendFormat(format, extraAttributeBonusConditions[i].Value);
                        }
                        break;
                }

                for (int j = 0; j < extraAttributeBonus.Count; j++)
                {
                    string attrbuteName = HeroGrowUtil.GetAttributeTitle(extraAttributeBonus[j].Key);
                    extraAttributeBuilder.AppendFormat("{0} +{1} ", attrbuteName, (extraAttributeBonus[j].Value / 100f).ToPercentWithDecimal());
                }
                
                // A met line closes the colour tag and ends with a newline; an unmet line ends
                // with the localized ending text instead.
                if(extraAttributeBonusConditions[i].Value <= current)
                {
                    extraAttributeBuilder.Append("</color>\n");
                }
                else
                {
                    extraAttributeBuilder.Append(Localization.GetTextByKey("bonus_aptitude_ending"));
                }
               
            }
            if (extraAttributeBuilder.Length > 0)
            {
                extraAttributeBuilder = extraAttributeBuilder.Remove(extraAttributeBuilder.Length - 1, 1);//清理尾部\n
            }
            extraAttributeTextExt.SetText(extraAttributeBuilder.ToString());
        }

        /// <summary>
        /// Key/Value of the two cost pairs are the item id or currency type and the amount needed
        /// for the current lock count. In diamond mode the own/cost widgets show that currency's
        /// balance and price; otherwise they show the material's count and price.
        /// </summary>
        public void UpdateAptitudeCostUI()
        {
            int lockCount = GetLockCount();
            KeyValuePair<int, int> costPropData = AssistantUtil.GetAptitudeWashMaterailCost(lockCount);
            KeyValuePair<int, int> costCurrencyData = AssistantUtil.GetAptitudeWashCurrencyCost(lockCount);

            ownItemImage.sprite = PackageUtil.GetIconOfBackpackItem(costPropData.Key);
            ownItemCountText.SetText(costPropData.Value.ToString());


            costItemImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)costCurrencyData.Key);
            costItemCountText.SetText(costCurrencyData.Value.ToString());

            if (isUsingDiamond)
            {

                long currentMoneyValue = CurrencyManager.Instance.GetCurrencyValue((CurrencyType)costCurrencyData.Key);
                Sprite sprite = UIMappings.GetMoneySmallIcon((CurrencyType)costCurrencyData.Key);
                string owneText = Localization.GetTextFormatEx("own_format", CurrencyUtil.GetMoneyName((CurrencyType)costCurrencyData.Key));

                costItemTitleText.SetText(Localization.GetTextFormatEx("cost_format", CurrencyUtil.GetMoneyName((CurrencyType)costCurrencyData.Key)));
                ownItemTitleText.SetText(owneText);

                ownItemImage.sprite = sprite;
                ownItemCountText.SetText(currentMoneyValue.ToString());

                costItemImage.sprite = sprite;
                costItemCountText.SetText(costCurrencyData.Value.ToString());

                // The cost count turns to the insufficient colour when the balance is below the
                // price. For example, owning 40 against a cost of 50 shows it as insufficient,
                // while an equal balance counts as enough.
                if (currentMoneyValue < costCurrencyData.Value)
                {
                    costItemCountText.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU;
                }
                else
                {
                    costItemCountText.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                }

                // The new textColorStyle takes effect through ApplySetting.
                costItemCountText.ApplySetting();

            }
            else
            {
                BackPackItemInfo currentCountInfo = PackageManager.Instance.GetProp(costPropData.Key);
                Sprite sprite = PackageUtil.GetIconOfBackpackItem(costPropData.Key);
                string owneText = Localization.GetTextByKey("own_material");

                costItemTitleText.SetText(Localization.GetTextByKey("cost_material"));
                ownItemTitleText.SetText(owneText);

                ownItemImage.sprite = sprite;
                ownItemCountText.SetText(currentCountInfo.itemCount.ToString());

                costItemImage.sprite = sprite;
                costItemCountText.SetText(costPropData.Value.ToString());

                if (currentCountInfo.itemCount < costPropData.Value)
                {
                    costItemCountText.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU;
                }
                else
                {
                    costItemCountText.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                }

                costItemCountText.ApplySetting();
            }
        }

        /// <summary>
        /// The slider fill is the current luck divided by the level maximum; crtluckNum 30 with a
        /// maximum of 120 gives 0.25 and the text "30/120".
        /// </summary>
        void UpdateLuckLevelUI(AssistantInfo assistantInfo)
        {
            float maxValue = AssistantUtil.GetLuckMaxExpValueOfLevel(assistantInfo.luckLevel);
            string luckLevelText = Localization.GetTextFormatEx("aptitude_washing_luck_level_format", assistantInfo.luckLevel);//洗炼等级
            luckSlider.value = assistantInfo.crtluckNum / maxValue;
            leveDescriptionText.SetText(luckLevelText);
            progressLevelText.SetText(string.Format("{0}/<color=#5DD7FFFF>{1}</color>", assistantInfo.crtluckNum, maxValue));//经验进度
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        // -------------UI交互-----------------------
        void OnUsingDiamondOptionValueChanged(bool isOn)
        {
            // Each change of the toggle re-evaluates the cost at once, with the current lock
            // count.
            isUsingDiamond = isOn;
            UpdateAptitudeCostUI();
        }

        /// <summary>
        /// Snapshots the skills before sending, so the refresh after the wash can tell which slots
        /// changed.
        /// </summary>
        void OnClickedWashButton()
        {
            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(assistantId);

            lastWashAssistantId = assistantId;
            oldActiveSkill = assistantInfo.ActiveSkill;
            // A copied list keeps the snapshot fixed even if assistantInfo.passiveSkill is later
            // changed in place.
            oldPassiveSkills = new List<int>(assistantInfo.passiveSkill);

            List<int> lockedAptitudes = new List<int>();
            bool haveOrangeApt = false;
            // Locked cells contribute their slot index to the request. Unlocked cells are checked
            // for orange quality, since those values would be rerolled by the wash.
            for (int i = 0; i < aptitudeCells.Count; i++)
            {
                if (aptitudeCells[i].isLockForWash)
                {
                    lockedAptitudes.Add(aptitudeCells[i].GetSlotIndex());
                }else
                {
                    PropQuality quality = AssistantUtil.GetAssistantQuality(assistantId, aptitudeCells[i].GetAptitudeValue());
                    if(quality == PropQuality.Orange)
                    {
                        haveOrangeApt = true;
                    }
                 

                }
            }

           int lockCount = GetLockCount();

            int maxCount = AssistantUtil.GetMaxLockItemCount(assistantInfo.luckLevel);
            int isCostCurrency = isUsingDiamond ? 1 : 0;

            bool notShowAptitudeTipDialog = GamePlayerInfoManager.Instance.GetLoginPersistenceOption(Not_Show_Aptitude_Tip_Dialog);
            // The warning appears only when an orange aptitude is unlocked, the player has not
            // opted out, and another lock slot is still free. At the lock limit the wash is sent
            // directly.
            if (haveOrangeApt && !notShowAptitudeTipDialog && lockCount < maxCount)
            {
                var window = CaltariaWinManager.GetWindow<ConfirmDialog>();
                // Confirm and cancel both store the dialog's checkbox value before closing, but
                // only confirm sends the wash request.
                window.confirmAction = (btn) => {
                    GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(Not_Show_Aptitude_Tip_Dialog, window.AddtionalOptionValue);
                    window.Close();
                    AssistantManager.Instance.AssistantRebirth(assistantId, lockedAptitudes, isCostCurrency);
                };
                window.cancelAction = (btn) => {
                    GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(Not_Show_Aptitude_Tip_Dialog, window.AddtionalOptionValue);
                    window.Close();
                };
                window.SetContent(new ConfirmDialog.Data()
                {
                    additionalOptionText = Localization.GetTextByKey("donot_show_again_for_this_login"),
                    requiredAdditionalOption = true,
                    fontSize = 25,
                    text = Localization.GetTextByKey("having_perfect_aptitude_warning"),
                    cancelStr = Localization.GetTextByKey("fan_hui_jia_suo"),
                    confirmStr = Localization.GetTextByKey("qiang_zhi_xi_liang")
                });
                window.Open();
            }
            else
            {
                // The request carries isCostCurrency as 1 when paying with currency and 0 when
                // paying with material.
                AssistantManager.Instance.AssistantRebirth(assistantId, lockedAptitudes, isCostCurrency);
            }
        }

        /// <summary>
        /// Counts the cells currently marked for locking; it drives both the cost lookup and the
        /// lock-limit checks.
        /// </summary>
        int GetLockCount()
        {
            int lockCount = 0;
            for (int i = 0; i < aptitudeCells.Count; i++)
            {
                if (aptitudeCells[i].isLockForWash)
                {
                    lockCount ++;
                }
            }
            return lockCount;
        }

        void OnClickedHelpButton()
        {
            var rules = new RuleRankEntity
            {
                titleCn = Localization.GetTextByKey("assistant_wash_introduce_title"),
                titleEn = string.Empty,
                rules = Localization.GetTextByKey("assistant_refactoring_help_text"),
            };
            CommonRuleTextDialog.Show(rules, false);
        }

        void OnClickedSkillListButton()
        {
            // Going through the property creates the sub-panel on first click, then shows it and
            // fills it for the current assistant.
            assistantSkillListPanel.Show();
            assistantSkillListPanel.SetContent(assistantId);
        }

        /// <summary>
        /// After a cell changes its lock, that cell is unlocked again and a warning toast shown if
        /// the total now exceeds the luck level's maximum. With a maximum of 2, locking a third
        /// cell reverts that third cell.
        /// </summary>
        public void CheckIfLockCountOverflow(AssistantAptitudeCell cell)
        {
           AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(assistantId);
            int lockCount = GetLockCount();
            int maxCount = AssistantUtil.GetMaxLockItemCount(assistantInfo.luckLevel);
            if(maxCount < lockCount)
            {
                cell.CancelLockedState();
                string warning = AssistantUtil.GetOverflowMaxLockItemWarning(assistantInfo.luckLevel);
                Toast.ShowTip(warning);
            }
        }
    }

}
