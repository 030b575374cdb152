/*
 * Shows the cross-server war guard log in a dialog. Opening it calls ReadGuardLog on the shared
 * CrossServerWarManager. Filling it takes the manager's defence log list into a recycled list, or
 * shows an empty-warning node when there are no entries.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;

namespace Telderix.UI
{
	public class CrossServerWarGuardLogWindow : Dialog
	{
		private UIRecycleList logList;
		private GameObject emptyWarningNode;

		public CrossServerWarGuardLogWindow()
		{

		}

		protected override void InitUI()
		{
			Transform content = tran;
			Button closeBtn = content.GetChildComponent<Button>("Header/CloseBtn");
			closeBtn.AppendClick(Close);
			logList = content.GetChildComponent<UIRecycleList>("Content/LogList");
			emptyWarningNode = content.Find("Content/EmptyWarning").gameObject;
		}

		protected override void OnOpened()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.ReadGuardLog();
		}

		protected override void OnClosed()
		{

		}

		protected override UIWindow SetInnerContent(object data)
		{
			List<CrossServerWarDefenceLog> dataList = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetCrossServerWarDefenceLogs();
			// The scroll position is reset before either branch, so a refill never keeps the
			// previous offset.
			logList.ResetContentPosition();
			// A null list and an empty list are handled the same way: the warning node is shown
			// and the list is cleared.
			if(dataList != null && dataList.Count > 0)
			{
				emptyWarningNode.SetActiveEfficiently(false);
				logList.SetContent(dataList);
			}
			else
			{
				emptyWarningNode.SetActiveEfficiently(true);
				logList.Clear();
			}

			return this;
		}

		public override void RefreshContent()
		{

		}

		public override void ClearContent()
		{

		}
	}
}
