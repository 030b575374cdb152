/*
 * Skill slot cell that shows either an empty placeholder or the active skill of the assistant in
 * the slot, and passes the slot's assistant id to a callback when either state is clicked.
 */
namespace Telderix.UI {
    using Telderix.Common;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.assistant;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using System;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class AssistantSkillSlotCell : UICell {
        private GameObject emptyNode;
        private GameObject skillNode;
        private AssistantSkillCell skillCell;
        private int assistantId;
        private Action<int> onCellButtonClicked;

        protected override void Init() {
            this.emptyNode = rectTransform.Find("Empty").gameObject;
            this.skillNode = rectTransform.Find("Skill").gameObject;
            this.skillCell = this.rectTransform.GetChildComponent<AssistantSkillCell>("Skill");

            var emptyCellButton = rectTransform.GetChildComponent<Button>("Empty");
            // The empty and the skill node each have a button wired to the same handler, so a
            // click reaches the callback whichever node is visible.
            emptyCellButton.AppendClick(this.OnCellButtonClicked);
            var skillCellButton = rectTransform.GetChildComponent<Button>("Skill");
            skillCellButton.AppendClick(this.OnCellButtonClicked);
        }

        public override void SetContent(params object[] args) {
            var data = (Data)args[0];

            this.assistantId = data.assistantId;
            this.onCellButtonClicked = data.onCellButtonClicked;

            // An assistant id of 0 marks an empty slot.
            if (assistantId == 0) {
                emptyNode.SetActiveEfficiently(true);
                skillNode.SetActiveEfficiently(false);
            } else {
                emptyNode.SetActiveEfficiently(false);
                skillNode.SetActiveEfficiently(true);
                var assistantData = AssistantManager.Instance.GetAssistantInfo(assistantId);
                // When the player has no info for this assistant, the initial info is used so the
                // skill can still be shown.
                if (assistantData == null) {
                    assistantData = AssistantManager.Instance.GetInitialAssistantInfo(assistantId);
                }

                skillCell.SetContent(assistantData.ActiveSkill);
            }
        }
        private void OnCellButtonClicked() {
            if (this.onCellButtonClicked != null) {
                // Empty slots pass 0, so the callback can tell empty and filled slots apart by the
                // id.
                this.onCellButtonClicked.Invoke(this.assistantId);
            }
        }

        public class Data {
            public int assistantId;
            public Action<int> onCellButtonClicked;
        }
    }
}
