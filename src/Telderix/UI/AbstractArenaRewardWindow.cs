/*
 * Base for the arena reward list dialogs. A subclass requests its list when the dialog opens and
 * routes the list-received event to OnRewardInfoRecieved and the claim event to OnPickedUp. The
 * best value received is shown as text and turned into cells by the subclass's
 * GetArenaRewardCells. Those cells are kept in cachedDatas, handed to the recycle list, and the
 * list is scrolled to the first cell not yet claimed.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using Telderix.UI;
using Telderix.Common;

namespace Telderix.UI
{
	public abstract class AbstractArenaRewardWindow : Dialog
	{
		private Text valueText;
		private UIRecycleList rewardListUIList;
		/// <summary>
		/// Cells currently shown. They are replaced on each list reply and changed in place when a
		/// claim arrives.
		/// </summary>
		private List<ArenaRewardCellEntity> cachedDatas = new List<ArenaRewardCellEntity>();

		protected abstract List<ArenaRewardCellEntity> GetArenaRewardCells(int maxReach, List<int> pickUpRewardIds);

		protected override void InitUI()
		{
			valueText = tran.GetChildComponent<Text>("Content/CurrentInfo/Value");
			rewardListUIList = tran.GetChildComponent<UIRecycleList>("Content/List");
			var closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeButton.AppendClick(Close);
		}

		protected override UIWindow SetInnerContent(object data)
		{
			return this;
		}
		
		public override void RefreshContent()
		{
		}
		
		public override void ClearContent()
		{
		}

		protected void OnRewardInfoRecieved(ArenaEvents.ArenaPointRewardListRecievedData data)
		{
			var maxReach = data.maxReach;
			var pickUpRewardIds = data.pickUpRewardIds;
			SetContent(maxReach, pickUpRewardIds);
		}

		protected void OnPickedUp(int pickUpRewardId)
		{
			// A claim id with no matching cell is ignored, and no reward window is shown.
			var targetEntity = cachedDatas.Find((entity) => pickUpRewardId == entity.id);
			if (targetEntity != null)
			{
				// Reached is the claimed state (Get is the claimable one), so the claimed cell is
				// set to Reached here.
				targetEntity.state = ArenaRewardState.Reached;
				rewardListUIList.RefreshContent();
				MoveToFirstAvailable(rewardListUIList, cachedDatas);
				CaltariaWinManager.Show<RewardWindow>(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(targetEntity.rewardId));
			}
		}

		private void SetContent(int maxReach, List<int> pickUpRewardIds)
		{
			valueText.text = maxReach.ToString();
			cachedDatas = GetArenaRewardCells(maxReach, pickUpRewardIds);
			rewardListUIList.SetContent(cachedDatas);
			MoveToFirstAvailable(rewardListUIList, cachedDatas);
		}

		private static void MoveToFirstAvailable(Telderix.UI.UIRecycleList list, List<ArenaRewardCellEntity> datas)
		{
			// Finds the first cell not in the claimed state, which is either a claimable or an
			// unreached cell. With states Reached, Reached, Get, Unreached this is index 2. If
			// every cell is claimed, the list scrolls to the last cell instead.
			var firstPickableIndex = datas.FindIndex((entity) => entity.state != ArenaRewardState.Reached);
			if (firstPickableIndex < 0)
			{
				firstPickableIndex = datas.Count - 1;
			}
			list.MoveToIndex(firstPickableIndex);
		}
	}
}
