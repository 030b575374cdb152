/*
 * Displays one piece of equipment as a selectable icon with a quality background and level text,
 * and records its table id and server sequence number. SetContent always clears the cell first, so
 * a null argument or an equipId of 0 leaves the cell blank and non-interactive. Stone-type
 * equipment is drawn but gets no item tooltip. Selection stores the flag and shows or hides the
 * "Sel" mask with it.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace Telderix.UI
{
	//	< summary >
	//	< b >装备图标</ b >
	//	</ summary >
	public class EquipSellCell : UICell
	{
		public int equipmentId;             //  id，查 TequipEquip.csv
		public long serverId;               //  server_id
		/// <summary>
		/// ClearContent sets this to false, so a refilled cell always starts unselected.
		/// </summary>
		public bool Selection
		{
			get
			{
				return selectedState;
			}
			set
			{
				selectedState = value;
				this.selectedMaskImage.gameObject.SetActive(value);
			}
		}
		bool selectedState;
		Image bgImage;
	    public Image iconImage;
	    Image redPointImage;
	    public ButtonSimple button;
	    Image selectedMaskImage;
		Text levelText;

		protected override void Awake()
		{
			base.Awake();

			bgImage = this.transform.GetChildComponent<Image>("Quality");
			iconImage = this.transform.GetChildComponent<Image>("Icon");
			selectedMaskImage = this.transform.GetChildComponent<Image>("Sel");
			levelText = this.transform.GetChildComponent<Text>("Level");
			button = this.transform.GetComponent<ButtonSimple>();
	        redPointImage = this.transform.GetChildComponent<Image>("RedPoint");
	        if (redPointImage != null)
	        {
	            redPointImage.enabled = false;
	        }
	    }

		public override void SetContent(params object[] args)
		{
			ClearContent();

			// Returning here keeps the cleared state: default background, ids 0, button disabled.
			if (args == null || args[0] == null)
			{
				return;
			}

			EquipmentInfo equipInfo = (EquipmentInfo)args[0];


			if (equipInfo.equipId == 0) return;     //  若为无效id，则返回

	        button.interactable = true;

			//  赋值
			this.equipmentId = equipInfo.equipId;
			this.serverId = equipInfo.equipSeq;

			//  图标
			iconImage.enabled = true;
	        iconImage.sprite = EquipmentUtil.GetIconOfEquipment(equipInfo.equipId);
			bgImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(equipInfo.equipId);
			levelText.enabled = true;
			// A positive level shows as text, e.g. level 3 gives "Lv.3"; level 0 or below gives an
			// empty string.
			levelText.text = equipInfo.level > 0 ? string.Format("Lv.{0}", equipInfo.level) : string.Empty;
			bgImage.SetNativeSize();



			// Stones return before the tooltip is attached.
			if (EquipmentUtil.GetSlotTypeOfEquipment(equipInfo) == EquipmentType.Stone)
			{
				return;
			}

			//  装备提示
			ItemCellTip.Attach(this,equipInfo.equipId);

		}


		//  清空内容
		public void ClearContent()
		{
			// Resets to the default empty-slot background and to ids of 0, which mark the cell as
			// holding nothing.
			iconImage.enabled = false;
			this.bgImage.sprite = SpriteManager.GetSprite("ui_icon_zhuangbei_di", SpriteModule.ObjectIcon);

			this.equipmentId = 0;       //  无效id
			this.serverId = 0;

			button.interactable = false;
			Selection = false;
			levelText.enabled = false;

	        if (redPointImage != null)
	        {
	            redPointImage.enabled = false;
	        }
	    }

	}
}
