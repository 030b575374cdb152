/*
 * Social hub window that starts on an entrance screen with Friends and Mail buttons. Mail hides
 * the entrance and opens the embedded MailPanel, while Friends opens a separate FriendWindow.
 * Setting content always returns to the entrance with the mail panel inactive.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class SocialWindow : FullScreenWindow
	{
		MailPanel mailPanel;
		GameObject entrance;

		public SocialWindow()
		{
		}

		protected override void InitUI()
		{
			ButtonSimple backBtn = transform.GetChildComponent<ButtonSimple>("TopBar/Back");
			backBtn.AppendClick(OnClickCloseBtn);

			Transform entranceNode = transform.FindChild("Entrance");
			entrance = entranceNode.gameObject;

			var buttonSimple = entranceNode.GetChildComponent<ButtonSimple>("Friends");
			buttonSimple.AppendClick(OnEnterFriendsPanel);
			buttonSimple = entranceNode.GetChildComponent<ButtonSimple>("Mail");
			buttonSimple.AppendClick(ShowMailPanel);

			mailPanel = transform.GetChildComponent<MailPanel>("Mail");
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		void OnClickCloseBtn()
		{
			// Back first leaves an open mail panel and restores the entrance; only from the
			// entrance does it close the window.
			if (mailPanel.IsOpen) {
				entrance.SetActive(true);
				mailPanel.Close();
			} else {
				Close();
			}
		}

		protected override UIWindow SetInnerContent(object data)
		{
			entrance.gameObject.SetActive(true);
			mailPanel.gameObject.SetActive(false);
			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		void OnEnterFriendsPanel()
		{
            CaltariaWinManager.Show<FriendWindow>();
		}

		void ShowMailPanel()
		{
			entrance.gameObject.SetActive(false);
			mailPanel.Open();
		}
	}
}
