/*
 * Builds one toggle cell per configured mine area from a template and passes a cell's selection on
 * to the owner through onMineAreaSelected. SetContent stores the target id before filling, so
 * OnAddCell can give it to each cell.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MineAreaMenuPanel : UIPanel
	{
		public Action<int> onMineAreaSelected;

		private MineAreaMenuCell mineAreaMenuCellTemplate;
		private int targetMineAreaId;


		public override void InitUI()
		{
			mineAreaMenuCellTemplate = tran.GetChildComponent<MineAreaMenuCell>("MineAreaToggle");
		}

		public override void SetContent(object data)
		{
			targetMineAreaId = (int)data;

			var mineAreas = UnlimitedMineUtil.GetAllMineAreaConfigs();
			mineAreaMenuCellTemplate.ClearAndFill(mineAreas, OnAddCell);
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void OnAddCell(UICell cell)
		{
			var menuCell = (MineAreaMenuCell)cell;
			menuCell.onMineAreaSelected = OnMineAreaSelected;
			// Each cell receives the target id so that it can set its own on state.
			menuCell.SetOnByTargetMineAreaId(targetMineAreaId);
		}

		private void OnMineAreaSelected(int mineAreaId)
		{
			// When no owner callback is set, the selection is ignored.
			if (onMineAreaSelected != null)
			{
				onMineAreaSelected(mineAreaId);
			}
		}
	}
}
