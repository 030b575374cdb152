/// <summary>
/// 组队副本扫荡信息界面
/// </summary>
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;

namespace Telderix.UI
{
	/// <summary>
	/// Shows the sweep options for one team raid before any sweep runs: the remaining sweeps, the
	/// raid name, a drop preview, and the cost of one sweep against the cost of all remaining
	/// sweeps. All its data is read once in SetInnerContent. Either button closes this window and
	/// opens TeamSweepResultWindow with the chosen count.
	/// </summary>
	public class TeamSweepMainWindow : Dialog
	{
		#region components
		private Text restSweepCountText;
		private Text raidNameText;
		private UIListBaseByAutoLauout rewardCellList;
		private Image sweepOneCostTypeIcon;
		private Text sweepOneCostValueText;
		private Image sweepMaxCostTypeIcon;
		private Text sweepMaxCostValueText;
		#endregion
		
		#region members
		/// <summary>
		/// Raid id passed in as window data, forwarded unchanged to the result window.
		/// </summary>
		private int targetRaidId;
		/// <summary>
		/// Remaining sweep count captured when content is set and not refreshed afterwards, so the
		/// "sweep all" count and its cost reflect the moment the window was filled.
		/// </summary>
		private int realRemainCount;
		#endregion

		protected override void InitUI ()
		{
			//头部
			var closeBtn = this.tran.GetChildComponent<Button> ("Header/CloseBtn");
			closeBtn.AppendClick (this.Close);
			//Content
			this.restSweepCountText = this.tran.GetChildComponent<Text> ("Content/TopLabels/RestSweepCount");
			this.raidNameText = this.tran.GetChildComponent<Text> ("Content/RaidName/Text");
			this.rewardCellList = this.tran.GetChildComponent<UIListBaseByAutoLauout> ("Content/CenterBox/Rewards/UIListHorizontalByAutoLayout");
			this.sweepOneCostTypeIcon = this.tran.GetChildComponent<Image> ("Content/ButtonLayout/SweepOneBtn/Cost/MoneyIcon");
			this.sweepOneCostValueText = this.tran.GetChildComponent<Text> ("Content/ButtonLayout/SweepOneBtn/Cost/CostValue");
			this.sweepMaxCostTypeIcon = this.tran.GetChildComponent<Image> ("Content/ButtonLayout/SweepMaxBtn/Cost/MoneyIcon");
			this.sweepMaxCostValueText = this.tran.GetChildComponent<Text> ("Content/ButtonLayout/SweepMaxBtn/Cost/CostValue");

			var sweepOneBtn = this.tran.GetChildComponent<Button> ("Content/ButtonLayout/SweepOneBtn");
			sweepOneBtn.AppendClick (this.OnSweepOneButtonClicked);
			var sweepMaxBtn = this.tran.GetChildComponent<Button> ("Content/ButtonLayout/SweepMaxBtn");
			sweepMaxBtn.AppendClick (this.OnSweepMaxButtonClicked);
		}

		protected override void OnOpened ()
		{
			
		}

		protected override void OnClosed ()
		{
			
		}

		protected override UIWindow SetInnerContent (object data)
		{
			// The window data must be a boxed int; any other type, or null, makes this unboxing
			// cast throw.
			this.targetRaidId = (int)data;
			var subRaidConfig = TeamRaidManager.Instance.FindSubRaidConfig (this.targetRaidId);
			this.realRemainCount = TeamRaidManager.Instance.GetRemainSweepCount (subRaidConfig);
			//更新顶部信息
			this.restSweepCountText.text = Localization.GetTextFormatEx ("pve_restSweepCountTemplate", this.realRemainCount);
			//设置标题
			this.raidNameText.text = TeamRaidManager.Instance.GetFullRaidName (this.targetRaidId);
			//设置奖励列表
			var rewards = PackageManager.Instance.GetRewardInfos (subRaidConfig.dropShow);
			this.rewardCellList.SetContent (rewards.ToArray ());
			//扫荡所需货币
			var moneyTypeData = TeamRaidManager.Instance.GetSweepCostCurrency (subRaidConfig.belongRaidConfig.raidType);
			// Key of the currency pair picks the small icon and Value is the price of a single
			// sweep; both buttons share the same icon.
			var moneyIcon = UIMappings.GetMoneySmallIcon (moneyTypeData.Key);
			//本次一次消耗
			this.sweepOneCostTypeIcon.sprite = moneyIcon;
			this.sweepMaxCostTypeIcon.sprite = moneyIcon;
			this.sweepOneCostValueText.text = moneyTypeData.Value.ToString ();
			// The cost of sweeping everything is the remaining count times the unit price; for
			// example, 3 remaining at 20 each gives 60.
			var totalCost = this.realRemainCount * moneyTypeData.Value;
			//全部扫荡消耗
			this.sweepMaxCostValueText.text = totalCost.ToString ();
			return this;
		}

		public override void RefreshContent ()
		{
			
		}

		public override void ClearContent ()
		{
			
		}

		private void OnSweepOneButtonClicked ()
		{
			this.EnterSweep (1);
		}

		private void OnSweepMaxButtonClicked ()
		{
			// Passes the count stored when SetInnerContent ran, not a fresh query.
			this.EnterSweep (this.realRemainCount);
		}

		void EnterSweep (int sweepCount)
		{
			// Closes this dialog before showing the result window, so the two are not open
			// together; the result window receives the raid id and count and sends the sweep
			// request itself.
			this.Close ();
			UI.CaltariaWinManager.Show<TeamSweepResultWindow> (new TeamSweepResultWindow.Data (){targetRaidId = this.targetRaidId, sweepCount = sweepCount});
		}
	}

	/// <summary>
	/// Runs sweeps and lists their rewards. Each request goes out through Sweep, but rows appear
	/// only when the TeamSweepResultsReceived event delivers records. The cost labels follow
	/// RaidInfosReceived through UpdateRaidInfo.
	/// </summary>
	public class TeamSweepResultWindow : Dialog
	{
		#region inner data
		public class Data
		{
			public int targetRaidId;
			public int sweepCount;
		}
		#endregion
		#region components
		private Text restSweepCountText;
		private Image sweepOneCostTypeIcon;
		private Text sweepOneCostValueText;
		private Image sweepRemainCostTypeIcon;
		private Text sweepRemainCostValueText;
		private UIRecycleListDisplayHelper resultCellList;
		#endregion

		#region members
		private Data sweepData;
		/// <summary>
		/// Holds only the latest batch of rows and is cleared at the start of each results event.
		/// </summary>
		private List<TeamSweepResultCell.Data> cachedResultCellDataList = new List<TeamSweepResultCell.Data>();
		/// <summary>
		/// Every row shown since content was set; its count is the base for the running row
		/// numbers.
		/// </summary>
		private List<TeamSweepResultCell.Data> totalResultCellDataList = new List<TeamSweepResultCell.Data>();
		/// <summary>
		/// Unlike in the main window, this count is refreshed on each RaidInfosReceived.
		/// </summary>
		private int realRemainCount;
		#endregion

		protected override void InitUI ()
		{
			//头部
			var closeBtn = this.tran.GetChildComponent<Button> ("Header/CloseBtn");
			closeBtn.AppendClick (this.Close);
			//Content
			this.restSweepCountText = this.tran.GetChildComponent<Text> ("Content/TopLabels/RestSweepCount");
			this.sweepOneCostTypeIcon = this.tran.GetChildComponent<Image> ("Content/SweepOneBtn/Cost/MoneyIcon");
			this.sweepOneCostValueText = this.tran.GetChildComponent<Text> ("Content/SweepOneBtn/Cost/CostValue");
			this.sweepRemainCostTypeIcon = this.tran.GetChildComponent<Image> ("Content/SweepRemainBtn/Cost/MoneyIcon");
			this.sweepRemainCostValueText = this.tran.GetChildComponent<Text> ("Content/SweepRemainBtn/Cost/CostValue");
			this.resultCellList = this.tran.GetChildComponent<UIRecycleListDisplayHelper> ("Content/CenterBoxForNormal/Layout");

			var sweepOneBtn = this.tran.GetChildComponent<Button> ("Content/SweepOneBtn");
			sweepOneBtn.AppendClick (this.OnSweepOneButtonClicked);
			var sweepRemainBtn = this.tran.GetChildComponent<Button> ("Content/SweepRemainBtn");
			sweepRemainBtn.AppendClick (this.OnSweepRemainButtonClicked);
		}

		protected override void OnOpened ()
		{
			
		}

		protected override void OnClosed ()
		{
			
		}

		protected override void RegisterEvent ()
		{
			// These listeners are the only way results and updated counts reach this window;
			// UnregisterEvent removes the same pair with matching signatures.
			CaltariaUnityEventManager.AddListener<List<RaidedMopUpResultRecord>>("TeamSweepResultsReceived", this.OnTeamSweepResultsReceived);
			CaltariaUnityEventManager.AddListener("RaidInfosReceived", this.OnRaidInfoReceived);
		}

		protected override void UnregisterEvent ()
		{
			CaltariaUnityEventManager.RemoveListener<List<RaidedMopUpResultRecord>>("TeamSweepResultsReceived", this.OnTeamSweepResultsReceived);
			CaltariaUnityEventManager.RemoveListener("RaidInfosReceived", this.OnRaidInfoReceived);
		}

		protected override UIWindow SetInnerContent (object data)
		{
			// sweepData must be set before UpdateRaidInfo runs, because that method reads its raid
			// id.
			this.sweepData = (Data)data;
			this.UpdateRaidInfo ();
			// Clearing the history and the list restarts numbering at 1 for this opening; the
			// requested number of sweeps is then sent right away.
			this.totalResultCellDataList.Clear ();
			this.resultCellList.Clear ();
			this.Sweep (this.sweepData.sweepCount);
			return this;
		}

		public override void RefreshContent ()
		{
			
		}

		public override void ClearContent ()
		{
			
		}


		void OnSweepOneButtonClicked ()
		{
			// While rows are still being shown one by one, a press only calls Stop and sends no
			// request; a press after the display has ended sweeps.
			if (this.resultCellList.IsDisplaying) {
				this.resultCellList.Stop ();
			} else {
				this.Sweep (1);
			}
		}

		void OnSweepRemainButtonClicked ()
		{
			if (this.resultCellList.IsDisplaying) {
				this.resultCellList.Stop ();
			} else {
				// Uses the count last set by UpdateRaidInfo.
				this.Sweep (this.realRemainCount);
			}
		}

		void OnRaidInfoReceived ()
		{
			this.UpdateRaidInfo ();
		}

		void OnTeamSweepResultsReceived (List<RaidedMopUpResultRecord> results)
		{
			this.cachedResultCellDataList.Clear ();
			for (int i = 0; i < results.Count; i++) {
				// Numbers continue from earlier batches: with 5 rows already shown and 3 new
				// records, the new rows get 6, 7 and 8.
				var cellData = new TeamSweepResultCell.Data (){ number = (this.totalResultCellDataList.Count + i + 1), rewards = PackageManager.Instance.GetRewardInfos(results [i].droppedPack)};
				this.cachedResultCellDataList.Add (cellData);
			}
			// History is appended before the display starts, so the next batch numbers from the
			// correct base.
			this.totalResultCellDataList.AddRange (this.cachedResultCellDataList);
			this.resultCellList.StartDisplayOneByOne (this.cachedResultCellDataList, null);
		}

		void UpdateRaidInfo ()
		{
			// Recomputes the remaining count and both cost labels from the manager; it runs when
			// content is set and on each raid info event.
			var subRaidConfig = TeamRaidManager.Instance.FindSubRaidConfig (this.sweepData.targetRaidId);
			//扫荡所需信息
			this.realRemainCount = TeamRaidManager.Instance.GetRemainSweepCount (subRaidConfig);
			this.restSweepCountText.text = Localization.GetTextFormatEx ("pve_restSweepCountTemplate", this.realRemainCount);
			var moneyTypeData = TeamRaidManager.Instance.GetSweepCostCurrency (subRaidConfig.belongRaidConfig.raidType);
			var moneyIcon = UIMappings.GetMoneySmallIcon (moneyTypeData.Key);
			this.sweepOneCostTypeIcon.sprite = moneyIcon;
			this.sweepRemainCostTypeIcon.sprite = moneyIcon;
			this.sweepOneCostValueText.text = moneyTypeData.Value.ToString ();
			// Remaining count times the unit cost; for example, 4 left at 15 each gives 60.
			var totalCost = this.realRemainCount * moneyTypeData.Value;
			this.sweepRemainCostValueText.text = totalCost.ToString ();
		}

		void Sweep (int count)
		{
			// Only sends the request with the raid id and count; nothing is displayed here.
			TeamRaidManager.Instance.TeamRaidMopUp (this.sweepData.targetRaidId, count);
		}
	}
}
