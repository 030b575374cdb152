/*
 * Shows an equipment's current state beside its state after advancing, lists the materials and
 * gold the advance costs, and sends the advance request. ShowBreak fills both sides from
 * EquipManager's break info, rebuilds material cells from a hidden template, and enables the
 * button only when every material is owned and gold covers the price. A click sends at most one
 * request per five seconds, and none after a result has arrived. The "OnBreakResult" event, heard
 * while the component is enabled, stores the resulting equipment, plays two effects in turn, then
 * hides this panel and reopens the parent EquipmentTab's level-up panel on that equipment; closing
 * takes the same return path.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.item;
using net.telderix.gecaoshoulie.mgameproto.common.resdata;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.vipright;

namespace Telderix.UI
{
	public class EquipBreakAndAdvancePanel : UIPanel
	{
		/// <summary>
		/// Minimum gap in milliseconds between two advance requests, compared with the difference
		/// of TimeUtil.currentTimeMillis readings.
		/// </summary>
		private const long Min_Wait_Request_Advance_Time = 5000;

		/// <summary>
		/// Arguments of the last ShowBreak call, kept so RefreshContent can redraw; set to null
		/// once a result arrives.
		/// </summary>
		public class Data
		{
			public EquipmentInfo equip;
			public System.Action<Transform> ShowBreakOrAdvanceLinkCallback;
			public int selEquipId;
			public long selEquipServerId;
		}

		public class Cell
		{
			public Image qulity;
			public Image icon;
		}

		public enum OP_TYPE
		{
			BREAK = 0,
		}

		/// <summary>
		/// One side of the comparison; attrHeads and attrs are index-aligned, one entry per child
		/// row of that side's "Attr" node, and maxTip is only filled for the after side.
		/// </summary>
		public class BreakAndAdvanceCell
		{
			public CaltariaTextExt[] attrHeads;
			public CaltariaTextExt[] attrs;
			public CaltariaTextExt name;
			public CaltariaTextExt maxTip;
			public Cell cell = new Cell();
		}

		BreakAndAdvanceCell beforeCell = new BreakAndAdvanceCell();
		BreakAndAdvanceCell afterCell = new BreakAndAdvanceCell();

		private UISpriteAnimationFxLoader lvUpFx;

		private Transform matLayout;
		private Transform cellTemplate;
		public Text priceText;
		private Button button;
		private Text buttonText;
		private Text titleText;
		private Data curShowData;

		/// <summary>
		/// Equipment handed to the level-up panel on return: the shown equipment at first, replaced
		/// by the result's equipment after an advance.
		/// </summary>
		private int levelUpPanelRefreshEquipId;
		private long levelUpPanelRefreshEquipSeq;
		/// <summary>
		/// Zero means no request yet, so the first click always passes the five-second check.
		/// </summary>
		private long latestRequestAdvanceTime;
		/// <summary>
		/// Once true, clicks send nothing until ShowBreak or closing resets it.
		/// </summary>
		private bool isRquestSucceed;
		private UISpriteAnimationFxLoader advanceFx;

		/// <summary>
		/// Reads curShowData, so only meaningful between ShowBreak and the next result.
		/// </summary>
		public int GetEquipId()
		{
			return curShowData.selEquipId;
		}

		public long GetEquipSeq()
		{
			return curShowData.selEquipServerId;
		}

		public override void InitUI ()
		{
			ClearContent ();

			Button closeButton = MonoExt.GetChildComponent<Button> (tran, "Close");
			closeButton.AppendClick (OnClickedCloseButton);

			titleText = MonoExt.GetChildComponent<Text> (tran, "DialogHeader/Titles/TextCN");

			// Both effects are started by PlayAdvanceFx only, so looping and autoplay are switched
			// off.
			advanceFx = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "AdvanceCodeFx");
			advanceFx.loopOption = false;
			advanceFx.autoPlayOption = false;

			{
				Transform beforePanel = tran.FindChild("Before");
				beforeCell.name = MonoExt.GetChildComponent<CaltariaTextExt>(beforePanel, "Name/0");
				Transform cellPanel = beforePanel.FindChild("Icon");
				{
					beforeCell.cell.icon = MonoExt.GetChildComponent<Image>(cellPanel, "Icon");
					beforeCell.cell.qulity = MonoExt.GetChildComponent<Image>(cellPanel, "Quality");
				}

				beforePanel = beforePanel.FindChild("Attr");
				// Sized by the number of rows; ShowBreak indexes these by property index, so an
				// equipment needs no more properties than there are rows.
				beforeCell.attrHeads = new CaltariaTextExt[beforePanel.childCount];
				beforeCell.attrs = new CaltariaTextExt[beforePanel.childCount];

				for (int i = 0; i < beforePanel.childCount; i++)
				{
					Transform child = beforePanel.GetChild(i);
					// In each row, child 0 holds the heading text and the row itself holds the
					// value text.
					beforeCell.attrHeads[i] = MonoExt.GetChildComponent<CaltariaTextExt>(child, 0);
					beforeCell.attrs[i] = child.GetComponent<CaltariaTextExt>();
				}
			}

			{
				Transform itemPanel = tran.FindChild("After");
				lvUpFx = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(itemPanel, "Icon/ConvertFx");
				lvUpFx.loopOption = false;
				lvUpFx.autoPlayOption = false;
				afterCell.name = MonoExt.GetChildComponent<CaltariaTextExt>(itemPanel, "Name/0");
				Transform cellPanel = itemPanel.FindChild("Icon");
				{
					afterCell.cell.icon = MonoExt.GetChildComponent<Image>(cellPanel, "Icon");
					afterCell.cell.qulity = MonoExt.GetChildComponent<Image>(cellPanel, "Quality");
				}
				afterCell.maxTip = MonoExt.GetChildComponent<CaltariaTextExt>(itemPanel, "Tip");
				itemPanel = itemPanel.FindChild("Attr");
				afterCell.attrHeads = new CaltariaTextExt[itemPanel.childCount];
				afterCell.attrs = new CaltariaTextExt[itemPanel.childCount];
				for (int i = 0; i < itemPanel.childCount; i++)
				{
					Transform child = itemPanel.GetChild(i);
					afterCell.attrHeads[i] = MonoExt.GetChildComponent<CaltariaTextExt>(child, 0);
					afterCell.attrs[i] = child.GetComponent<CaltariaTextExt>();
				}
			}
			{
				Transform matPanel = tran.FindChild("Mat");
				matLayout = MonoExt.GetChildComponent<Transform>(matPanel, "Root");
				// The first child of Root is the material template; it stays hidden and survives
				// the cleanup in ShowBreak, which removes children from index 1 up.
				cellTemplate = matLayout.transform.GetChild(0);
				cellTemplate.gameObject.SetActive(false);
				button = MonoExt.GetChildComponent<Button>(matPanel, "Ok");
				priceText = MonoExt.GetChildComponent<Text>(matPanel, "Price/Count");
				buttonText = MonoExt.GetChildComponent<Text>(button, "Text");
			}
			
			titleText.text = Localization.GetTextByKey ("jin_jie");
		}

		void OnEnable ()
		{
			CaltariaUnityEventManager.AddListener<EquipmentInfo>("OnBreakResult", OnBreakResult);
		}

		void OnDisable ()
		{
			CaltariaUnityEventManager.RemoveListener<EquipmentInfo>("OnBreakResult", OnBreakResult);
			// Clearing effect listeners here keeps a pending effect chain from closing the panel
			// after it is disabled.
			lvUpFx.onEnd.RemoveAllListeners();
			advanceFx.onEnd.RemoveAllListeners();
		}

		public override void ClearContent ()
		{
		}

		public override void RefreshContent ()
		{
			if (curShowData != null)
			{
				// Redraws from the stored arguments; after a result curShowData is null, so this
				// does nothing.
				ShowBreak(curShowData.equip, curShowData.ShowBreakOrAdvanceLinkCallback, curShowData.selEquipId, curShowData.selEquipServerId);
			}
		}

		public override void SetContent (object data)
		{
		}

		#region internal

		void OnClickedCloseButton()
		{
			CloseAndReshowLevelUpPanel();
		}

		void CloseAndReshowLevelUpPanel()
		{
			Hide();

			isRquestSucceed = false;
			latestRequestAdvanceTime = 0;

			// The level-up panel is found on the nearest EquipmentTab ancestor and given the
			// stored id and sequence.
			EquipmentTab parent = tran.GetComponentInParent<EquipmentTab>();
			parent.lvUpPanel.Show();
			EquipLvUpPanel.Data levelUpPanelData = new EquipLvUpPanel.Data()
			{
				equipId = levelUpPanelRefreshEquipId,
				serverId = levelUpPanelRefreshEquipSeq,
			};
			parent.lvUpPanel.SetContent(levelUpPanelData);
		}

		#endregion

		public void PlayAdvanceFx(System.Action fxOnEndCallback)
		{
			// Old listeners are removed first so repeated calls don't stack handlers; lvUpFx plays
			// first, its end starts advanceFx, and advanceFx's end clears both and runs the
			// callback.
			lvUpFx.onEnd.RemoveAllListeners();
			advanceFx.onEnd.RemoveAllListeners();

			lvUpFx.onEnd.AddListener(() =>
			{
				advanceFx.Play();
			});
			lvUpFx.Play();

			advanceFx.onEnd.AddListener(()=>
			{
				lvUpFx.onEnd.RemoveAllListeners();
				advanceFx.onEnd.RemoveAllListeners();
				fxOnEndCallback();
			});
		}

		public void ShowBreak(EquipmentInfo equip, System.Action<Transform> ShowBreakOrAdvanceLinkCallback, int selEquipId, long selEquipServerId)
		{
			// Resets the request guard so the newly shown equipment can be advanced.
			isRquestSucceed = false;
			latestRequestAdvanceTime = 0;

			Show ();
			curShowData = new Data ()
				{
					equip = equip,
					ShowBreakOrAdvanceLinkCallback = ShowBreakOrAdvanceLinkCallback,
					selEquipId = selEquipId,
					selEquipServerId = selEquipServerId,
				};

			levelUpPanelRefreshEquipId = selEquipId;
			levelUpPanelRefreshEquipSeq = selEquipServerId;

			buttonText.text = Localization.GetTextByKey ("jin_jie");

			EquipManager equipCtrl = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
			// Break info supplies nextEquip, attribute pairs of type and value, material pairs of
			// item id and count, and the gold price.
			EquipBreakInfo mInfo = equipCtrl.GetBreakInfo (equip);

			//before
			beforeCell.name.SetText(EquipmentUtil.GetDisplayGradeOfEquipment(equip) > 0 ? 
				string.Format("{0}<color=#{1}>+{2}</color>", 
					EquipmentUtil.GetEquipNameOfEquipment(equip.equipId), UIMappings.QualityToOxColor (Quality.Orange), EquipmentUtil.GetDisplayGradeOfEquipment(equip)) :
				EquipmentUtil.GetEquipNameOfEquipment(equip.equipId));
			// The name above gets an orange "+grade" suffix only when the display grade is above
			// zero, e.g. grade 2 reads "Name+2".
			Sprite icon = EquipmentUtil.GetIconOfEquipment(equip.equipId);
			Sprite qulity = EquipmentUtil.GetBgBoxSpriteOfEquipment(equip.equipId);
			beforeCell.cell.icon.sprite = icon;
			beforeCell.cell.qulity.sprite = qulity;
			beforeCell.cell.qulity.SetNativeSize();
			// Rows beyond the property count are not cleared and keep whatever text they had.
			for (int i = 0; i < equip.propInfos.Count; i++)
			{
				var headText = beforeCell.attrHeads[i];
				var attrText = beforeCell.attrs[i];
				MechaAttributeInfo info = equip.propInfos[i];
				headText.SetText(HeroGrowUtil.GetAttributeTitle(info.attrType));
				attrText.SetText(info.attrValue.ToString());
			}

			//after
			if(mInfo.isNewEquip)
				afterCell.name.SetText(EquipmentUtil.GetEquipNameOfEquipment(mInfo.nextEquip.equipId));
			else
				afterCell.name.SetText(string.Format("{0}<color=#{1}>+{2}</color>", 
					EquipmentUtil.GetEquipNameOfEquipment(mInfo.nextEquip.equipId), UIMappings.QualityToOxColor (Quality.Orange), 
					EquipmentUtil.GetDisplayGradeOfEquipment(mInfo.nextEquip) + 1));
			// The after name is plain for a new equipment, otherwise it shows nextEquip's display
			// grade plus one, e.g. grade 2 reads "+3".
			afterCell.cell.icon.sprite = EquipmentUtil.GetIconOfEquipment(mInfo.nextEquip.equipId);
			afterCell.cell.qulity.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(mInfo.nextEquip.equipId);
			afterCell.cell.qulity.SetNativeSize();
			afterCell.cell.qulity.transform.parent.gameObject.SetActive(true);
			afterCell.maxTip.gameObject.SetActiveEfficiently(false);
			// After rows line up with before rows: row i shows the break attribute whose type
			// matches property i; with no match the row is left as it was, with several the last
			// wins.
			for (int i =0; i < equip.propInfos.Count; i++)
			{
				MechaAttributeInfo info = equip.propInfos[i];

				for (int j = 0; j < mInfo.attribute.Length; j++)
				{
					if(info.attrType == mInfo.attribute[j].Key)
					{
						var headText = afterCell.attrHeads[i];
						var attrText = afterCell.attrs[i];
						var pair = mInfo.attribute[j];
						headText.SetText(HeroGrowUtil.GetAttributeTitle(pair.Key));
						attrText.SetText(pair.Value.ToString());
					}
				}

			}

			//mats
			Transform parentTran = matLayout.transform;
			// Counting down from the last child keeps indices valid while removing and stops
			// before the template at index 0.
			for (int i = parentTran.childCount - 1; i > 0; i--)
			{
				UnityEngine.Object.DestroyImmediate(parentTran.GetChild(i).gameObject);
			}
			// Starts true, so with no materials the button depends on gold alone.
			bool isMatEnough = true;

			if (mInfo.mats.Length > 0)
			{
				for (int i = 0; i < mInfo.mats.Length; i++)
				{
					Transform go = GameObject.Instantiate(cellTemplate);
					go.gameObject.SetActive(true);
					go.SetParent(parentTran);
					go.localScale = Vector3.one;
					Image headImg = go.GetButtonScaleChildComponent<Image>("Icon");
					Image qualImg = go.GetButtonScaleChildComponent<Image>("Quality");
					Text countText = go.GetButtonScaleChildComponent<Text>("Count");
					go.GetButtonScaleChildComponent<Image>("Up").enabled = false;

					// Key is the required item id and Value the required count.
					RequiredItemCell.Data data = equipCtrl.GetEquipmentOrItem(mInfo.mats[i].Key, selEquipServerId);
					data.expectNum = mInfo.mats[i].Value;
					bool enough = data.IsOwn ();

					go.name = data.itemId.ToString();
					// The add marker and the click are enabled only when the material is short; a
					// click hands a Transform to the link callback.
					go.GetButtonScaleChildComponent<Image>("Add").enabled = !enough;
					var bSimple = go.GetComponent<ButtonSimple>();
					bSimple.enabled = !enough;
					bSimple.onClick.RemoveAllListeners();
					bSimple.AppendClick<Transform>(ShowBreakOrAdvanceLinkCallback.Invoke);


					// Adds RequiredItemCell if missing and records the required count on it.
					bSimple.GetOrAddComponent<RequiredItemCell>().requiredCount = data.expectNum;

					countText.enabled = true;
					// Shown as owned over required, e.g. "3/5" in the shortage color.
					countText.text = string.Format("{0}/{1}", data.curNum, data.expectNum);
					countText.color = enough ? ColorSet.GetColor (CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.GetColor (CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
					icon = SpriteManager.GetSprite(data.iconName, SpriteModule.ObjectIcon);
					headImg.sprite = icon;
					qulity = UIMappings.QualityToPropCellBg (data.quality);
					qualImg.sprite = qulity;
					qualImg.SetNativeSize ();
					isMatEnough = isMatEnough && enough;
				}
			}
			priceText.text = mInfo.price.ToString ();
			priceText.color = TextColorUtil.SetExpendGoldColor (mInfo.price);
			// Enabled only if every material is enough and gold covers the price, e.g. price 1000
			// with 999 gold stays disabled.
			button.SetEnable (isMatEnough && mInfo.price <= GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue (CurrencyType.Gold));
			// Old listeners are dropped so repeated ShowBreak calls keep a single handler.
			button.onClick.RemoveAllListeners();
			button.AppendClick(OnClickedAdvanceButton);
		}

		void OnClickedAdvanceButton()
		{
			// With a 5000 ms gap, clicks at t and t+3000 send only the first request.
			long diff = TimeUtil.currentTimeMillis() - latestRequestAdvanceTime;
			if(diff >= Min_Wait_Request_Advance_Time && !isRquestSucceed)
			{
				latestRequestAdvanceTime = TimeUtil.currentTimeMillis();
				// The result comes back through the "OnBreakResult" event, not from this call.
				GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipBreakEquipment(curShowData.selEquipId, curShowData.selEquipServerId);
			}
		}

		private void OnBreakResult(EquipmentInfo equip)
		{
			// Clearing the data makes RefreshContent a no-op while the effects play.
			curShowData = null;
			isRquestSucceed = true;

			levelUpPanelRefreshEquipId = equip.equipId;
			levelUpPanelRefreshEquipSeq = equip.equipSeq;

			// Returns to the level-up panel on the new equipment only after both effects have
			// finished.
			PlayAdvanceFx(CloseAndReshowLevelUpPanel);
		}
	}
}
