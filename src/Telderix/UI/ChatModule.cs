/*
 * Switches between a compact preview of recent messages and the full ChatListPanel. Clicking the
 * preview hides it, plays the "Show" animation and opens the list; clicking the list's own Button
 * closes it and brings the preview back. The preview is refilled with the last three messages
 * whenever one arrives and whenever the preview is shown. InitUI must run first, because every
 * other method uses the references it caches.
 */
using Telderix.Common;
using UnityEngine;

namespace Telderix.UI
{
	/// <summary>
	/// 公共社交聊天模块
	/// </summary>
	public class ChatModule : UIPanel
	{
		private Animation ani;

		internal ChatListPanel chatPanel;
		private ChatPreviewPanel chatPreviewPanel;

		private ChatSpeakingTipPanel speakingTipPanel;

		public override void InitUI()
		{
			ani = GetComponent<Animation>();

			chatPanel = transform.GetComponentInChildren<ChatListPanel>(true);
			chatPanel.GetComponent<UnityEngine.UI.Button>().AppendClick(HideChatPanel);

			chatPreviewPanel = transform.GetChildComponent<ChatPreviewPanel>("ChatPreviewPanel");
			var chatPreveiewButton = transform.GetChildComponent<ButtonSimple>("ChatPreviewPanel/ChatPreview");
			chatPreveiewButton.onClick.AddListener(ShowChatPanel);

			speakingTipPanel = transform.GetChildComponent<ChatSpeakingTipPanel>("ChatSpeakingTipPanel");
		}

		private void OnEnable()
		{
			CaltariaUnityEventManager.AddListener<ChatMessage>("OnReciveMessage", OnReciveChatMessage);
		}

		private void OnDisable()
		{
			// If the list is open when the module is disabled, it is closed and the preview is
			// shown, so the module comes back in preview state.
			if (chatPanel != null && chatPanel.gameObject != null)
			{
				if (chatPanel.gameObject.activeSelf)
				{
					chatPanel.Hide();
					chatPreviewPanel.Show();
				}
			}

			CaltariaUnityEventManager.RemoveListener<ChatMessage>("OnReciveMessage", OnReciveChatMessage);
		}

		//第一次打开聊天模块的时候，显示聊天预览面板
		public void InitDisplay()
		{
			chatPreviewPanel.Show();
			chatPanel.gameObject.SetActive(false);
			// The null argument is ignored; this call only refills the preview.
			OnReciveChatMessage(null);
		}

		private void ShowChatPanel()
		{
			chatPreviewPanel.Hide();
			ani.Play("Show");
			chatPanel.Show();
		}

		/// <summary>
		/// 下滑出聊天面板
		/// </summary>
		private void HideChatPanel()
		{
			chatPreviewPanel.Show();
			OnReciveChatMessage(null);
			chatPanel.Hide();
		}

		//如果是同一服，此处展示聊天对象信息，添加为好友，进行聊天，邀请其进入联盟
		//如果是不同服，此处展示聊天对象信息（只包含基本信息）
		public void ShowChatObjectPanel(ChatMessage msg)
		{
			// The sender's fields from the message are copied into the dialog's Data, including
			// zoneId, which decides which actions the dialog offers.
			CaltariaWinManager.Show<ChatObjectDialog>(new ChatObjectDialog.Data()
			{
				zoneId = msg.zoneId,
				playerId = msg.playerId,
				playerName = msg.nick,
				playerLevel = msg.playerLevel,
				headIcon = msg.icon,
				armyGroupName = msg.guildName,
				vipLevel = msg.vipLevel,
				zoneName = msg.zoneName
			});
		}

		private void OnReciveChatMessage(ChatMessage msg)
		{
			var list = ChatManager.Instance.GetLastMessages(3);
			chatPreviewPanel.SetContent(list);
		}

		public override void SetContent(object data)
		{
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}
	}
}
