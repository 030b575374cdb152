/*
 * Shows a chosen equipment item next to whatever the local player wears in the same slot, and
 * marks whether the fight value would rise. SetContent keeps the item's id and sequence number so
 * that RefreshContent can fetch a fresh copy from EquipManager and rebuild both sides. The right
 * side is an EquipmentDetailPanel with the action buttons; the left side is a plain EquipmentView.
 */
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.common;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipmentComparePanel : UIPanel
    {
        /// <summary>
        /// Together with equipSeq, this is the key RefreshContent uses to fetch the item again;
        /// ClearContent resets both to zero.
        /// </summary>
        private int equipId;
        private long equipSeq;

        private EquipmentView leftEquipmentDetailPanel;
        private EquipmentDetailPanel rightEquipmentDetailPanel;

        public override void InitUI()
        {
            leftEquipmentDetailPanel = tran.GetChildComponent<EquipmentView>("LeftDetailPanel/EquipmentDetailPanel");
            rightEquipmentDetailPanel = tran.GetChildComponent<EquipmentDetailPanel>("RightDetailPanel/EquipmentDetailPanel");           
        }

        public override void ClearContent()
        {
            equipId = 0;
            equipSeq = 0;
        }

        public override void RefreshContent()
        {
            EquipmentInfo equipmentInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(equipId, equipSeq);
            SetContent(equipmentInfo);
        }

        public override void SetContent(object data)
        {
            ClearContent();
            EquipmentInfo equipmentInfo = data as EquipmentInfo;
            // An id of zero counts as no item, so the key stays cleared and neither side is
            // updated.
            if (equipmentInfo == null || equipmentInfo.equipId == 0)
            {
                return;
            }
            equipId = equipmentInfo.equipId;
            equipSeq = equipmentInfo.equipSeq;

            rightEquipmentDetailPanel.Show();
            rightEquipmentDetailPanel.SetContent(equipmentInfo);

            int slotType = EquipmentUtil.GetSlotTypeIntegerValueOfEquipment(equipmentInfo);
            EquipmentInfo mountEquipment = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquipedItemBySlotIndex(slotType);
            leftEquipmentDetailPanel.SetContent(mountEquipment);

            Image arrow = rightEquipmentDetailPanel.GetChildComponent<Image>("FightValueInfo/Arrow");
            Text up = rightEquipmentDetailPanel.GetChildComponent<Text>("FightValueInfo/Up");
            // Compares the worn item's fight value on the left with the candidate's on the right,
            // and sets the arrow and text under the right panel.
            MechaExtensions.SetFightValueChangeState(leftEquipmentDetailPanel.fightValueNum, rightEquipmentDetailPanel.fightValueNum, arrow, up);
        }
    }
}
