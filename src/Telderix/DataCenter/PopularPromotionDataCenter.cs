/*
 * Holds the latest popular-promotion shop snapshots (daily, weekly, time-limited buffer and
 * lifelong limit) pushed by notifications. It re-broadcasts each change under its own event name,
 * and sends only when a listener is registered. The time-limited handler also works out which
 * buffer item is new by comparing the incoming list with the one it replaces. It keeps that id
 * pending until GetNewTimeLimitItemId reads it.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;

using Telderix.Common;

namespace Telderix.DataCenter
{
	public class PopularPromotionDataCenter : CaltariaDataCenterEnable
	{
		private PopularPromotionDailiShopInfo dailiShopInfo = null;
		private TimeLimitBufferInfo timeLimitInfo = null;
		/// <summary>
		/// 0 means no new item is pending; it is set by OnDataNotifyTimeLimitBufferChanged and
		/// cleared only by GetNewTimeLimitItemId.
		/// </summary>
		private int newTimeLimitBufferItemId = 0;
		private PopularPromotionWeeklyShopInfo weeklyShopInfo = null;
		private LifeLongLimit lifeLongLimitInfo = null;

		public PopularPromotionDataCenter()
		{
		}

		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyPopularPromotionChanged>("OnDataNotifyPopularPromotionChanged", OnDataNotifyPopularPromotionChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyWeeklyTimeLimitBufferChanged>("OnDataNotifyWeeklyTimeLimitBufferChanged", OnDataNotifyWeeklyTimeLimitBufferChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyTimeLimitBufferChanged>("OnDataNotifyTimeLimitBufferChanged", OnDataNotifyTimeLimitBufferChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyLifeLongLimitInfoChanged>("OnDataNotifyLifeLongLimitInfoChanged", OnDataNotifyLifeLongLimitInfoChanged);
		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyPopularPromotionChanged>("OnDataNotifyPopularPromotionChanged", OnDataNotifyPopularPromotionChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyWeeklyTimeLimitBufferChanged>("OnDataNotifyWeeklyTimeLimitBufferChanged", OnDataNotifyWeeklyTimeLimitBufferChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyTimeLimitBufferChanged>("OnDataNotifyTimeLimitBufferChanged", OnDataNotifyTimeLimitBufferChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyLifeLongLimitInfoChanged>("OnDataNotifyLifeLongLimitInfoChanged", OnDataNotifyLifeLongLimitInfoChanged);
		}

		/// <summary>
		/// As in the weekly and lifelong handlers, the payload is stored even when null, so the
		/// matching getter can return null.
		/// </summary>
		private void OnDataNotifyPopularPromotionChanged(DataNotifyPopularPromotionChanged notify)
		{
			dailiShopInfo = notify.shopInfo;
			if(CaltariaUnityEventManager.CheckListener("OnPopularPromotionDailyInfoChanged"))
			    CaltariaUnityEventManager.Send("OnPopularPromotionDailyInfoChanged");
		}

		private void OnDataNotifyWeeklyTimeLimitBufferChanged(DataNotifyWeeklyTimeLimitBufferChanged notify)
		{
			weeklyShopInfo = notify.weeklyshopInfo;
			if(CaltariaUnityEventManager.CheckListener("OnPopularPromotionWeeklyInfoChanged"))
			    CaltariaUnityEventManager.Send("OnPopularPromotionWeeklyInfoChanged");
		}

		/// <summary>
		/// On the first snapshot, with nothing stored yet, the first item's relatedItemId counts as
		/// new. After that, the first incoming item whose relatedItemId is absent from the stored
		/// list is new. Example: stored ids [101, 102] and incoming [101, 103, 104] set the pending
		/// id to 103 only.
		/// </summary>
		private void OnDataNotifyTimeLimitBufferChanged(DataNotifyTimeLimitBufferChanged notify)
		{
			if (timeLimitInfo == null)
			{
				if (notify.shopInfo != null && notify.shopInfo.items.Count > 0)
				{
					newTimeLimitBufferItemId = notify.shopInfo.items[0].relatedItemId;
				}
			}
			else if (notify.shopInfo != null)
			{
				//计算新增
				for (int i = 0; i < notify.shopInfo.items.Count; ++i)
				{
					TimeLimitBufferItem newItem = notify.shopInfo.items[i];
					TimeLimitBufferItem itemIndex = timeLimitInfo.items.Find(tmp => tmp.relatedItemId == newItem.relatedItemId);
					if (itemIndex == null)
					{
						//新增的道具
						newTimeLimitBufferItemId = newItem.relatedItemId;
						break;
					}
				}
			}

			// Storing a null payload resets timeLimitInfo, so the next snapshot is treated as a
			// first one again.
			timeLimitInfo = notify.shopInfo;
			if(CaltariaUnityEventManager.CheckListener("OnTimeLimitBufferChanged"))
			    CaltariaUnityEventManager.Send("OnTimeLimitBufferChanged");

			// The id stays pending until read, so this notification fires again on each later
			// change until a caller consumes it, even if that change added nothing.
			if (newTimeLimitBufferItemId != 0)
			{
				if(CaltariaUnityEventManager.CheckListener("OnNewTimeLimitBufferNotify"))
				    CaltariaUnityEventManager.Send("OnNewTimeLimitBufferNotify");
			}
		}

		private void OnDataNotifyLifeLongLimitInfoChanged(DataNotifyLifeLongLimitInfoChanged notify)
		{
			lifeLongLimitInfo = notify.lifeLongLimit;
			if(CaltariaUnityEventManager.CheckListener("OnPopularPromotionLifeLongLimitInfoChanged"))
			    CaltariaUnityEventManager.Send("OnPopularPromotionLifeLongLimitInfoChanged");
		}

		public PopularPromotionDailiShopInfo GetDailyShopInfo()
		{
			return dailiShopInfo;
		}

		public PopularPromotionWeeklyShopInfo GetWeeklyShopInfo()
		{
			return weeklyShopInfo;
		}

		public LifeLongLimit GetLifeLongLimitInfo()
		{
			return lifeLongLimitInfo;
		}

		public TimeLimitBufferInfo GetTimeLimitBufferInfo()
		{
			return timeLimitInfo;
		}

		/// <summary>
		/// Read-once: returns the pending id and resets it to 0, so a second call returns 0 until
		/// another new item is detected.
		/// </summary>
		public int GetNewTimeLimitItemId()
		{
			int cachedValue = newTimeLimitBufferItemId;
			newTimeLimitBufferItemId = 0;

			return cachedValue;
		}
	}
}
