/*
 * Warning dialog with three buttons: close only closes, "be strong" jumps to the URL carried in
 * Data through GecaoshoulieGameManager.JumpTo, and "try" invokes the caller's callback while
 * leaving the window open.
 */
using System;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class PVEFightCapacityWarningWindow : Dialog
	{
		public class Data
		{
			public string beStrongURL;
			public Action clickedTryButtonCallback;
		}

		
		
		/// <summary>
		/// Stored by SetInnerContent and read by both action buttons.
		/// </summary>
		private Data winData;

		public PVEFightCapacityWarningWindow()
		{
		}

		protected override void InitUI()
		{
			var cancelButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			cancelButton.AppendClick(OnClickedCloseButton);
			
			var gotoURLButton = tran.GetChildComponent<Button>("Contenair/BeStrongButton");
			gotoURLButton.AppendClick(OnClickedBeStrongButton);

			var tryButton = tran.GetChildComponent<Button>("Contenair/TryButton");
			tryButton.AppendClick(OnClickedTryButton);
		}

		private void OnClickedCloseButton()
		{
			Close();
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			winData = (Data)data;

			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void OnClickedBeStrongButton()
		{
			GecaoshoulieGameManager.JumpTo(winData.beStrongURL);
		}

		private void OnClickedTryButton()
		{
			// The callback runs only when both the data and the callback are present; the dialog
			// does not close itself here.
			if (winData != null && winData.clickedTryButtonCallback != null)
			{
				winData.clickedTryButtonCallback();
			}
		}
 
	}
}
