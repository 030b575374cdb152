/*
 * Draws one crystal slot of a mecha and handles taps on it. SetContent reads the backpack count,
 * the mount requirement for the slot (class crystalClass + 1 and the slot sequence) and whether
 * the crystal is already mounted. It then shows either an unmounted look with a count and an
 * effect, or a mounted look with enchant stars. A tap is allowed only on the mecha HeroGrowManager
 * reports as active. It opens enchanting for a mounted crystal, asks the parent
 * MechaGrowthCrystalsPanel to mount when enough are owned, or else jumps to a place to obtain
 * more. The parent can also play the mount effect and disable or enable the slot.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthCrystalMaterialCell : UICell
	{
		private Transform tran;
		private Image addImage;
		private CaltariaTextExt countText;
		private Transform enchantFlagTransform;
		private Image iconImage;
		private Image qualityImage;
		private CaltariaTextExt requireLevelText;
		private MaskableGraphic raycastUI;
		private Transform starRooTransform;
		/// <summary>
		/// Five star slots: starImageRoots holds each slot's frame at "Stars/i", and starImages
		/// holds its filled mark at "Stars/i/0".
		/// </summary>
		private Image[] starImages = new Image[5];
		private Image[] starImageRoots = new Image[5];
		private UISpriteAnimationFxLoader canWearableFx;
		private UISpriteAnimationFxLoader wearOnDoneFx;
		private UiAudioTip uiAudio;

		private Data cellData;

		public class Data
		{
			public int sequence;
			public int crystalMaterialId;
			public MechaInfo mechaInfo;
		}

		public int GetMaterialId()
		{
			// Returns 0 until SetContent has stored data.
			return cellData != null ? cellData.crystalMaterialId : 0;
		}

		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			raycastUI = tran.GetComponent<Empty4Raycast>();
			var button = tran.GetComponent<Button>();
			button.AppendClick(OnClickedMaterialButton);
			addImage = tran.GetChildComponent<Image>("Add");
			countText = tran.GetChildComponent<CaltariaTextExt>("Count");
			enchantFlagTransform = tran.GetChildComponent<Transform>("EnchantFlag");
			starRooTransform = tran.GetChildComponent<Transform>("Stars");
			iconImage = tran.GetChildComponent<Image>("Icon");
			qualityImage = tran.GetChildComponent<Image>("Quality");
			requireLevelText = tran.GetChildComponent<CaltariaTextExt>("RequireLevelText");
			for (int i = 0; i < starImages.Length; i++)
			{
				starImageRoots[i] = tran.GetChildComponent<Image>($"Stars/{i}");
				starImages[i] = tran.GetChildComponent<Image>($"Stars/{i}/0");
			}

			canWearableFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("CanSetFx");
			wearOnDoneFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("SetFx");

			uiAudio = tran.GetComponent<UiAudioTip>();
		}

		public override void SetContent(params object[] args)
		{
			// If args[0] is anything other than a Data, the cell is left unchanged.
			if (args.Length > 0 && args[0] is Data)
			{
				cellData = (Data)args[0];
				var backPackProp = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.crystalMaterialId);
				var mountMaxCount =
					HeroGrowUtil.GetCrystalMaterialMountMaxCount(cellData.mechaInfo.crystalClass + 1, cellData.sequence);
				var canWearOn = HeroGrowUtil.CanCrystalWearOnBody(cellData.crystalMaterialId,
					cellData.mechaInfo.crystalClass + 1, cellData.mechaInfo.level, cellData.sequence);
				// The crystal counts as mounted when any entry in mountedCrystals has its id.
				var hasWearOn = cellData.mechaInfo.mountedCrystals.FindIndex(
					(c) => { return c.mountedCrystalId == cellData.crystalMaterialId; }) >= 0;
				iconImage.sprite = PackageUtil.GetIconOfBackpackItem(cellData.crystalMaterialId);
				qualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(cellData.crystalMaterialId);
				if (!hasWearOn)
				{
					countText.gameObject.SetActive(true);
					// For example, 2 owned with a requirement of 3 shows "2/3" together with the
					// add icon.
					countText.SetText($"{backPackProp.itemCount}/{mountMaxCount}");
					countText.txt.color = canWearOn
						? ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU)
						: ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
					if (canWearOn)
					{
						canWearableFx.Play();
					}
					else
					{
						canWearableFx.Stop();
					}

					addImage.gameObject.SetActive(backPackProp.itemCount < mountMaxCount);
					// An unmounted crystal is drawn with the grey material even when it can be
					// mounted; the mounted branch clears the material.
					iconImage.material = UIMappings.GreyMaterial;
				}
				else
				{
					countText.gameObject.SetActive(false);
					canWearableFx.Stop();
					addImage.gameObject.SetActive(false);
					iconImage.material = null;
				}

				// 设置星级显示
				UpdateStarState(hasWearOn);

				// 需要的等级显示
				var minLevel = HeroGrowUtil.GetCrystalWearOnMinLevel(cellData.crystalMaterialId);
				// This check runs after UpdateStarState. When the mecha is below the crystal's
				// minimum level, hiding the star root here overrides whatever UpdateStarState
				// showed.
				if (cellData.mechaInfo.level < minLevel)
				{
					requireLevelText.SetText(
						Localization.GetTextFormatEx("yao_qiu_ji", minLevel));
					starRooTransform.gameObject.SetActive(false);
				}
				else
				{
					requireLevelText.SetText(string.Empty);
				}
			}
		}

		void UpdateStarState(bool hasWearOn)
		{
			// This is null when the crystal is not mounted, and it is read only in the mounted
			// branch.
			var mechaCrystalInfo = cellData.mechaInfo.mountedCrystals.Find((c) =>
			{
				return c.mountedCrystalId == cellData.crystalMaterialId;
			});
			var canEnchat = HeroGrowUtil.CanEnchatCrystal(cellData.crystalMaterialId);
			var maxEnchantLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(cellData.crystalMaterialId);
			// Stars appear only for a mounted crystal that can be enchanted. The enchant flag
			// shows while enchantLevel is below the maximum.
			if (hasWearOn && canEnchat)
			{
				starRooTransform.gameObject.SetActive(true);

				if (mechaCrystalInfo.enchantLevel >= maxEnchantLevel)
				{
					enchantFlagTransform.gameObject.SetActive(false);
				}
				else
				{
					enchantFlagTransform.gameObject.SetActive(true);
				}

				// All five frames are hidden first. Then the first maxEnchantLevel frames are
				// shown empty, and the first enchantLevel of them are filled. For example, max 3
				// and level 2 shows three frames with two filled.
				for (int i = 0; i < starImages.Length; i++)
				{
					starImageRoots[i].gameObject.SetActive(false);
				}

				for (int i = 0; i < maxEnchantLevel; i++)
				{
					starImageRoots[i].gameObject.SetActive(true);
					starImages[i].gameObject.SetActive(false);
				}

				for (int i = 0; i < starImages.Length && i < mechaCrystalInfo.enchantLevel; i++)
				{
					starImages[i].gameObject.SetActive(true);
				}
			}
			else
			{
				starRooTransform.gameObject.SetActive(false);
				enchantFlagTransform.gameObject.SetActive(false);
			}
		}

		private void OnClickedMaterialButton()
		{
			// Taps on a mecha that is not active do nothing.
			var hotMecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(cellData.mechaInfo.mechaId);
			if (!hotMecha)
			{
				return;
			}

			// State is read again from mechaInfo and the backpack at tap time rather than taken
			// from what SetContent showed.
			var hasWearOn = cellData.mechaInfo.mountedCrystals.FindIndex(
				(c) => { return c.mountedCrystalId == cellData.crystalMaterialId; }) >= 0;
			var maxEnchantLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(cellData.crystalMaterialId);
			var backPackProp = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.crystalMaterialId);
			var mountMaxCount =
				HeroGrowUtil.GetCrystalMaterialMountMaxCount(cellData.mechaInfo.crystalClass + 1, cellData.sequence);
			// A mounted crystal whose maxEnchantLevel is 0 ignores the tap. An unmounted one is
			// mounted once the owned count reaches mountMaxCount, which is the only test made
			// here. Otherwise the jump receives mountMaxCount as the amount.
			if (hasWearOn)
			{
				// 如果装备图标为已装备样式，那打开强化对话框
				if (maxEnchantLevel > 0)
				{
					CaltariaWinManager.Show<EnchantWindow>(new EnchantWindow.Data()
					{
						mechaId = cellData.mechaInfo.mechaId,
						selectedCrystalId = cellData.crystalMaterialId,
					});
				}
			}
			else if (backPackProp.itemCount >= mountMaxCount)
			{
				// 如果装备图标为没有穿戴样式，那么执行穿戴
				GetComponentInParent<MechaGrowthCrystalsPanel>()
					.RequestWearOnCrystal(cellData.mechaInfo.mechaId, new List<int>() {cellData.crystalMaterialId});
			}
			else
			{
				// 如果装备图标为没有穿戴样式且未满足穿戴数量，那么前往获得水晶的途径
				var backPackItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.crystalMaterialId);
				var jumpCode = FixedJumpPointUtil.GetMechaCrystalMaterialFinderPVEFightReopenBottomWindowJumpCode();
				PackageUtil.JumpToLocationForOfBackpackItem(backPackItem,
					mountMaxCount, jumpCode);
			}
		}

		public void PlayWearOnDoneFx()
		{
			wearOnDoneFx.Play();
			if (uiAudio != null)
			{
				// Audio plays only if the cell has a UiAudioTip.
				uiAudio.Play(0f);
			}
		}

		public void StopCanWearOnDoneFx()
		{
			canWearableFx.Stop();
		}

		public void DisableMaterialButton()
		{
			// Greys every image under the cell and stops it receiving raycasts, so taps are
			// ignored until EnableMaterialButton reverses both.
			rectTransform.GreyOutAllImages();
			raycastUI.raycastTarget = false;
		}

		public void EnableMaterialButton()
		{
			rectTransform.ColorInAllImages();
			raycastUI.raycastTarget = true;
		}
	}
}
