/*
 * Displays one mine area as a list cell. SetContent reads a config row, stores its area id, and
 * fills in the icon, name, tip, own-position flag, lock panel and occupancy text, using
 * UnlimitedMineUtil and the shared UnlimitedMineManager singleton. A click checks availability
 * again: if the area is unavailable, the manager shows a tip; otherwise the cell requests that
 * area's info and opens the detail window in the response callback. ShowMyself hands the stored id
 * to an enclosing UnlimitedMineMainWindow. Init must run before SetContent because it caches every
 * child reference.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using net.telderix.common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.mine;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.UI;

	public class MineAreaCell : UICell
	{
		private Image mineAreaImage;
		private Text mineNameText;
		private Text mineTipText;
		private Text mineAreaDetailText;
		private Image myMinePositionFlagImage;

		//各种打开条件，如通关
		private GameObject lockPanel;
		private Text lockLevelText;

		/// <summary>
		/// Set by SetContent and read by the click handler, ShowMyself and GetMineAreaId, so it
		/// stays 0 until the first SetContent.
		/// </summary>
		private int mineAreaId;

		// View.
		protected override void Init()
		{
			Button cellButton = rectTransform.GetChildComponent<Button>("Content");
			cellButton.AppendClick(OnCellButtonClicked);
			mineAreaImage = rectTransform.GetChildComponent<Image>("Content/Bg");
			mineNameText = rectTransform.GetChildComponent<Text>("Content/TopLabels/MineName");
			mineTipText = rectTransform.GetChildComponent<Text>("Content/MineTip");
			mineAreaDetailText = rectTransform.GetChildComponent<Text>("Content/TopLabels/MineAreaDetail");
			myMinePositionFlagImage = rectTransform.GetChildComponent<Image>("Content/PositionFlag");

			lockPanel = rectTransform.Find("Content/LockPanel").gameObject;
			lockLevelText = rectTransform.GetChildComponent<Text>("Content/LockPanel/TipsPanel/LockLevelText");
		}

		// Event.

		// Override.
		public int GetMineAreaId()
		{
			return mineAreaId;
		}

		public void ShowMyself()
		{
			// Searches this object and its parents. If the cell is not under that window, nothing
			// happens.
			UnlimitedMineMainWindow win = GetComponentInParent<UnlimitedMineMainWindow>();
			if (win == null)
			{
				return;
			}
			win.ShowMineArea(mineAreaId);
		}

		public override void SetContent(params object[] args)
		{
			TmineMinebasics4Proto mineBasicRow = (TmineMinebasics4Proto)args[0];
			mineAreaId = mineBasicRow.miningAreaId;
			mineAreaImage.sprite = SpriteManager.GetSprite(mineBasicRow.miningAreaIcon, SpriteModule.UnlimitedMine);
			// Wraps the area name in a rich-text color tag, using the row's color string.
			mineNameText.text = string.Format("<color={0}>{1}</color>", mineBasicRow.miningAreaNameColor, mineBasicRow.miningAreaName);
			// Mysterious areas show an open or not-yet-open message instead of the production
			// line.
			if (UnlimitedMineUtil.IsMysteriousMine(this.mineAreaId))
			{
				if (GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsMysteriousMineOpen(this.mineAreaId))
				{
					mineTipText.text = Localization.GetTextByKey("shen_mi_kuang_qu_yi_kai_qi");
				}
				else
				{
					mineTipText.text = Localization.GetTextByKey("huo_dong_shi_jian_nei_sui_ji_kai_qi");
				}
			}
			else
			{
				mineTipText.text = UnlimitedMineUtil.GetFormattedBasicProduction(mineBasicRow);
			}
			if (GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.IsMyMineArea(this.mineAreaId))
			{
				this.myMinePositionFlagImage.enabled = true;
			}
			else
			{
				this.myMinePositionFlagImage.enabled = false;
			}
			bool areaAvailable = UnlimitedMineUtil.IsMineAreaAvailable(this.mineAreaId);
			// The lock panel shows exactly when the area is unavailable. The detail text is then
			// cleared, so no occupancy from an earlier SetContent call stays visible.
			lockPanel.SetActiveEfficiently(!areaAvailable);
			if (!areaAvailable)
			{
				int needLevel = UnlimitedMineUtil.GetMineAreaOpenLevel(this.mineAreaId);
				lockLevelText.text = needLevel.ToString();
				mineAreaDetailText.text = string.Empty;
			}
			else
			{
				int capacity = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetAllMinePositionCountInMineArea(this.mineAreaId);
				// A capacity of 0 or less leaves the detail empty. For example, 3 occupied of 10
				// positions passes 3 and 10 to the template.
				if (capacity <= 0)
				{
					this.mineAreaDetailText.text = string.Empty;
				}
				else
				{
					int occupiedCount = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetOccupiedMinePositionCountInMineArea(this.mineAreaId);
					this.mineAreaDetailText.text = Localization.GetTextFormatEx("kuang_qu_zhan_ling_ren_shu_template", occupiedCount, capacity);
				}
			}
		}

		private void OnCellButtonClicked()
		{
			// Availability is checked at click time rather than relying on state set in
			// SetContent.
			bool available = UnlimitedMineUtil.IsMineAreaAvailable(mineAreaId);
			if (!available)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.ShowUnavailableMineAreaTip(mineAreaId);
				return;
			}
			GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.MineGetMineAreaInfo4CallBack(new List<int>() { mineAreaId }, OnGetMineAreaInfoResponse);
		}

		private void OnGetMineAreaInfoResponse(MineGetMineAreaInfoProtoBufResponse response)
		{
			// The response object is not read; the window opens with the stored area id.
			MineAreaDetailWindow win = CaltariaWinManager.Show<MineAreaDetailWindow>(mineAreaId);
		}

		// Variable.
	}
}
