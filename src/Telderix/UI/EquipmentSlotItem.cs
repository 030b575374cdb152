/*
 * Shows one equipment slot cell: either an empty placeholder or the equipped item with its name,
 * icon, level, star badge and strengthen grade. SetContent always calls ClearContent first, which
 * returns the cell to the empty look, and then turns widgets back on only when the equipment id is
 * above 0. The ids kept from SetContent drive the click handler. On click the handler looks the
 * equipment up again: an empty slot opens the obtain-route jump for its slot type, and a filled
 * slot asks the enclosing EquipmentTab to show details. InitUI must run first, because every
 * widget field is resolved there.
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
	/// 装备槽位单元
	/// </summary>
	public class EquipmentSlotItem : UIPanel
	{
		/// <summary>
		/// 内部数据结构
		/// </summary>
		public class Data
		{
			/// <summary>
			/// In the data built by EquipmentSlotsPanel this is never null; an empty slot gets a
			/// fresh EquipmentInfo, and the cell treats it as empty unless its equipId is above 0.
			/// </summary>
			public EquipmentInfo equip;
			public MechaEquipSlotInfo slotInfo;
		}
		/// <summary>
		/// 装备编号
		/// </summary>
		private int equipId = 0;
		/// <summary>
		/// 装备序列号
		/// </summary>
		private long equipSeq = 0L;
		/// <summary>
		/// 位置序号
		/// </summary>
		private int slotSeq = 0;
		/// <summary>
		/// 背景
		/// </summary>
		private Image bgImage;
		/// <summary>
		/// 空槽位容
		/// </summary>
		private Transform emptyPanelTransform;
		/// <summary>
		/// 道具框背景
		/// </summary>
		private Image iconBgImage;
		/// <summary>
		/// 道具图标
		/// </summary>
		private Image iconImage;
		/// <summary>
		/// 等级
		/// </summary>
		private Text levelText;
		/// <summary>
		/// 等级背景
		/// </summary>
		private Image levelBgImage;
		/// <summary>
		/// 名称
		/// </summary>
		private Text nameText;
		/// <summary>
		/// 星星
		/// </summary>
		private Image starImage;
		/// <summary>
		/// 洗涤等级
		/// </summary>
		private Text starLvText;
		/// <summary>
		/// 强化等级
		/// </summary>
		private Text strenthLvText;
		/// <summary>
		/// 升级Fx
		/// </summary>
		private UISpriteAnimationFxLoader lvUpFxFxLoader;
		/// <summary>
		/// Effect Node
		/// </summary>
		private Transform effectNode;
		/// <summary>
		/// 父页签
		/// </summary>
		private EquipmentTab parentTab;

		/// <summary>
		/// Resolves every widget by child path under this cell and hooks the click handler onto the
		/// Button on the cell root.
		/// </summary>
		public override void InitUI()
		{
			emptyPanelTransform = tran.GetChildComponent<Transform>("EmptyPanel");
			nameText = tran.GetChildComponent<Text>("Name");
			iconBgImage = tran.GetChildComponent<Image>("IconBg");
			iconImage = tran.GetChildComponent<Image>("IconBg/Icon");
			levelText = tran.GetChildComponent<Text>("Level");
			levelBgImage = tran.GetChildComponent<Image>("BgOfLevel");
			bgImage = tran.GetChildComponent<Image>("Bg");
			starImage = tran.GetChildComponent<Image>("Star");
			starLvText = tran.GetChildComponent<Text>("StarLv");
			strenthLvText = tran.GetChildComponent<Text>("StrenthLv");
			lvUpFxFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("LvUpFx");
			Button parentButton = tran.GetComponent<Button>();
			parentButton.AppendClick(OnClickedButton);
			effectNode = tran.Find("EffectNode");
		}

		/// <summary>
		/// Puts the cell into the empty state: shows the placeholder, hides every equipment widget
		/// and blanks the star and strengthen texts, so nothing from a previously shown item
		/// remains.
		/// </summary>
		public override void ClearContent()
		{
			emptyPanelTransform.gameObject.SetActive(true);
			this.nameText.enabled = false;
			this.iconBgImage.enabled = false;
			this.iconImage.enabled = false;
			this.levelText.enabled = false;
			this.levelBgImage.enabled = false;
			this.bgImage.enabled = false;
			this.starImage.enabled = false;
			this.starLvText.text = string.Empty;
			this.strenthLvText.text = string.Empty;
			this.lvUpFxFxLoader.enabled = false;
		}

		public override void RefreshContent()
		{

		}

		public override void SetContent(object data)
		{
			// Clearing comes first, so a null or wrong-typed argument leaves the cell in the empty
			// state rather than showing stale equipment.
			this.ClearContent();
			var tmpData = data as Data;
			if (tmpData == null)
			{
				return;
			}
			// Stored for OnClickedButton, which looks the equipment up again by id and sequence
			// instead of holding on to the Data object.
			equipId = tmpData.equip.equipId;
			equipSeq = tmpData.equip.equipSeq;
			slotSeq = tmpData.slotInfo.slotSeq;
			// An equipId of 0 or less counts as an empty slot and leaves the cleared look
			// untouched.
			if (equipId > 0)
			{
				var tmpSlot = tmpData.slotInfo;
				var tmpWash = tmpSlot.crtWashInfo;
				this.emptyPanelTransform.gameObject.SetActive(false);
				this.nameText.enabled = true;
				this.iconBgImage.enabled = true;
				this.iconImage.enabled = true;
				this.levelText.enabled = true;
				this.levelBgImage.enabled = true;
				nameText.text = EquipmentUtil.GetAffixBaptizeNameOfEquipment(tmpWash);
				var tmpQuality = EquipmentUtil.GetAffixBaptizeQualityOfEquipment(tmpWash);
				// With quality None the name keeps whatever color the Text already had.
				if (tmpQuality != PropQuality.None)
				{
					this.nameText.color = UIMappings.QualityToColor(EquipmentUtil.GetAffixBaptizeQualityOfEquipment(tmpWash));
				}
				this.iconBgImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(tmpData.equip.equipId);
				this.iconImage.sprite = EquipmentUtil.GetIconOfEquipment(tmpData.equip.equipId);
				var tmpGrade = EquipmentUtil.GetDisplayGradeOfEquipment(tmpData.equip);
				// The frame background shows when there is either a strengthen grade or a star
				// level; for example, grade 0 with a star level still shows it, while the "+N"
				// text stays blank.
				this.bgImage.enabled = tmpGrade > 0 || EquipmentUtil.HasStarLevelOfEquipment(tmpSlot);
				this.starImage.enabled = EquipmentUtil.HasStarLevelOfEquipment(tmpSlot);
				starImage.sprite = EquipmentUtil.HasStarLevelOfEquipment(tmpSlot) ? UIMappings.QualityToStar(EquipmentUtil.GetStarQualityOfEquipment(tmpSlot)) : null;
				starLvText.text = EquipmentUtil.HasStarLevelOfEquipment(tmpSlot) ? tmpSlot.starLevel.ToString() : string.Empty;
				// For example, a display grade of 3 becomes "+3"; a grade of 0 shows nothing.
				strenthLvText.text = tmpGrade > 0 ? string.Format("+{0}", tmpGrade) : string.Empty;
				int tmpLimt = EquipManager.Instance.GetStrenthenLevelLimit(tmpData.equip.grade);
				CaltariaTextColor tmpTextColor = CaltariaTextColor.WEN_BEN_TONG_YONG;
				// Level at or above the strengthen limit for the equipment's grade switches to the
				// other color style; for example, with a limit of 40, level 40 takes
				// XIAO_HAO_SHU_LIANG_MAN_ZU and level 39 keeps WEN_BEN_TONG_YONG.
				if (tmpData.equip.level >= tmpLimt) {
					tmpTextColor = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
				}
				// The color style only applies when the level text carries CaltariaTextExt; without
				// it the color stays unchanged.
				CaltariaTextExt tmpCaltaria = levelText.GetComponent<CaltariaTextExt>();
				if (tmpCaltaria != null) {
					tmpCaltaria.textColorStyle = tmpTextColor;
					tmpCaltaria.ApplySetting();
				}

				int curSuitMaxLv = EquipManager.Instance.GetStrenthenLevelLimit(tmpData.equip.grade);
				// Same limit as above, shown as level over cap; for example, level 35 with limit
				// 40 gives "Lv.35/40".
				levelText.text = string.Format("Lv.{0}/{1}", tmpData.equip.level, curSuitMaxLv);
				// Attaches the item's effect under the EffectNode child found in InitUI.
				EffectUtils.LoadItemEffect(tmpData.equip.equipId, effectNode, 0L, true);
			}
		}

		/// <summary>
		/// 点击道具按钮
		/// </summary>
		private void OnClickedButton()
		{
			EquipmentInfo equip = EquipManager.Instance.GetEquip(equipId, equipSeq);
			// slotSeq counts from 1 while EquipmentType counts from 0, so slot 1 maps to enum
			// value 0.
			EquipmentType slotType = (EquipmentType)(slotSeq - 1);
			// The lookup result decides emptiness, so an item unequipped since the last SetContent
			// opens the obtain-route jump instead of the detail view.
			if(equip.equipId == 0) {
				ShowSlotJumpdialog(slotType);
				return;
			}
			// The tab is found by walking up the hierarchy at click time.
			EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
			
			tab.ShowEquipmentDetail(equipId, equipSeq);
		}

		/// <summary>
		/// 显示槽位产出途径跳转对话框
		/// </summary>
		private void ShowSlotJumpdialog(EquipmentType slotType)
		{
			// Each slot type reads its own config key and falls back to 0 when the key is absent.
			int outputLocConfId = 0;
			switch(slotType) 
			{
				case EquipmentType.Weapon:
				outputLocConfId = CommonConfManager.getInt("wuqi_produce_url", 0);
				break;
				case EquipmentType.Helmet:
				outputLocConfId = CommonConfManager.getInt("toukui_produce_url", 0);
				break;
				case EquipmentType.Armor:
				outputLocConfId = CommonConfManager.getInt("xiongjia_produce_url", 0);
				break;
				case EquipmentType.Tasset:
				outputLocConfId = CommonConfManager.getInt("hutui_produce_url", 0);
				break;
				case EquipmentType.Necklace:
				outputLocConfId = CommonConfManager.getInt("tuijinqi_produce_url", 0);
				break;
				case EquipmentType.Amulet:
				outputLocConfId = CommonConfManager.getInt("jiangzhang_produce_url", 0);
				break;
				case EquipmentType.Ring:
				outputLocConfId = CommonConfManager.getInt("shouhuan_produce_url", 0);
				break;
				case EquipmentType.Shoes:
				outputLocConfId = CommonConfManager.getInt("xiezi_produce_url", 0);
				break;
				case EquipmentType.Stone:
				outputLocConfId = CommonConfManager.getInt("shengjishi_produce_url", 0);
				break;
				// Any other slot type logs and returns without jumping.
				default:
				if(BLDebug.isLogErrorEnabled)
				BLDebug.LogError("没有对应的产出途径配置|slotType=" + slotType);
				return;
			}
			EquipmentUtil.JumpToLocationForEquipment(outputLocConfId, "commander|type=0");
		}

		/// <summary>
		/// 显示自动强化并升级效果
		/// </summary>
		public void ShowAutoLevelUpFx(int orginLv, int newLv)
		{
			// Plays the level-up sprite animation on this cell.
			lvUpFxFxLoader.Play();
		}
	}
}
