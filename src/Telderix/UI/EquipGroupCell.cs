/*
 * Shows a row of two equipment candidate cells built from one Data object. SetContent hands each
 * side's EquipmentInfo to its own cell. For equipped slots both cells stay visible and an empty
 * side is cleared to a blank box. For the optional list an empty side is hidden instead. Awake
 * must run first, because it looks up the "LeftCell" and "RightCell" children that SetContent
 * uses.
 */
using Telderix.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace Telderix.UI
{
	public class EquipGroupCell : UICell
	{
		Transform tran;

		EquipmentCandidateCell leftCell;
		EquipmentCandidateCell rightCell;

		/// <summary>
		/// Data given to the last SetContent call; isOnBody decides whether empty sides are blanked
		/// or hidden.
		/// </summary>
		Data cellData;

		protected override void Awake()
		{
			base.Awake();

			tran = this.transform;

			leftCell = tran.GetChildComponent<EquipmentCandidateCell>("LeftCell");
			rightCell = tran.GetChildComponent<EquipmentCandidateCell>("RightCell");

		}

		public override void SetContent(params object[] args)
		{
			this.cellData = (Data)args[0];


			leftCell.SetContent(cellData.leftCellData);
			rightCell.SetContent(cellData.rightCellData);


			if (cellData.isOnBody)
			{
				leftCell.gameObject.SetActiveEfficiently(true);
				rightCell.gameObject.SetActiveEfficiently(true);
				if (cellData.leftCellData == null)
				{
	                leftCell.ClearContent();
				}
				if (cellData.rightCellData == null)
				{
	                rightCell.ClearContent();
				}
			}
			else
			{
	            leftCell.gameObject.SetActiveEfficiently(cellData.leftCellData != null);
	            rightCell.gameObject.SetActiveEfficiently(cellData.rightCellData != null);
			}

		}


		//  数据
		public class Data
		{
			public EquipmentInfo leftCellData;
			public EquipmentInfo rightCellData;
			public bool isOnBody;       //true 为装备栏上的|false 为可选装备

		}
	}
}
