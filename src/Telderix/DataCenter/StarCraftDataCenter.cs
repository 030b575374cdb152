/*
 * Holds the player's StarCraft state as delivered by the main-info notification: the resource node
 * list, daily info, personal info and the list of plunderable players.
 * OnDataNotifyStarCraftUpdateMainInfoChanged replaces all four fields together and then sends
 * OnRetrievedStarCraftBaseInfo without checking for listeners. The Get methods hand back those
 * cached values. RegisterEvents and UnregisterEvents attach and detach the two notification
 * handlers and must be called as a pair.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using UnityEngine;

namespace Telderix.DataCenter
{
	public class StarCraftDataCenter : CaltariaDataCenterEnable
	{
		/// <summary>
		/// Starts as an empty instance rather than null, so GetStarCraftMyDailyInfo returns an
		/// object before the first update, unless that update carries null.
		/// </summary>
		public StarCraftMyDailyInfo starCraftMyDailyInfo = new StarCraftMyDailyInfo();

		private const long Next_Sync_All_Data_Wait_Time = 10000L;

		private long latestSyncAllDataTime;

		private StarCraftMyInfo starCraftMyInfo;

		/// <summary>
		/// Both lists start empty, so their getters return an empty list before any update.
		/// </summary>
		private List<StarCraftResourceNode4Client> clientResourcPointsList = new List<StarCraftResourceNode4Client>();

		private List<StarCraftResourceNode4Client> plunderPlayer4Client = new List<StarCraftResourceNode4Client>();

		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyStarCraftUpdateMainInfoChanged>("OnDataNotifyStarCraftUpdateMainInfoChanged", new System.Action<DataNotifyStarCraftUpdateMainInfoChanged>(this.OnDataNotifyStarCraftUpdateMainInfoChanged));
			CaltariaUnityEventManager.AddListener<DataNotifyStarCraftBuyPlunderNumChanged>("OnDataNotifyStarCraftBuyPlunderNumChanged", new System.Action<DataNotifyStarCraftBuyPlunderNumChanged>(this.OnDataNotifyStarCraftBuyPlunderNumChanged));
		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyStarCraftUpdateMainInfoChanged>("OnDataNotifyStarCraftUpdateMainInfoChanged", new System.Action<DataNotifyStarCraftUpdateMainInfoChanged>(this.OnDataNotifyStarCraftUpdateMainInfoChanged));
			CaltariaUnityEventManager.RemoveListener<DataNotifyStarCraftBuyPlunderNumChanged>("OnDataNotifyStarCraftBuyPlunderNumChanged", new System.Action<DataNotifyStarCraftBuyPlunderNumChanged>(this.OnDataNotifyStarCraftBuyPlunderNumChanged));
		}

		public void RequestSyncAllDataFromServer()
		{
		}

		private void OnDataNotifyStarCraftUpdateMainInfoChanged(DataNotifyStarCraftUpdateMainInfoChanged data)
		{
			// Each missing part is only logged. The assignments below still run, so a null payload
			// field replaces the cached value with null.
			if (data.node4Client == null)
			{
				Debug.LogErrorFormat("OnDataNotifyStarCraftUpdateMainInfoChanged|data.node4Client|为空", new object[0]);
			}
			if (data.myDailyInfo == null)
			{
				Debug.LogErrorFormat("OnDataNotifyStarCraftUpdateMainInfoChanged|data.myDailyInfo|为空", new object[0]);
			}
			if (data.myInfo == null)
			{
				Debug.LogErrorFormat("OnDataNotifyStarCraftUpdateMainInfoChanged|data.myInfo|为空", new object[0]);
			}
			if (data.plunderPlayer4Client == null)
			{
				Debug.LogErrorFormat("OnDataNotifyStarCraftUpdateMainInfoChanged|data.plunderPlayer4Client|为空", new object[0]);
			}
			this.clientResourcPointsList = data.node4Client;
			this.starCraftMyDailyInfo = data.myDailyInfo;
			this.starCraftMyInfo = data.myInfo;
			this.plunderPlayer4Client = data.plunderPlayer4Client;
			// Sent after all four fields are set, so listeners read a consistent snapshot.
			CaltariaUnityEventManager.Send(StarCraftEvents.OnRetrievedStarCraftBaseInfo);
		}

		private void OnDataNotifyStarCraftBuyPlunderNumChanged(DataNotifyStarCraftBuyPlunderNumChanged data)
		{
		}

		public StarCraftMyInfo GetStarCraftMyInfo()
		{
			return this.starCraftMyInfo;
		}

		public StarCraftMyDailyInfo GetStarCraftMyDailyInfo()
		{
			return this.starCraftMyDailyInfo;
		}

		public List<StarCraftResourceNode4Client> GetStarCraftResourceNode4ClientList()
		{
			return this.clientResourcPointsList;
		}

		/// <summary>
		/// seq is a zero-based position in the node list, not an id. A value outside 0 to Count-1
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public StarCraftResourceNode4Client GetStarCraftResourceNode4ClientBySeq(int seq)
		{
			return this.clientResourcPointsList[seq];
		}

		public List<StarCraftResourceNode4Client> GetPlunderPlayer4ClientList()
		{
			return this.plunderPlayer4Client;
		}
	}
}
