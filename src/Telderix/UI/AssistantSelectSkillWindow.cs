/*
 * Dialog for picking up to three active assistants whose skills are used, kept as a list of slot
 * ids where 0 marks an empty slot. SetInnerContent loads the saved choice and pads it to three
 * slots. Every select or unselect edits that list, and SetContentByDynamicData rebuilds both the
 * assistant grid and the slot panel from it. The sure button sends the list to AssistantManager
 * and closes; closing any other way sends nothing, and the next open reloads from the manager.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.common;
using net.telderix.protocols;
using Telderix.Common;

namespace Telderix.UI
{
  public class AssistantSelectSkillWindow : Dialog
  {
    private UIListBaseByAutoLauout assistantList;
    /// <summary>
    /// Ids in slot order; 0 means the slot is empty.
    /// </summary>
    private List<int> selectedAssistantIds = new List<int>(3);
    private AssistantSelectedSkillPanel assistantSelectedSkillPanel;

    protected override void InitUI ()
    {
      var closeButton = tran.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn");
      closeButton.AppendClick(base.Close);
      assistantList = tran.GetChildComponent<UIListBaseByAutoLauout>("Content/Layout");
      var sureButton = tran.GetChildComponent<UnityEngine.UI.Button>("Content/BottomRoot/SureButton");
      sureButton.AppendClick(OnSureButtonClicked);
      assistantSelectedSkillPanel = tran.GetChildComponent<AssistantSelectedSkillPanel>("Content/BottomRoot/AssistantChoosedSkillPanel");
      var helpButton = tran.GetChildComponent<UnityEngine.UI.Button>("Content/BottomRoot/HelpButton");
      helpButton.AppendClick(OnHelpButtonClicked);
    }

    protected override void OnOpened ()
    {

    }

    protected override void OnClosed ()
    {

    }

    protected override UIWindow SetInnerContent (object data)
    {
      var assistants = AssistantManager.Instance.GetChooseAssistantIds();
      selectedAssistantIds.Clear();
      selectedAssistantIds.AddRange(assistants);

      // Padding only adds zeros: a saved choice of one id becomes [id, 0, 0], while a list already
      // three or longer is kept as is.
      while (selectedAssistantIds.Count < 3) {
        selectedAssistantIds.Add(0);
      }
      SetContentByDynamicData();

      return this;
    }

    /// <summary>
    /// Rebuilds every cell each time, so each cell's isSelected is recomputed from
    /// selectedAssistantIds and cannot drift from it.
    /// </summary>
    private void SetContentByDynamicData ()
    {
      var assistantInfos = AssistantManager.Instance.GetActiveAssistantInfos();
      var cellDatas = assistantInfos.Select((AssistantInfo assistantInfo) => {
        return new AssistantSelectSkillCell.Data() {
          assistantInfo = assistantInfo,
          isSelected = IsAssistantSelected(assistantInfo.assistantId),
          onSkillSelectStateChanged = OnSelectSkillCellSelectStateChanged,

        };
      }).ToArray();

      assistantList.SetContent(cellDatas);

      assistantSelectedSkillPanel.SetContent(new AssistantSelectedSkillPanel.Data() {
        choosedAssistantIds = selectedAssistantIds,
        onSkillSlotCellClicked = OnSelectedSkillSlotCellClicked,
      });
    }

    public override void RefreshContent ()
    {
    }

    public override void ClearContent ()
    {

    }

    private void OnSelectSkillCellSelectStateChanged (int assistantId, bool isSelected)
    {
      if (isSelected) {
        SelectAssistant(assistantId);
      } else {
        UnselectAssistant(assistantId);
      }
    }

    private void OnSelectedSkillSlotCellClicked (int assistantId)
    {
      // Clicks on an empty slot do nothing.
      if (assistantId == 0) return;

      UnselectAssistant(assistantId);
    }

    private void OnSureButtonClicked ()
    {
      AssistantManager.Instance.AssistantChooseAssistant(selectedAssistantIds);
      base.Close();
    }

    private void OnHelpButtonClicked ()
    {
      var ruleRankEntity = new RuleRankEntity() {
        titleCn = Localization.GetTextByKey("assistant_skill_selection_introduce_title"),
        titleEn = string.Empty,
        rules = Localization.GetTextByKey("assistant_skill_selection_help_text"),
      };
      CommonRuleTextDialog.Show(ruleRankEntity, false);
    }

    /// <summary>
    /// Fills the first empty slot; with all three slots taken the id is not added. The view is
    /// still rebuilt, so the cell's shown state matches the list again.
    /// </summary>
    private void SelectAssistant (int assistantId)
    {
      for (int i = 0; i < selectedAssistantIds.Count; i++) {
        if (selectedAssistantIds[i] == 0) {
          selectedAssistantIds[i] = assistantId;
          break;
        }
      }

      SetContentByDynamicData();
    }

    /// <summary>
    /// Clears only the first slot holding the id and leaves a gap rather than shifting later slots:
    /// [5, 7, 9] with 7 unselected gives [5, 0, 9], and the next selection fills that gap.
    /// </summary>
    private void UnselectAssistant (int assistantId)
    {
      for (int i = 0; i < selectedAssistantIds.Count; i++) {
        if (selectedAssistantIds[i] == assistantId) {
          selectedAssistantIds[i] = 0;
          break;
        }
      }

      SetContentByDynamicData();
    }

    private bool IsAssistantSelected (int assistantId)
    {
      for (int i = 0; i < selectedAssistantIds.Count; i++) {
        if (selectedAssistantIds[i] == assistantId) {
          return true;
        }
      }

      return false;
    }
  }
}
