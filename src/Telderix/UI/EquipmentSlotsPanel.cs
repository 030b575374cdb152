/*
 * Fills the commander's equipment page: eight slot cells, the star and strengthen resonance
 * summaries, and an info button that opens the attribute dialog. SetContent ignores its argument
 * and pulls fresh state from UserInfoManager (slot list) and EquipManager (equipped list). It
 * matches each slot with the equipped item of the same slot value and gives the pair to the cell
 * at index slotSeq - 1. RefreshContent simply runs SetContent again.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	/// <summary>
	/// 装备槽位系统
	/// </summary>
	public class EquipmentSlotsPanel : UIPanel
	{
		private EquipmentStarLevelPanel starLevelPanel;
		private EquipmentStrenthenLevelPanel strenthenLevelPanel;
		/// <summary>
		/// 槽位列表
		/// </summary>
		private List<EquipmentSlotItem> slotItems = new List<EquipmentSlotItem>();

		public override void InitUI()
		{
			var infoButton = tran.GetChildComponent<Button>("Info");
			infoButton.AppendClick(OnClickedInfoButton);
			starLevelPanel = tran.GetChildComponent<EquipmentStarLevelPanel>("StarLevel");
			strenthenLevelPanel = tran.GetChildComponent<EquipmentStrenthenLevelPanel>("StrenthenLevel");
			// Cells SlotType0..SlotType7 are stored in order, so list index i serves slotSeq i +
			// 1.
			for (int i = 0; i < 8; i++)
			{
				slotItems.Add(tran.GetChildComponent<EquipmentSlotItem>("SlotList/SlotType" + i));
			}
		}

		public override void ClearContent()
		{
		}

		public override void RefreshContent()
		{
			this.SetContent(null);
		}

		public override void SetContent(object data)
		{
			this.ClearContent();
			starLevelPanel.SetContent(null);
			strenthenLevelPanel.SetContent(null);
			var tmpSlotInfo = UserInfoManager.Instance.GetEquipSlots();
			var tmpEquippedEquipmentInfoList = EquipManager.Instance.GetLocalEquippedList();
			for (int i = 0; i < tmpSlotInfo.Count; i++)
			{
				var tmpEquipInfo = this.GetSlotEquipmentInfo(tmpEquippedEquipmentInfoList, tmpSlotInfo[i].slotSeq);
				// Assumes slotSeq runs 1..8; slotSeq 1 fills slotItems[0], and a value outside
				// that range would index outside the list.
				slotItems[tmpSlotInfo[i].slotSeq - 1].SetContent(new EquipmentSlotItem.Data
					{
						equip = tmpEquipInfo,
						slotInfo = tmpSlotInfo[i]
					});
			}
		}

		/// <summary>
		/// 根据槽位信息获取装备信息（若没有装备，则返回空的装备信息）
		/// </summary>
		/// <param name="equipedList"></param>
		/// <param name="slot"></param>
		/// <returns></returns>
		private EquipmentInfo GetSlotEquipmentInfo(List<EquipmentInfo> equipedList, int slot)
		{
			// Linear search where the first match wins; with no match it returns a fresh
			// EquipmentInfo, so the slot cell always receives a non-null equip.
			for (int i = 0; i < equipedList.Count; i++)
			{
				if (EquipmentUtil.GetSlotTypeIntegerValueOfEquipment(equipedList[i]) == slot)
				{
					return equipedList[i];
				}
			}
			return new EquipmentInfo();
		}

		/// <summary>
		/// 直接展示指挥官属性
		/// </summary>
		private void OnClickedInfoButton()
		{
			var tmpAttrInfos = UserInfoManager.Instance.GetAttrInfosKVList();
			CaltariaWinManager.Show<CommanderAttributesDialog>(tmpAttrInfos);
		}

		/// <summary>
		/// 显示自动强化并升级效果
		/// </summary>
		public void ShowAutoLevelUpFx(int id, int orginLv, int newLv)
		{
			EquipmentInfo equipment = EquipManager.Instance.GetEquipedEquipment(id);
			if (equipment != null)
			{
				// Indexes by the 0-based slot type directly, which lines up with the slotSeq - 1
				// placement in SetContent; for example, type 0 lands on slotItems[0].
				EquipmentSlotItem slotItem = slotItems[(int)EquipmentUtil.GetSlotTypeOfEquipment(equipment)];
				slotItem.ShowAutoLevelUpFx(orginLv, newLv);
			}
		}
	}
}
