/*
 * Shows the worship leaderboard of players, following the same flow as the other rank views. On
 * enable it subscribes and requests list type 5; on disable it unsubscribes. On each rank-list
 * event it redraws from the WORSHIP_RANK data. The top player is sent to the parent
 * LeaderboardWindow for preview, or the empty warning is shown when the list is empty.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;


namespace Telderix.UI
{
	public class LbWorshipRankView : MonoBehaviour
	{
		private LeaderboardManager manager;

		private Transform tran;

		private UIRecycleList uiList;

		private UICell meCell;

		private void Awake()
		{
			this.tran = base.transform;
			this.manager = LeaderboardManager.Instance;
			this.uiList = this.tran.GetChildComponent<UIRecycleList>("RankLayout");
			this.meCell = this.tran.GetChildComponent<UICell>("MeCell");
			this.Clean();
		}

		private void OnEnable()
		{
			CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnGetRankData));
			this.RequestRankingData();
		}

		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnGetRankData));
		}

		private void RequestRankingData()
		{
			// Type 5 is requested while OnGetRankData looks up RankType.WORSHIP_RANK; both must
			// name the same list for the view to fill.
			LeaderboardManager.Instance.RankingGetRankListByType(5);
		}

		private void OnGetRankData()
		{
			DataNotifyRankingGetRankListByTypeChanged rankDataByType = LeaderboardManager.Instance.GetRankDataByType(RankType.WORSHIP_RANK);
			// Any rank list change triggers this. If no worship data is stored yet, there is
			// nothing to draw.
			if (rankDataByType == null)
			{
				return;
			}
			this.Clean();
			var roles = rankDataByType.roles;
			var me = rankDataByType.selfRole;
			this.UpdateRankingUI(roles, me);
			LeaderboardWindow componentInParent = base.GetComponentInParent<LeaderboardWindow>();
			if (roles.Count > 0)
			{
				componentInParent.ShowCommanderBody(roles[0].player_id, RankType.WORSHIP_RANK);
				componentInParent.HidEmptyWarning();
				return;
			}
			componentInParent.ShowEmptyWarning();
			componentInParent.ShowNullBody();
			// Even when selfRole is present, an empty board hides the own cell.
			this.meCell.gameObject.SetActive(false);
		}

		private void UpdateRankingUI(List<RoleRankInfo> infos, RoleRankInfo me)
		{
			// The raw RoleRankInfo list is handed straight to the recycled list, with no wrapping
			// per cell.
			this.uiList.SetContent(infos);
			if (me != null)
			{
				this.meCell.gameObject.SetActive(true);
				this.meCell.SetContent(new object[]
				{
					me
				});
				return;
			}
			this.meCell.gameObject.SetActive(false);
		}

		private void Clean()
		{
			this.uiList.Clear();
			this.meCell.gameObject.SetActive(false);
		}
	}
}
