/*
 * Caches the player's shop info and requests it from the server on demand, at most once per 10000
 * milliseconds. GetShopInfo returns the cache or, when it is empty, starts a request and returns
 * null. The cache is filled only by OnDataNotifyUserShopInfoChanged, which then sends
 * OnShopInfoReceived so callers can call GetShopInfo again.
 */
using System;
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.DataCenter
{
	public class StoreDataCenter : CaltariaDataCenterEnable
	{
		private const long nextSyncAllDataWaitTime = 10000L;

		private long lastSyncAllDataTime;

		private UserShopInfo shopInfo;

		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyUserShopInfoChanged>("OnDataNotifyUserShopInfoChanged", new Action<DataNotifyUserShopInfoChanged>(this.OnDataNotifyUserShopInfoChanged));
		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyUserShopInfoChanged>("OnDataNotifyUserShopInfoChanged", new Action<DataNotifyUserShopInfoChanged>(this.OnDataNotifyUserShopInfoChanged));
		}

		private void OnDataNotifyUserShopInfoChanged(DataNotifyUserShopInfoChanged changed)
		{
			this.shopInfo = changed.userShopInfo;
			// Sent on every update, whether or not anyone listens.
			CaltariaUnityEventManager.Send("OnShopInfoReceived");
		}

		public UserShopInfo GetShopInfo()
		{
			if (this.shopInfo == null)
			{
				this.RequestSyncAllDataFromServer();
				return null;
			}
			return this.shopInfo;
		}

		public void RequestSyncAllDataFromServer()
		{
			this.RequestInfos();
		}

		private void RequestInfos()
		{
			// With lastSyncAllDataTime at 50000, a call at 55000 gives 5000, which is below 10000,
			// so it is dropped. A call at 60000 goes through. The field starts at 0, so the first
			// call passes whenever the clock reads at least 10000.
			if (TimeUtil.currentTimeMillis() - this.lastSyncAllDataTime < 10000L)
			{
				return;
			}
			// The timestamp is taken before sending, so a request that gets no answer still blocks
			// further requests for the full wait.
			this.lastSyncAllDataTime = TimeUtil.currentTimeMillis();
			ProtoBufRPCUtil.addReqTask(new ShopgetShopInfoProtoBufRequest(), null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}
	}
}
