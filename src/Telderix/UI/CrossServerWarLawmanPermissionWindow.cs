/*
 * Shows the lawman profit dialog for the cross-server war. Opening it asks the
 * CrossServerWarManager for boss profit through a callback. The callback calls SetContent, which
 * rebuilds every widget from the manager's stored profit data. That covers the lawman name, a
 * one-line income total against each currency's upper limit, one formatted line per fight log, and
 * a cell for the first final reward. The final reward button opens WillGetRewardWindow with every
 * final reward entry.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;

namespace Telderix.UI
{
	public class CrossServerWarLawmanPermissionWindow : Dialog
	{
		private CaltariaTextExt firstNameTextExt;
		private UICell rewardCell;
		private CaltariaTextExt topCountTextExt;
		private UIListVerticalByAutoLayout logAutoLayout;

		public CrossServerWarLawmanPermissionWindow()
		{

		}

		protected override void InitUI()
		{
			Transform content = tran;
			Button finalRewardBtn = content.GetChildComponent<Button>("Content/FinalRewardButton");
			finalRewardBtn.AppendClick(OnClickedFinalRewardButton);
			firstNameTextExt = content.GetChildComponent<CaltariaTextExt>("Content/FirstName");
			rewardCell = content.GetChildComponent<UICell>("Content/RewardCell");
			topCountTextExt = content.GetChildComponent<CaltariaTextExt>("Content/TopCount");
			logAutoLayout = content.GetChildComponent<UIListVerticalByAutoLayout>("Content/ListVertical");

			Button closeBtn = content.GetChildComponent<Button>("Header/CloseBtn");
			closeBtn.AppendClick(OnClickedCloseButton);
		}

		protected override void OnOpened()
		{
			// The window fills only when the response arrives, not at open time.
			GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetBossProfit4CallBack(OnHandleGetBossProfitResponse);
		}

		private void OnHandleGetBossProfitResponse(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarGetBossProfitProtoBufResponse obj)
		{
			// The response object is ignored. SetInnerContent reads the profit the manager holds
			// and does not use the data argument.
			SetContent(null);
		}

		protected override void OnClosed()
		{

		}

		protected override UIWindow SetInnerContent(object data)
		{
			net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossProfit profitInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetCrossServerWarBossProfit();
			if(profitInfo != null)
			{
				firstNameTextExt.SetText(Localization.GetTextFormatEx("yu_zhou_zhi_fa_guan_format", profitInfo.bossPlayer.playerName));
				topCountTextExt.SetText(GetTotalIncomeDescription());
				logAutoLayout.SetContent(GetLogs().ToArray());
			}
			else
			{
				// Without profit info, the name format gets an empty string. The income line then
				// holds only its heading, because GetTotalIncomeDescription adds nothing when
				// profit is null.
				firstNameTextExt.SetText(Localization.GetTextFormatEx("yu_zhou_zhi_fa_guan_format", string.Empty));
				topCountTextExt.SetText(GetTotalIncomeDescription());
				logAutoLayout.Clear();
			}
			
			
			List<KeyValue<int, long>> rewardInfoList = CrossServerWarUtil.GetLawmanFinalReward();
			// The cell shows only the first entry of the lawman final reward list, while the
			// button handler shows all of them.
			RewardEntity rewardInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(rewardInfoList[0].key, rewardInfoList[0].value);
			rewardCell.SetContent(rewardInfo);
        

			return this;
		}

		private string GetTotalIncomeDescription()
		{
			net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossProfit profitInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetCrossServerWarBossProfit();
			List<KeyValue<int, int>> currencyUpperLimitList = CrossServerWarUtil.GetCurrencyTypeUpperLimit();
			// 世界一阶段之修改显示产出的交互方式，规则为【资源图标数量/上限数量】依次排列但不换行
			StringBuilder totalRewardSb = new StringBuilder();
			totalRewardSb.Append(Localization.GetTextByKey("lei_ji_huo_de_shou_yi"));
			if(profitInfo != null)
			{
				for(int i = 0; i < profitInfo.totalProfit.Count; i++)
				{
					net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry itemCount = profitInfo.totalProfit[i];
					RewardEntity reward = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(itemCount.key, itemCount.value);
					// "?" stays when no upper-limit entry matches the currency key. If several
					// entries match, the last one wins because the inner loop does not break.
					string upperLimitCount = "?";
					for(int j = 0; j < currencyUpperLimitList.Count; j++)
					{
						if(currencyUpperLimitList[j].key == itemCount.key)
						{
							KeyValue<int, int> upperLimit = currencyUpperLimitList[j];
							upperLimitCount = upperLimit.value.ToString();
						}
					}
					// Each entry is the item name followed directly by its count, a slash, the
					// limit and a space. For example, a count of 500 and a limit of 1000 give
					// "<name>500/1000 ".
					totalRewardSb.AppendFormat("{0}{1}/{2} ", reward.itemName, reward.itemCount, upperLimitCount);
				}
				// This trims the space left after the last entry. The guard matters because with
				// no entries the last character belongs to the heading text.
				if(profitInfo.totalProfit.Count > 0)
				{
					totalRewardSb.Remove(totalRewardSb.Length - 1, 1);
				}
			}
			
			return totalRewardSb.ToString();
		}

		public List<string> GetLogs()
		{
			net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossProfit profitInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetCrossServerWarBossProfit();
			List<string> logListData = new List<string>();
			// This expects the manager to hold profit info. Within this window it is called only
			// from the non-null branch of SetInnerContent.
			for(int i = 0; i < profitInfo.log.Count; i++)
			{
				net.telderix.gecaoshoulie.mgameproto.crossserverwar.ProfitLog log = profitInfo.log[i];
				StringBuilder sb = new StringBuilder();

				// Fight time arrives in Java epoch milliseconds and is shown as hours, minutes and
				// seconds only, with no date.
				string fightTime = TimeUtil.ConvertJavaMillisecondsToDateTime(log.fightTime).ToString("HH:mm:ss");
				string zoneName = LoginUtil.GetZoneName(log.fightPlayer.zoneId);
				// When the local zone lookup returns null or empty, the zone name carried in the
				// log entry is used instead.
				if(string.IsNullOrEmpty(zoneName))
				{
					zoneName = log.fightPlayer.zoneName;
				}
				// The localized format receives time, zone and player name as arguments 0, 1 and
				// 2. Each profit item is then appended after a leading space.
				sb.AppendFormat(Localization.GetTextByKey("mei_ci_shou_yi_ji_lv_format"), fightTime, zoneName, log.fightPlayer.playerName);
				for(int j = 0; j < log.profit.Count; j++)
				{
					RewardEntity rewardEntity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(log.profit[j].key, log.profit[j].value);
					sb.AppendFormat(" {0}{1}", rewardEntity.itemName, rewardEntity.itemCount);
				}
				logListData.Add(sb.ToString());
			}

			return logListData;
		}

		public override void RefreshContent()
		{

		}

		public override void ClearContent()
		{

		}

		#region 点击处理

		private void OnClickedFinalRewardButton()
		{
			// The same list that SetInnerContent samples at index 0 is expanded in full here, in
			// list order.
			List<KeyValue<int, long>> rewardIdList = CrossServerWarUtil.GetLawmanFinalReward();
			List<RewardEntity> rewardList = new List<RewardEntity>();
			for(int i = 0; i < rewardIdList.Count; i++)
			{
				RewardEntity reward = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(rewardIdList[i].key, rewardIdList[i].value);
				rewardList.Add(reward);
			}
			CaltariaWinManager.Show<WillGetRewardWindow>(rewardList);
		}

		private void OnClickedCloseButton()
		{
			Close();
		}

		#endregion
	}
}
