/*
 * A list cell for a player who captured a mine position. It shows their avatar, level, group and
 * player names, the captured area and position, the guard state and as many defence mechas as
 * there are slots. The revenge button asks UnlimitedMineManager to occupy that captured position
 * with the Revenge source, so SetContent must run before a click. A coroutine rewrites the elapsed
 * occupy time every half second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.common;

namespace Telderix.UI
{
	public class UnlimitedMineRevengeCell : UICell
	{
		private Transform tran;
		private Image iconImage;
		private CaltariaTextExt valueTextExt;
		private CaltariaTextExt captureDataTextExt;
		private CaltariaTextExt detailZoneTextExt;
		private CaltariaTextExt grandZoneTextExt;
		private CaltariaTextExt guardStateTextExt;
		private List<UICell> mechas;
		private CaltariaTextExt groupNameTextExt;
		private CaltariaTextExt playerNameTextExt;

		private MinePlayerInfo playerInfo;

		protected override void Init()
		{
			tran = transform;
			iconImage = tran.GetChildComponent<Image>("Avatar/Icon");
			valueTextExt = tran.GetChildComponent<CaltariaTextExt>("Avatar/Value");
			captureDataTextExt = tran.GetChildComponent<CaltariaTextExt>("CaptureDataText");
			detailZoneTextExt = tran.GetChildComponent<CaltariaTextExt>("FoeLocaltionRoot/DetailZoneText");
			grandZoneTextExt = tran.GetChildComponent<CaltariaTextExt>("FoeLocaltionRoot/GrandZoneText");
			guardStateTextExt = tran.GetChildComponent<CaltariaTextExt>("GuardStateText");
			// The number of mecha slots is fixed by the children under "Mechas".
			mechas = tran.GetChildComponents<UICell>("Mechas");
			groupNameTextExt = tran.GetChildComponent<CaltariaTextExt>("NameInfoRoot/GroupNameText");
			playerNameTextExt = tran.GetChildComponent<CaltariaTextExt>("NameInfoRoot/PlayerNameText");
			var revengeBtn = tran.GetChildComponent<Button>("RevengeBtn");
			revengeBtn.AppendClick(OnClickedRevengeBtn);
		}

		public override void SetContent(params object[] args)
		{
			playerInfo = (MinePlayerInfo)args[0];
			var formattedElelapsedOccupyTime = UnlimitedMineUtil.GetFormattedElapsedOccupyTime(playerInfo.occupyTime);
			var formattedMineAreaName = UnlimitedMineUtil.GetFormattedMineAreaName(playerInfo.captureMineIndex.areaId);
			var formattedMinePositionName = UnlimitedMineUtil.GetFormattedMinePointPositionName(playerInfo.captureMineIndex.pointId, playerInfo.captureMineIndex.positionId);
			// The guard state is computed once per SetContent; the coroutine does not update it.
			var formattedGuardState = UnlimitedMineUtil.GetMinePositionGuardStateString(playerInfo.captureMineIndex.areaId, playerInfo.occupyTime);

			captureDataTextExt.SetText(formattedElelapsedOccupyTime);
			grandZoneTextExt.SetText(formattedMineAreaName);
			detailZoneTextExt.SetText(formattedMinePositionName);
			guardStateTextExt.SetText(formattedGuardState);
			iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(playerInfo.mainMechaId);
			valueTextExt.SetText(playerInfo.playerLevel.ToString());
			groupNameTextExt.SetText(playerInfo.groupName);
			playerNameTextExt.SetText(playerInfo.playerName);

			// Every slot is hidden first so that slots left over from earlier data do not stay
			// visible.
			foreach (var mecha in mechas)
			{
				mecha.gameObject.SetActiveEfficiently(false);
			}
			// The loop is bounded by both counts. For example, 3 slots and 5 mechas show 3, while
			// 3 slots and 1 mecha show 1.
			for (int i = 0; i < mechas.Count && i < playerInfo.defenceMechaInfo.Count; i++)
			{
				var mecha = mechas[i];
				mecha.gameObject.SetActiveEfficiently(true);
				mecha.SetContent(playerInfo.defenceMechaInfo[i]);
			}

			// Restarting the coroutine keeps a reused cell from stacking several update loops.
			StopAllCoroutines();
			StartCoroutine(UpdateOccupyTime());
		}

		private void OnClickedRevengeBtn()
		{
			UnlimitedMineManager.Instance.RequestOccupyMinePosition(playerInfo.captureMineIndex, playerInfo.playerId, playerInfo.zoneId, UnlimitedMineFightUISource.Revenge);
		}

		private IEnumerator UpdateOccupyTime()
		{
			while (true)
			{
				// playerInfo is read on each tick, so the text follows the latest SetContent.
				captureDataTextExt.SetText(UnlimitedMineUtil.GetFormattedElapsedOccupyTime(playerInfo.occupyTime));
				yield return new WaitForSeconds(0.5f);
			}
		}
	}
}
