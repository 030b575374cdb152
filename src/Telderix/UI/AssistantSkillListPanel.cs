/*
 * Lists an assistant's passive skills. SetContent parses the assistant id from the data's string
 * form, sets a localized header that includes the assistant's name, and replaces the list cells
 * with the skill ids. The panel hides itself once its children are bound and again on its close
 * button.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    public class AssistantSkillListPanel : UIPanel {
        private UIListBase skillListVerticalUIList;
        private CaltariaTextExt textCNTextExt;

        private int assistantId;

        public override void InitUI() {
            skillListVerticalUIList = MonoExt.GetChildComponent<UIListBase>(tran, "Content/SkillListVertical");

            Button backButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            backButton.AppendClick(OnClickedCloseButton);
            
            textCNTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Header/Titles/TextCN");
            // Hidden right after binding, so the panel is not visible until something shows it.
            Hide();
        }

        public override void SetContent(object data) {
            if (data == null)
                return;

            assistantId = StringUtil.ToInteger(data.ToString());
            List<int> ids = AssistantUtil.GetAssistantPassiveSkillIds(assistantId);
            string formatResult = Localization.GetTextFormatEx("passive_skills_list_format",
                AssistantUtil.GetAssistantName(assistantId));
            textCNTextExt.SetText(formatResult);
            // Existing cells are cleared first, so opening the list for another assistant does not
            // keep the previous skills.
            skillListVerticalUIList.AddAfterClearAllCells(ids);
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        private void OnClickedCloseButton() {
            Hide();
        }
    }
}
