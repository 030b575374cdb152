/*
 * Reward dialog for the best arena ranking. Opening requests the ranking reward list, and the
 * ranking list and ranking claim events feed the shared base handlers. Each row of the top rank
 * award table becomes one cell, keyed by its table id and targeting its top rank.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using Telderix.UI;
using Telderix.Common;
using System;

namespace Telderix.UI
{
	public class ArenaTopRankingRewardWindow : AbstractArenaRewardWindow
	{
		protected override void OnOpened()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenagetRankingRewardList();
		}

		protected override void OnClosed()
		{
		}

 		protected override void RegisterEvent()
		{
			base.RegisterEvent();
			CaltariaUnityEventManager.AddListener<ArenaEvents.ArenaPointRewardListRecievedData>(ArenaEvents.ArenaRankingRewardListRecieved, OnRewardInfoRecieved);
			CaltariaUnityEventManager.AddListener<int>(ArenaEvents.ArenaRankingRewardPickUped, OnPickedUp);
		}
		
		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();
			CaltariaUnityEventManager.RemoveListener<ArenaEvents.ArenaPointRewardListRecievedData>(ArenaEvents.ArenaRankingRewardListRecieved, OnRewardInfoRecieved);
			CaltariaUnityEventManager.RemoveListener<int>(ArenaEvents.ArenaRankingRewardPickUped, OnPickedUp);
		}

		protected override List<ArenaRewardCellEntity> GetArenaRewardCells(int maxRanking, List<int> pickUpRewardIds)
		{
			var arenaRewardPoints = JalvovexToprankawardinfo4ProtoArrayCsvHelper.GetList();
			var cachedDatas = new List<ArenaRewardCellEntity>();
			for (int i = 0; i < arenaRewardPoints.Count; i++)
			{
				// A ranking counts as reached when it is not above the row's top rank. With
				// maxRanking 50, a row with top 100 gives Get or Reached, and a row with top 10
				// gives Unreached. Unlike the point rewards, claims here are matched by row id,
				// not by the rank value.
				var entity = new ArenaRewardCellEntity
				{
					id = arenaRewardPoints[i].id,
					type = ArenaRewardType.Ranking,
					reach = arenaRewardPoints[i].ranktop,
					rewardId = arenaRewardPoints[i].rewardid,
					state = maxRanking > arenaRewardPoints[i].ranktop ? ArenaRewardState.Unreached : (pickUpRewardIds.Contains(arenaRewardPoints[i].id) ? ArenaRewardState.Reached : ArenaRewardState.Get),
				};
				cachedDatas.Add(entity);
			}
			return cachedDatas;
		}
	}
}
