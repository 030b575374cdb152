/*
 * Fills three skill slot cells from a list of chosen assistant ids and gives each cell the same
 * click callback. A list that is null or does not hold exactly three ids sets every slot to id 0;
 * otherwise slot i gets the i-th id.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    public class AssistantSelectedSkillPanel : UIPanel {
        public class Data {
            public List<int> choosedAssistantIds;
            public Action<int> onSkillSlotCellClicked;
        }

        private AssistantSkillSlotCell[] slotCells;

        public override void InitUI() {
            // The slot count is fixed at three, matching the child names Slot1 to Slot3 and the
            // count check in SetContent.
            slotCells = new AssistantSkillSlotCell[3];
            slotCells[0] = MonoExt.GetChildComponent<AssistantSkillSlotCell>(tran, "Slot1");
            slotCells[1] = MonoExt.GetChildComponent<AssistantSkillSlotCell>(tran, "Slot2");
            slotCells[2] = MonoExt.GetChildComponent<AssistantSkillSlotCell>(tran, "Slot3");
        }

        public override void SetContent(object data) {
            Data data4This = (Data) data;
            List<int> choosedAssistantIds = data4This.choosedAssistantIds;
            // Partial lists are not shown: e.g. two chosen ids still give three slots with id 0.
            if (choosedAssistantIds == null || choosedAssistantIds.Count != 3) {
                for (int i = 0; i < slotCells.Length; i++) {
                    AssistantSkillSlotCell slotCell = slotCells[i];
                    slotCell.SetContent(new AssistantSkillSlotCell.Data() {
                        assistantId = 0,
                        onCellButtonClicked = data4This.onSkillSlotCellClicked
                    });
                }
            }
            else {
                for (int i = 0; i < slotCells.Length; i++) {
                    AssistantSkillSlotCell slotCell = slotCells[i];
                    slotCell.SetContent(new AssistantSkillSlotCell.Data() {
                        assistantId = choosedAssistantIds[i],
                        onCellButtonClicked = data4This.onSkillSlotCellClicked
                    });
                }
            }
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }
    }
}
