/*
 * Shows one slot in the star-upgrade view: the slot's star badge, plus the equipped item's frame,
 * icon and level when there is one. As a MonoBehaviour rather than a UIPanel, it resolves its
 * widgets in Awake. SetContent clears first, then fills from slot and equipment data; the button
 * is enabled only when equipment is present. A click hands this cell's transform to the enclosing
 * EquipStarLvUpPanel through OnSwitchStarSlot. SelStarSlotFx lets the caller move a selection
 * effect onto this cell.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.equip;
using Telderix.Common;


namespace Telderix.UI
{

	/// <summary>
	/// 星级装备槽位
	/// </summary>
	public class EquipmentStarSlotItem : MonoBehaviour
	{
		/// <summary>
		/// 内部数据结构
		/// </summary>
		public class Data
        {
			public MechaEquipSlotInfo slotInfo;
			public EquipmentInfo equip;
        }

		/// <summary>
		/// 位置序号
		/// </summary>
		private int slotSeq;
		/// <summary>
		/// 装备占位图标
		/// </summary>
		private Image icon;
		/// <summary>
		/// 星级图标
		/// </summary>
		private Image star;
		/// <summary>
		/// 星级数量
		/// </summary>
		private Text statCounText;
		/// <summary>
		/// 装备主按钮
		/// </summary>
		public ButtonSimple button;
		/// <summary>
		/// 装备槽按钮背景框
		/// </summary>
		private Image equipQualityImage;
		/// <summary>
		/// 装备槽按钮图标
		/// </summary>
		private Image equipIconImage;
		/// <summary>
		/// 背包装备槽等级
		/// </summary>
		private CaltariaTextExt equipLvText;
		private Transform tran;

		private void Awake()
		{
			tran = this.transform;
			this.icon = tran.GetChildComponent<Image>("Icon");
			star = tran.GetChildComponent<Image>("StarInfoPanel/Star");
			statCounText = tran.GetChildComponent<Text>("StarInfoPanel/StarCount");
			equipQualityImage = tran.GetChildComponent<Image>("EquipIconBg");
			equipIconImage = tran.GetChildComponent<Image>("EquipIconBg/EquipIcon");
			equipLvText = tran.GetChildComponent<CaltariaTextExt>("EquipLvText");
			button = tran.GetComponent<ButtonSimple>();
			button.AppendClick(OnClickedButton);
		}

		/// <summary>
		/// 点击道具
		/// </summary>
		private void OnClickedButton()
		{
			EquipStarLvUpPanel parentPanel = tran.GetComponentInParent<EquipStarLvUpPanel>();
			parentPanel.OnSwitchStarSlot(tran);
		}

		public void ClearContent()
		{
			// -1 marks a cell with no slot; the grey icon and disabled button keep an empty cell
			// inert.
			this.slotSeq = -1;
			this.icon.material = UIMappings.GreyMaterial;
			this.button.enabled = false;
			this.star.enabled = false;
			this.statCounText.enabled = false;
			// The StarCount text's parent carries the badge background Image, which is hidden and
			// shown together with the count.
			this.statCounText.transform.parent.GetComponent<Image>().enabled = false;
			this.equipQualityImage.enabled = false;
			this.equipIconImage.enabled = false;
			this.equipLvText.SetText(string.Empty);
		}

		public void RefreshContent()
		{

		}

		public void SetContent(object data)
		{
			this.ClearContent();
			var tmpData = data as Data;
			// Only the Data object and its equip are checked; a missing one is logged and the cell
			// stays cleared.
			if (tmpData == null || tmpData.equip == null)
			{
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("传入的参数异常|tmpData|" + tmpData + "|slotInfo|" + (tmpData != null ? tmpData.slotInfo : null) + "|equip|" + (tmpData != null ? tmpData.equip : null));
				}
				return;
			}
			var tmpSlotInfo = tmpData.slotInfo;
			var tmpEquip = tmpData.equip;
			// Stores the 0-based slot type, not the proto slotSeq field.
			this.slotSeq = (int)(EquipmentUtil.GetSlotTypeOfEquipment(tmpSlotInfo));
			this.star.enabled = EquipmentUtil.HasStarLevelOfEquipment(tmpSlotInfo);
			// 星级
			this.star.sprite = UIMappings.QualityToStar(EquipmentUtil.GetStarQualityOfEquipment(tmpSlotInfo));
			this.statCounText.enabled = EquipmentUtil.HasStarLevelOfEquipment(tmpSlotInfo);
			this.statCounText.text = tmpSlotInfo.starLevel.ToString();
			this.statCounText.transform.parent.GetComponent<Image>().enabled = EquipmentUtil.HasStarLevelOfEquipment(tmpSlotInfo);
			// 装备
			this.icon.material = null;
			if (tmpEquip.equipId > 0)
			{
				this.button.enabled = true;
				this.equipQualityImage.enabled = true;
				this.equipQualityImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(tmpData.equip.equipId);
				this.equipIconImage.enabled = true;
				this.equipIconImage.sprite = EquipmentUtil.GetIconOfEquipment(tmpData.equip.equipId);
				// Shown as "Lv" plus the level with no separator; for example, level 12 reads
				// "Lv12".
				this.equipLvText.SetText("Lv" + tmpEquip.level);
			}
		}

		/// <summary>
		/// 显示选中光效
		/// </summary>
		public void SelStarSlotFx(UISpriteAnimationFxLoader fxLoader)
		{
			// The loader is played and then reparented under this cell; in Unity, reparenting
			// detaches it from whichever cell held it before.
			RectTransform rectTran = fxLoader.GetComponent<RectTransform>();
			fxLoader.Play();
			rectTran.SetParent(tran);
			rectTran.Normalize();
		}
	}
}
