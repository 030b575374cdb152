/*
 * Lists expedition sweep results one entry at a time. Each entry key becomes the cell number and
 * each value is a reward id, resolved through PackageManager. Opening clears the list. The back
 * button refreshes ExpeditionMainWindow first. A press while cells are still appearing stops the
 * display, and the next press closes. The header close button closes at once.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Gecaoshoulie;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.chapter;

namespace Telderix.UI
{
	public class ExpeditionSweepResultWindow : Dialog
	{
		UIRecycleListDisplayHelper layoutUIList;

		/// <summary>
		/// Set once SetInnerContent runs; until then the back button only refreshes the main window
		/// and never closes.
		/// </summary>
		private bool isDataReady = false;


		public ExpeditionSweepResultWindow ()
		{
		}

		protected override void InitUI ()
		{
			Button backBtn = tran.GetChildComponent<Button> ("Content/BackBtn");
			backBtn.AppendClick (OnClickedBackButton);

			layoutUIList = tran.GetChildComponent<UIRecycleListDisplayHelper> ("Content/CenterBox/Layout");
	

			var closeBtn = tran.GetChildComponent<Button> ("Header/CloseBtn");
			closeBtn.AppendClick (OnClickedCloseButton);
			SetLocalization ();

		}

		void SetLocalization ()
		{
			tran.GetChildComponent<Text> ("Content/BackBtn/Text").SetLocalizationEx ("pve_back");

		}

		protected override void OnOpened ()
		{
			this.ClearContent ();
		}

		protected override void OnClosed ()
		{
		}

		protected override UIWindow SetInnerContent (object data)
		{
			var sweepData = (List<IntIntMapEntry>)data;
			isDataReady = true;

			layoutUIList.StartDisplayOneByOne (ToSweepCellEntity(sweepData), null);


			return this;
		}

		public override void RefreshContent ()
		{

		}

		public override void ClearContent ()
		{

			layoutUIList.Clear ();
		}




		void OnClickedCloseButton ()
		{	
			Close ();
		}

		void OnClickedBackButton ()
		{
			var expedition = CaltariaWinManager.GetWindow<ExpeditionMainWindow> ();

			expedition.RefreshContent ();

			
			// With no data yet, back does not close the dialog.
			if (!isDataReady) {
				return;
			}
			


			// First press skips the one-by-one reveal; a later press, once display has stopped,
			// closes.
			if (layoutUIList.IsDisplaying) {
				layoutUIList.Stop ();
			} else {
				Close ();
			}
		}

		/// <summary>
		/// Keeps input order: entry i becomes cell i. An empty list yields no cells.
		/// </summary>
		List<PVESweepCellEntity> ToSweepCellEntity (List<IntIntMapEntry> map)
		{
			var dataList = new List<PVESweepCellEntity> ();
			for (int i = 0; i < map.Count; i++) {
				var data = new PVESweepCellEntity () {
					number = map [i].key,
					rewards = PackageManager.Instance.GetRewardInfos (map [i].value),
				};
				dataList.Add (data);
			}

			return dataList;
		}
	}
}
