/*
 * Shows one level-up material for a mecha: its icon, owned count and experience gain. When none is
 * owned, it shows an add icon, a grey icon and a buy tip instead. A tap uses one item through the
 * parent MechaGrowthLevelPanel if any is owned, and otherwise jumps to a place to get it. Holding
 * the button sends one use request per repeat. The parent can disable, enable and reset the
 * repeating button.
 */
using net.telderix.common;
using Telderix.UI;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthLevelMaterialCell : UICell
	{
		public class Data
		{
			public int mechaId;
			public int materialId;
		}

		private Transform tran;
		private Image addImage;
		private CaltariaTextExt countText;
		private CaltariaTextExt expText;
		private Image iconImage;
		private Image qualityImage;
		private ButtonRepeat buttonRepeat;
		private MaskableGraphic raycastUI;
		private RectTransform buyTipRectTransform;
		private Data cellData;

		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			buyTipRectTransform = tran.GetChildComponent<RectTransform>("BuyTip");
			addImage = tran.GetChildComponent<Image>("Add");
			countText = tran.GetChildComponent<CaltariaTextExt>("Count");
			expText = tran.GetChildComponent<CaltariaTextExt>("Exp");
			iconImage = tran.GetChildComponent<Image>("Icon");
			qualityImage = tran.GetChildComponent<Image>("Quality");
			raycastUI = tran.GetComponent<Empty4Raycast>();
			// ButtonRepeat raises onClick for a tap and onRepeat while the button is held; both
			// events are wired here.
			buttonRepeat = tran.GetComponent<ButtonRepeat>();
			buttonRepeat.onRepeat.AddListener(OnPressedButton);
			buttonRepeat.onClick.AddListener(OnClickedButton);
		}

		public override void SetContent(params object[] args)
		{
			cellData = (Data)args[0];
			buyTipRectTransform.gameObject.SetActiveEfficiently(false);
			var prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.materialId);
			var expAddValue = HeroGrowUtil.GetMechaLevelUpMaterialExpAddValue(cellData.materialId);
			// For example, itemCount 0 hides the count and shows the add icon, grey icon and buy
			// tip, while itemCount 4 shows "4" in normal color.
			addImage.gameObject.SetActive(prop.itemCount <= 0);
			countText.SetText($"{prop.itemCount}");
			expText.SetText($"Exp +{expAddValue}");
			iconImage.sprite = PackageUtil.GetIconOfBackpackItem(cellData.materialId);
			qualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(cellData.materialId);
			iconImage.material = prop.itemCount <= 0 ? UIMappings.GreyMaterial : null;
			countText.gameObject.SetActive(prop.itemCount > 0);
			buyTipRectTransform.gameObject.SetActiveEfficiently(prop.itemCount <= 0);
		}

		private void OnClickedButton()
		{
			var prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.materialId);
			// The count is read again at tap time instead of taken from the last SetContent call.
			if (prop.itemCount > 0)
			{
				GetComponentInParent<MechaGrowthLevelPanel>().RequestLevelUpMecha(cellData.mechaId,
					cellData.materialId, 1);
			}
			else
			{
				var backPackItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.materialId);
				var jumpCode = FixedJumpPointUtil.GetMechaLevelMaterialFinderPVEFightReopenBottomWindowJumpCode();
				// 1 is passed as the needed amount.
				PackageUtil.JumpToLocationForOfBackpackItem(backPackItem,
					1, jumpCode);
			}
		}

		private void OnPressedButton()
		{
			// Each repeat asks for one level-up with one item; the owned count is not checked on
			// this path.
			GetComponentInParent<MechaGrowthLevelPanel>().RequestLevelUpMecha(cellData.mechaId, cellData.materialId, 1);
		}

		public void DisableMaterialButton()
		{
			// Greys all images and blocks raycasts; EnableMaterialButton restores both.
			rectTransform.GreyOutAllImages();
			raycastUI.raycastTarget = false;
		}

		public void EnableMaterialButton()
		{
			rectTransform.ColorInAllImages();
			raycastUI.raycastTarget = true;

		}

		public void Reset()
		{
			// Clears the held-button state kept by ButtonRepeat.
			buttonRepeat.Reset();
		}
	}
}
