/*
 * Caches the player's reward data that arrives through data notifications: monthly sign-in,
 * general reward system info, fight value rewards and two find-back reward lists. RegisterEvents
 * subscribes one private handler per notification. Each handler replaces its cached field with the
 * notification's payload and then re-broadcasts a matching RewardEvent, but only when something is
 * listening for it. UI code reads the cached values through the Get methods, which return whatever
 * was stored last, or null before the first notification of that kind. UnregisterEvents removes
 * the same five subscriptions to balance RegisterEvents.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using UnityEngine;

namespace Telderix.DataCenter
{
	public class RewardSystemDataCenter : CaltariaDataCenterEnable
	{
		/// <summary>
		/// Last month sign-in payload. Each notification replaces it whole; nothing is merged into
		/// the old value.
		/// </summary>
		private MonthSignInfo monthSignData;

		private RewardSystemInfo rewardSystemInfo;

		private FightValueRewardInfoArray fightValueReward;

		/// <summary>
		/// Find-back rewards available to the player, set from the GetAvailableFindBackRewards
		/// notification and exposed by GetFindBackRewardList.
		/// </summary>
		private List<FindBackRewardSystemInfo4Client> findBackAllList;

		/// <summary>
		/// Set from the multiple-reward list of the FetchFindBackReward notification.
		/// </summary>
		private List<FindBackRewardSystemInfo> findBackList;

		/// <summary>
		/// Each event name and handler here must match an entry in UnregisterEvents. A notification
		/// added to only one of the two methods would leave its handler attached after
		/// unregistering.
		/// </summary>
		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyMonthSignInfoChanged>("OnDataNotifyMonthSignInfoChanged", new Action<DataNotifyMonthSignInfoChanged>(this.OnDataNotifyMonthSignInfoChanged));
			CaltariaUnityEventManager.AddListener<DataNotifyRewardSystemInfoChanged>("OnDataNotifyRewardSystemInfoChanged", new Action<DataNotifyRewardSystemInfoChanged>(this.OnDataNotifyRewardSystemInfoChanged));
			CaltariaUnityEventManager.AddListener<DataNotifyFightValueRewardChanged>("OnDataNotifyFightValueRewardChanged", new Action<DataNotifyFightValueRewardChanged>(this.OnDataNotifyFightValueRewardChanged));
			CaltariaUnityEventManager.AddListener<DataNotifyGetAvailableFindBackRewardsChanged>("OnDataNotifyGetAvailableFindBackRewardsChanged", new Action<DataNotifyGetAvailableFindBackRewardsChanged>(this.OnDataNotifyGetAvailableFindBackRewardsChanged));
			CaltariaUnityEventManager.AddListener<DataNotifyFetchFindBackRewardChanged>("OnDataNotifyFetchFindBackRewardChanged", new Action<DataNotifyFetchFindBackRewardChanged>(this.OnDataNotifyFetchFindBackRewardChanged));
		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyMonthSignInfoChanged>("OnDataNotifyMonthSignInfoChanged", new Action<DataNotifyMonthSignInfoChanged>(this.OnDataNotifyMonthSignInfoChanged));
			CaltariaUnityEventManager.RemoveListener<DataNotifyRewardSystemInfoChanged>("OnDataNotifyRewardSystemInfoChanged", new Action<DataNotifyRewardSystemInfoChanged>(this.OnDataNotifyRewardSystemInfoChanged));
			CaltariaUnityEventManager.RemoveListener<DataNotifyFightValueRewardChanged>("OnDataNotifyFightValueRewardChanged", new Action<DataNotifyFightValueRewardChanged>(this.OnDataNotifyFightValueRewardChanged));
			CaltariaUnityEventManager.RemoveListener<DataNotifyGetAvailableFindBackRewardsChanged>("OnDataNotifyGetAvailableFindBackRewardsChanged", new Action<DataNotifyGetAvailableFindBackRewardsChanged>(this.OnDataNotifyGetAvailableFindBackRewardsChanged));
			CaltariaUnityEventManager.RemoveListener<DataNotifyFetchFindBackRewardChanged>("OnDataNotifyFetchFindBackRewardChanged", new Action<DataNotifyFetchFindBackRewardChanged>(this.OnDataNotifyFetchFindBackRewardChanged));
		}

		private void OnDataNotifyMonthSignInfoChanged(DataNotifyMonthSignInfoChanged notify)
		{
			// The field is overwritten before the event is sent, so a listener that calls
			// GetMonthSignData in its callback sees the new value.
			this.monthSignData = notify.monthSignInfo;
			// The RewardEvent is sent only if a listener exists. With no listener the data is
			// still cached and can be read later through the getter.
			if (CaltariaUnityEventManager.CheckListener(RewardEvent.OnMonthSignInfoChanged))
			{
				CaltariaUnityEventManager.Send(RewardEvent.OnMonthSignInfoChanged);
			}
		}

		private void OnDataNotifyRewardSystemInfoChanged(DataNotifyRewardSystemInfoChanged notify)
		{
			this.rewardSystemInfo = notify.rewardSystemInfo;
			if (CaltariaUnityEventManager.CheckListener(RewardEvent.OnRewardSystemInfoChanged))
			{
				CaltariaUnityEventManager.Send(RewardEvent.OnRewardSystemInfoChanged);
			}
		}

		private void OnDataNotifyFightValueRewardChanged(DataNotifyFightValueRewardChanged notify)
		{
			// Stores the whole fight value reward array from the notification, replacing the
			// previous one.
			this.fightValueReward = notify.fightValueRewardInfoArray;
			if (CaltariaUnityEventManager.CheckListener(RewardEvent.OnFightValueRewardChanged))
			{
				CaltariaUnityEventManager.Send(RewardEvent.OnFightValueRewardChanged);
			}
		}

		private void OnDataNotifyGetAvailableFindBackRewardsChanged(DataNotifyGetAvailableFindBackRewardsChanged notify)
		{
			// This list backs GetFindBackRewardList. The event broadcast for it,
			// OnReceivedRetrievedRewards, has a different name from the notification.
			this.findBackAllList = notify.availableReward;
			if (CaltariaUnityEventManager.CheckListener(RewardEvent.OnReceivedRetrievedRewards))
			{
				CaltariaUnityEventManager.Send(RewardEvent.OnReceivedRetrievedRewards);
			}
		}

		private void OnDataNotifyFetchFindBackRewardChanged(DataNotifyFetchFindBackRewardChanged notify)
		{
			this.findBackList = notify.multipleAvailableReward;
			if (CaltariaUnityEventManager.CheckListener(RewardEvent.OnFetchFindBackRewardChanged))
			{
				CaltariaUnityEventManager.Send(RewardEvent.OnFetchFindBackRewardChanged);
			}
		}

		/// <summary>
		/// Null until the first month sign-in notification has been handled.
		/// </summary>
		public MonthSignInfo GetMonthSignData()
		{
			return this.monthSignData;
		}

		/// <summary>
		/// Returns the cached general reward system info, or null until its first notification
		/// arrives.
		/// </summary>
		public RewardSystemInfo GetCommonData()
		{
			return this.rewardSystemInfo;
		}

		public FightValueRewardInfoArray GetFightValueData()
		{
			return this.fightValueReward;
		}

		/// <summary>
		/// Returns the available find-back list, not the fetched multiple-reward list, and null
		/// until the first availability notification.
		/// </summary>
		public List<FindBackRewardSystemInfo4Client> GetFindBackRewardList()
		{
			return this.findBackAllList;
		}
	}
}
