/*
 * Reward dialog for arena points. Opening requests the point reward list, and the point list and
 * point claim events feed the shared base handlers. Each row of the point award table becomes one
 * cell.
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
	public class ArenaIntegralRewardWindow : AbstractArenaRewardWindow
	{
		protected override void OnOpened()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenagetPointRewardList();
		}

		protected override void OnClosed()
		{
		}

		protected override void RegisterEvent()
		{
			base.RegisterEvent();
			CaltariaUnityEventManager.AddListener<ArenaEvents.ArenaPointRewardListRecievedData>(ArenaEvents.ArenaPointRewardListRecieved, OnRewardInfoRecieved);
			CaltariaUnityEventManager.AddListener<int>(ArenaEvents.ArenaPointRewardPickUped, OnPickedUp);
		}
		
		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();
			CaltariaUnityEventManager.RemoveListener<ArenaEvents.ArenaPointRewardListRecievedData>(ArenaEvents.ArenaPointRewardListRecieved, OnRewardInfoRecieved);
			CaltariaUnityEventManager.RemoveListener<int>(ArenaEvents.ArenaPointRewardPickUped, OnPickedUp);
		}

		/// <summary>
		/// Sets each row's state. Points below the threshold give Unreached; otherwise a threshold
		/// found in pickUpRewardIds gives Reached, and any other gives Get. With maxPoint 300,
		/// claimed [100] and thresholds 100, 200, 500, the states are Reached, Get, Unreached.
		/// </summary>
		protected override List<ArenaRewardCellEntity> GetArenaRewardCells(int maxPoint, List<int> pickUpRewardIds)
		{
			var arenaRewardPoints = JalvovexPointaward4ProtoArrayCsvHelper.GetList();
			var cachedDatas = new List<ArenaRewardCellEntity>();
			for (int i = 0; i < arenaRewardPoints.Count; i++)
			{
				// id and reach are both the point threshold, so the ids in pickUpRewardIds and in
				// claim events are point values.
				var entity = new ArenaRewardCellEntity
				{
					id = arenaRewardPoints[i].integral,
					type = ArenaRewardType.Point,
					reach = arenaRewardPoints[i].integral,
					rewardId = arenaRewardPoints[i].rewardid,
					state = maxPoint < arenaRewardPoints[i].integral  ? ArenaRewardState.Unreached : (pickUpRewardIds.Contains(arenaRewardPoints[i].integral) ? ArenaRewardState.Reached : ArenaRewardState.Get)
				};
				cachedDatas.Add(entity);
			}
			return cachedDatas;
		}
	}
}
