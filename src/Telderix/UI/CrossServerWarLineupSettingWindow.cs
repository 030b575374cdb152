/*
 * Shows a lineup setting dialog with one CrossServerWarLineupSettingCell for each child found
 * under Content/Lineups. Every cell receives its position as teamIndex, plus the mode and occupied
 * resource id from the Data passed in. While its events are registered, the window redraws
 * whenever a player-info-changed notification arrives, by replaying SetContent with the stored
 * Data.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

using Telderix.Common;

namespace Telderix.UI
{
	public class CrossServerWarLineupSettingWindow : Dialog
	{
		public class Data
		{
			public CrossServerWarLineupSettingMode mode;
			public int occupyResourceId;
		}
		List<CrossServerWarLineupSettingCell> lineupSettingCells;
		private Data lineupSettingData;
		public CrossServerWarLineupSettingWindow()
		{

		}

		protected override void InitUI()
		{
			Transform content = tran;
			Button closeBtn = content.GetChildComponent<Button>("Header/CloseBtn");
			closeBtn.AppendClick(Close);
			lineupSettingCells = content.GetChildComponents<CrossServerWarLineupSettingCell>("Content/Lineups");
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
		}

		protected override void OnOpened()
		{

		}

		protected override void OnClosed()
		{

		}
		protected override UIWindow SetInnerContent(object data)
		{
			// The argument must be a Data instance. It is kept so RefreshContent can replay the
			// same mode and resource id later.
			lineupSettingData = (Data)data;
			for (int i = 0; i < lineupSettingCells.Count; i++)
			{
				// teamIndex is the cell's position in the list, so child order in the hierarchy
				// decides team numbering. The first cell is team 0, the second team 1.
				lineupSettingCells[i].SetContent(new CrossServerWarLineupSettingCell.Data() { teamIndex = i, mode = lineupSettingData.mode, occupyResourceId = lineupSettingData.occupyResourceId });
			}
			return this;
		}

		public override void RefreshContent()
		{
			SetContent(lineupSettingData);
		}

		public override void ClearContent()
		{

		}

		#region 事件

		private void OnDataNotifyCrossServerWarPlayerInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged obj)
		{
			// Every cell is rebuilt from the stored Data. This relies on SetContent having run
			// before the notification.
			RefreshContent();
		}

		#endregion
	}
}
