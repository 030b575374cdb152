/*
 * Drives the star-up panel for one mecha. SetContent accepts any value whose text form parses to a
 * mecha id and looks that mecha up in HeroGrowManager. It then lays out either the activation view
 * or the star-up view, with material cells, cost and button state. While the panel is enabled,
 * notifications about mecha, consumption goods and backpack changes re-run SetContent for the
 * current mecha. The level-up button either requests activation, or requests a star-up with a
 * callback. That callback compares a pre-upgrade clone with the updated data to find a newly
 * unlocked skill before the star effect plays.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthStarLvUpPanel : UIPanel
	{
		Button lvUpButton;
		Button usePieceButton;
		MechaGrowthStarUpMaterialCell mechaMaterialCell;
		MechaGrowthStarUpMaterialCell breakMaterailCell;
		MechaGrowthStarsIconPanel starsIconPanel;
		CaltariaTextExt lvUpPriceText;
		Image lvUpPriceImage;
		Image fullTipImage;
		Transform materialCellRoot;
		Transform buttonRoot;
		
		/// <summary>
		/// Filled at InitUI from the children "Desc/0" through "Desc/3".
		/// </summary>
		readonly Transform[] qualityRootTranforms = new Transform[4];

		/// <summary>
		/// This is fetched from the panel's own transform and may be absent, so PlayStarUpFx checks
		/// it for null.
		/// </summary>
		public UiAudioTip uiAudio;
		/// <summary>
		/// Set on every SetContent call and null until a lookup succeeds. The notification handlers
		/// and the button handlers all act on this mecha.
		/// </summary>
		net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo currentMechaInfo;
		/// <summary>
		/// A snapshot taken just before a star-up request. CreateStarUpData uses it as the "before"
		/// side.
		/// </summary>
		net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo oldMechaInfoForStarUp;
		CaltariaTextExt lvUpButtonText;

		public override void InitUI()
		{
			uiAudio = tran.GetComponent<UiAudioTip>();
			lvUpButton = tran.GetChildComponent<Button>("Btns/LvUp");
			lvUpButton.AppendClick(OnClickedLvUpButton);
			usePieceButton = tran.GetChildComponent<Button>("Btns/UsePiece");
			usePieceButton.AppendClick(OnClickedUsePieceButton);
			lvUpButtonText = tran.GetChildComponent<CaltariaTextExt>("Btns/LvUp/Text");
			lvUpPriceText = tran.GetChildComponent<CaltariaTextExt>("Btns/LvUp/Price/Text");
			lvUpPriceImage = tran.GetChildComponent<Image>("Btns/LvUp/Price/Icon");
			for(int i = 0; i < qualityRootTranforms.Length; ++i)
			{
				qualityRootTranforms[i] = tran.GetChildComponent<Transform>("Desc/" + i);
			}
			mechaMaterialCell = tran.GetChildComponent<MechaGrowthStarUpMaterialCell>("Mt/0");
			breakMaterailCell = tran.GetChildComponent<MechaGrowthStarUpMaterialCell>("Mt/1");
			starsIconPanel = tran.GetChildComponent<MechaGrowthStarsIconPanel>("Stars");
			fullTipImage = tran.GetChildComponent<Image>("FullTip");
			materialCellRoot = tran.GetChildComponent<Transform>("Mt");
			buttonRoot = tran.GetChildComponent<Transform>("Btns");
		}

		/// <summary>
		/// Listeners exist only while the panel is enabled. Re-running SetContent here catches any
		/// changes missed while it was disabled.
		/// </summary>
		void OnEnable()
		{
			CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
			CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
			CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);

			if(currentMechaInfo != null)
			{
				SetContent(currentMechaInfo.mechaId);
			}
		}

		/// <summary>
		/// The event names and handlers must match the ones in OnEnable exactly for the removal to
		/// take effect.
		/// </summary>
		void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
			CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
			CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
		}

		/// <summary>
		/// A backpack change can alter material counts, so the current mecha is redrawn whatever
		/// item changed.
		/// </summary>
		void OnDataNotifyBackPackItemInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBackPackItemInfoChanged obj)
		{
			if(currentMechaInfo != null)
			{
				SetContent(currentMechaInfo.mechaId);
			}
		}

		void OnDataNotifyConsumptionGoodsInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged notify)
		{
			if(currentMechaInfo != null)
			{
				SetContent(currentMechaInfo.mechaId);
			}
		}

		void OnDataNotifyMechaInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyMechaInfoChanged notify)
		{
			// Only a change to the mecha currently shown triggers a redraw. Changes to other
			// mechas are ignored.
			if(currentMechaInfo != null && notify.mechaInfo.mechaId == currentMechaInfo.mechaId)
			{
				SetContent(currentMechaInfo.mechaId);
			}
		}

		public override void SetContent(object data)
		{
			if(data == null)
				return;
			
			// The input is converted through ToString, so both an int and a numeric string select
			// the same mecha.
			int mechaId = StringUtil.ToInteger(data.ToString());
			currentMechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaId);

			// An unknown id leaves the widgets as they were. However, currentMechaInfo is now
			// null, so later notifications and refreshes stop until a valid id is set.
			if(currentMechaInfo == null)
				return;

			bool isMechaActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(currentMechaInfo.mechaId);
			bool isStarArrivedTopLevel = HeroGrowUtil.IsMechaStarIsTopLevel(currentMechaInfo.mechaId, currentMechaInfo.starLevel);
			int mechaMaterialRequiredCount = HeroGrowUtil.GetMechaMaterialCountForStarUp(currentMechaInfo.mechaId, currentMechaInfo.starLevel);
			int mechaMaterialRequiredId = HeroGrowUtil.GetMechaStarMaterialId(currentMechaInfo.mechaId, currentMechaInfo.starLevel);
			// This is the quantity of the required star material currently held in the package.
			int mechaMaterialCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(mechaMaterialRequiredId).itemCount;

			// The star row is drawn in both views, before the view-specific layout runs.
			starsIconPanel.SetContent(currentMechaInfo);
			if(!isMechaActive)
			{
				UpdateUIForActvatingMecha(mechaMaterialCount, mechaMaterialRequiredId);
			}
			else
			{
				UpdateUIForStarUp(mechaMaterialRequiredId, mechaMaterialRequiredCount, isStarArrivedTopLevel, isMechaActive, mechaMaterialCount);
			}
		}

		void UpdateUIForStarUp(int mechaMaterialRequiredId, int mechaMaterialRequiredCount, bool isStarArrivedTopLevel, bool isMechaActive, int mechaMaterialCount)
		{
			// The material cell is filled even at top level, where its root is hidden just below.
			var material1Data = new MechaGrowthStarUpMaterialCell.Data();
			material1Data.materialId = mechaMaterialRequiredId;
			material1Data.requiredCount = mechaMaterialRequiredCount;
			mechaMaterialCell.SetContent(material1Data);

			// These restore the cost and piece elements that the activation view hides.
			lvUpButtonText.SetText(Localization.GetTextByKey("MechaDetailStarLvUpPanel.cs.starLvBtnText"));
			usePieceButton.gameObject.SetActive(true);
			lvUpPriceImage.gameObject.SetActive(true);
			lvUpPriceText.gameObject.SetActive(true);

			// At the top star level the full tip replaces both the material row and the buttons.
			if(isStarArrivedTopLevel)
			{
				fullTipImage.gameObject.SetActive(true);
				materialCellRoot.gameObject.SetActive(false);
				buttonRoot.gameObject.SetActive(false);
			}
			else
			{
				fullTipImage.gameObject.SetActive(false);
				materialCellRoot.gameObject.SetActive(true);
				buttonRoot.gameObject.SetActive(true);

				//设置突破材料显示
				int requiredBreakMaterialCount = HeroGrowUtil.GetMechaBreakMaterialCount(currentMechaInfo.mechaId, currentMechaInfo.starLevel);
				int requiredBreakMaterialId = HeroGrowUtil.GetMechaBreakMaterialId(currentMechaInfo.mechaId, currentMechaInfo.starLevel);
				// The break-material cell is shown only when this star level needs more than zero
				// of it.
				if(requiredBreakMaterialCount > 0)
				{
					breakMaterailCell.gameObject.SetActive(true);
					var material2Data = new MechaGrowthStarUpMaterialCell.Data();
					material2Data.materialId = requiredBreakMaterialId;
					material2Data.requiredCount = requiredBreakMaterialCount;
					breakMaterailCell.SetContent(material2Data);
				}
				else
				{
					breakMaterailCell.gameObject.SetActive(false);
				}

				//废物利用道具的显示
				bool hasOmnipotentObjectItem = HeroGrowUtil.HasOmnipotentObjectItem(mechaMaterialRequiredId);
				// isMechaActive is always true on this path, so visibility depends on whether a
				// substitute item exists for the star material.
				usePieceButton.gameObject.SetActive(isMechaActive && hasOmnipotentObjectItem);
				//设置升级金币消费
				var cost = HeroGrowUtil.GetStarUpCostValue(currentMechaInfo.mechaId, currentMechaInfo.starLevel);
				lvUpPriceText.SetText(cost.ToString());
				lvUpPriceText.txt.color = TextColorUtil.SetExpendGoldColor(cost);
				// The break material is looked up even when its required count is 0. In that case
				// the comparison below always passes on that side. For example, needing 10 star
				// pieces with 12 held and no break material enables the button.
				int packageMaterialCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(requiredBreakMaterialId).itemCount;
				//道具不足时的处理
				if(mechaMaterialCount >= mechaMaterialRequiredCount && packageMaterialCount >= requiredBreakMaterialCount)
				{
					lvUpButton.EnableUguiButtonWithUIFx();
				}
				else
				{
					lvUpButton.DisableUguiButtonWithUIFx();
					lvUpPriceImage.material = null;
				}

				// The button stays interactable in both branches; only its visual state changes
				// with material sufficiency.
				lvUpButton.interactable = true;
			}
		}

		void UpdateUIForActvatingMecha(int mechaMaterialCount, int mechaMaterialRequiredId)
		{
			// Activation uses a different button label and shows no price, piece button, full tip
			// or break material.
			lvUpButtonText.SetLocaleKey("MechaDetailStarLvUpPanel.cs.starLvBtnText1");
			usePieceButton.gameObject.SetActive(false);
			lvUpPriceText.gameObject.SetActive(false);
			lvUpPriceImage.gameObject.SetActive(false);
			fullTipImage.gameObject.SetActive(false);
			materialCellRoot.gameObject.SetActive(true);
			buttonRoot.gameObject.SetActive(true);
			breakMaterailCell.gameObject.SetActive(false);

			// Activation has its own required count, looked up here instead of the star-up count.
			int mechaMaterialRequiredCount = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(currentMechaInfo.mechaId);
			//道具不足时的处理
			if(mechaMaterialCount >= mechaMaterialRequiredCount)
			{
				lvUpButton.EnableUguiButtonWithUIFx();
			}
			else
			{
				lvUpButton.DisableUguiButtonWithUIFx();
				lvUpPriceImage.material = null;
			}
			lvUpButton.interactable = true;

			var material1Data = new MechaGrowthStarUpMaterialCell.Data();
			material1Data.materialId = mechaMaterialRequiredId;
			material1Data.requiredCount = mechaMaterialRequiredCount;
			mechaMaterialCell.SetContent(material1Data);
		}


		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		void OnClickedUsePieceButton()
		{
			// Opens the conversion window for the mecha currently shown.
			CaltariaWinManager.Show<ConversionWindow>(currentMechaInfo.mechaId);
		}

		void OnClickedLvUpButton()
		{
			// Activation is checked again at click time rather than taken from the layout drawn
			// earlier.
			bool isMechaActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(currentMechaInfo.mechaId);
			if(isMechaActive)
			{
				// The clone keeps the pre-upgrade star level and skill levels available for
				// comparison after the response arrives.
				oldMechaInfoForStarUp = HeroGrowUtil.CloneMechaInfo(currentMechaInfo);
				// A star-up always requests exactly one level above the current star level.
				int targetStarLevel = currentMechaInfo.starLevel + 1;
				GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowMechaStarLevelUp4CallBack(currentMechaInfo.mechaId, currentMechaInfo.starLevel, targetStarLevel, OnMechaStarUpSucceed);
			}
			else
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowActiveMecha(currentMechaInfo.mechaId);
			}
		}

		void OnMechaStarUpSucceed(net.telderix.gecaoshoulie.mgameproto.herogrow.HeroGrowMechaStarLevelUpProtoBufResponse rsp)
		{
			// When a skill was unlocked, the window's close callback plays the effect. Otherwise
			// it plays right away, so the effect runs once on either path.
			var starUpData = CreateStarUpData();
			if(starUpData.newSkill != null)
			{
				CaltariaWinManager.Show<StarUpOkWindow>(starUpData);
			}
			else
			{
				PlayStarUpFx();
			}
		}

		void PlayStarUpFx()
		{
			// Stars are redrawn first so the effect uses the mecha's current star quality.
			starsIconPanel.SetContent(currentMechaInfo);
			starsIconPanel.PlyaFx();

			if(uiAudio != null)
			{
				uiAudio.Play(0f);
			}
		}

		StarUpOkWindow.Data CreateStarUpData()
		{
			// The window's "after" data comes from the manager's active mecha. The skill
			// comparison below reads currentMechaInfo.
			var mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(currentMechaInfo.mechaId);
			var data = new StarUpOkWindow.Data();
			data.newMechainfo = mechaInfo;
			data.oldMechaInfo = oldMechaInfoForStarUp;
			data.onWindowClosed = PlayStarUpFx;
			// A skill counts as newly unlocked when its level was negative before and is zero or
			// above now. For example, a level of -1 before and 0 after qualifies. Only the first
			// match is kept.
			for(int i = 0; i < oldMechaInfoForStarUp.skillInfos.Count; ++i)
			{
				var oldSkillInfo = oldMechaInfoForStarUp.skillInfos[i];
				var newSkillInfo = currentMechaInfo.skillInfos.Find((s) =>
					{
						return s.skillId == oldSkillInfo.skillId;
					});
				if(newSkillInfo != null && oldSkillInfo.skillId == newSkillInfo.skillId && oldSkillInfo.skillLevel < 0 && newSkillInfo.skillLevel >= 0)
				{
					data.newSkill = newSkillInfo;
					break;
				}
			}
			return data;
		}
	}
}
