/*
 * Shows a chat sender's profile and the actions available on them. SetInnerContent casts its
 * argument to Data, stores it in info and fills the labels. Buttons are then shown or hidden
 * depending on whether the sender's zoneId matches the local zone. Action handlers send requests
 * through the managers. Two results come back as events registered in RegisterEvent: rank info
 * opens a detail window, and "OnGetBlockPlayerInfos" opens the friend window's chat tab.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ChatObjectDialog : Dialog
	{
		private Image pIcon;
		private Text pLv;
		private Text pName;
		private Text vipLv;
		private Text identity;
		private Text guildName;
		private Text zoneName;

		private GameObject zoneInfoNode;
		private GameObject addFrindNode;
		private GameObject chatNode;
		private GameObject joinGuildNode;
		private GameObject blockNode;

		/// <summary>
		/// Set only by SetInnerContent. Every button handler reads it, so content must be set
		/// before any button is clicked.
		/// </summary>
		private ChatObjectDialog.Data info;

		public class Data
		{
			public int zoneId; //玩家所在区服
			public int playerId;
			public Sprite headIcon;
			public int playerLevel;
			/// <summary>
			/// Unset strings default to empty, and vipLevel defaults to -1, which would display as
			/// "v-1".
			/// </summary>
			public string armyGroupName = string.Empty; //不要让json进来后null了
			public string playerName = string.Empty;
			public int vipLevel = -1;
			public string zoneName = string.Empty;
		}

		protected override void InitUI()
		{
			var dialog = tran.FindChild("Root");
			dialog.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
			var frame = dialog.FindChild("Content");
			pIcon = frame.GetChildComponent<Image>("Icon");
			pLv = frame.GetChildComponent<Text>("Lv");
			pName = frame.GetChildComponent<Text>("Name");
			vipLv = frame.GetChildComponent<Text>("Vip");
			identity = frame.GetChildComponent<Text>("ID");
			guildName = frame.GetChildComponent<Text>("GuildInfo/NameInfo/Guild");
			zoneName = frame.GetChildComponent<Text>("ZoneInfo/NameInfo/ZoneName");

			zoneInfoNode = frame.Find("ZoneInfo").gameObject;

			var btnList = frame.FindChild("Btns");
			btnList.GetChildComponent<ButtonSimple>("Look").AppendClick(OnLook);
			ButtonSimple btn = btnList.GetChildComponent<ButtonSimple>("AddFriend");
			btn.AppendClick(OnAddFriend);
			addFrindNode = btn.gameObject;
			btn = btnList.GetChildComponent<ButtonSimple>("Chat");
			btn.AppendClick(OnChat);
			chatNode = btn.gameObject;
			btn = btnList.GetChildComponent<ButtonSimple>("AddGuild");
			btn.AppendClick(OnInviteJoinArmy);
			joinGuildNode = btn.gameObject;
			btn = btnList.GetChildComponent<ButtonSimple>("Block");
			btn.AppendClick(OnBlock);
			blockNode = btn.gameObject;
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			ChatObjectDialog.Data d = (Data) data;
			info = d;
			pIcon.sprite = d.headIcon;
			pLv.text = d.playerLevel.ToString();
			vipLv.text = string.Format("v{0}", d.vipLevel);
			pName.text = d.playerName;
			identity.text = d.playerId.ToString();
			// A null or empty guild name falls back to the localized placeholder text.
			guildName.text = string.IsNullOrEmpty(d.armyGroupName) ? Localization.GetTextByKey("zan_wei_jia_ru_jun_tuan") : d.armyGroupName;
			zoneName.text = d.zoneName;

			//根据信息是否同服决定按钮能否功能
			if (IsInSameZone())
			{
				zoneInfoNode.SetActiveEfficiently(false);
				addFrindNode.SetActiveEfficiently(!FriendManager.Instance.IsFriend(info.playerId));
				chatNode.SetActiveEfficiently(true);
				joinGuildNode.SetActiveEfficiently(!ArmyGroupManager.Instance.IsMember(info.playerId));
				blockNode.SetActiveEfficiently(true);
			}
			else
			{
				zoneInfoNode.SetActiveEfficiently(true);
				addFrindNode.SetActiveEfficiently(false);
				chatNode.SetActiveEfficiently(false);
				joinGuildNode.SetActiveEfficiently(false);
				blockNode.SetActiveEfficiently(false);
			}
			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnShowPlayerInfo);
			CaltariaUnityEventManager.AddListener("OnGetBlockPlayerInfos", OnGetPlayerInfo);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnShowPlayerInfo);
			CaltariaUnityEventManager.RemoveListener("OnGetBlockPlayerInfos", OnGetPlayerInfo);
		}

		private void OnLook()
		{
			// The zone is passed along with the player ID, so Look works across zones. The reply
			// is handled by OnShowPlayerInfo through OnRankPlayerInfoChanged.
			LeaderboardManager.Instance.RankingGatherPlayerRankInfo(info.zoneId, info.playerId);
		}

		private void OnAddFriend()
		{
			// The friend request API takes a list, so one ID is wrapped in a single-element list.
			var list = new List<int> {info.playerId};
			FriendManager.Instance.SocialStartApplyForFriendship(list);
		}

		private void OnChat()
		{
			FriendManager manager = FriendManager.Instance;

			// A cached stranger counts as a chat partner just like a friend.
			bool isChatFriend = manager.IsFriend(info.playerId) || manager.IsCachedStranger(info.playerId);

			//不是陌生人就是好友
			if (isChatFriend)
			{
				FriendWindow win = CaltariaWinManager.Show<FriendWindow>(null);
				win.ShowChatTap(info.playerId);
			}
			else
			{
				//缓存一下
				var list = new List<int>() {info.playerId};
				// This branch only requests player info; opening the chat tab is left to the
				// OnGetPlayerInfo handler of the "OnGetBlockPlayerInfos" event.
				manager.SocialGetPlayerInfo(list);
			}
		}

		private void OnInviteJoinArmy()
		{
			ArmyGroupManager.Instance.ArmyGroupInviteJoinArmyGroup(info.playerId);
		}

		private void OnBlock()
		{
			BlockManager.Instance.AddToBlock(info.playerId, info.playerName);
			// The dialog closes right after the player is added to the block list.
			Close();
		}

		private bool IsInSameZone()
		{
			// Compares the sender's zone with the local GecaoshoulieGameManager zoneId, which
			// decides which buttons SetInnerContent shows.
			return info.zoneId == GecaoshoulieGameManager.Instance.zoneId;
		}

		//查看该人详细信息
		private void OnShowPlayerInfo()
		{
			CommonWindowUtil.OpenPlayerRankDetailWindow();
		}

		private void OnGetPlayerInfo()
		{
			FriendWindow win = CaltariaWinManager.Show<FriendWindow>(null);
			win.ShowChatTap(info.playerId);
		}
	}
}
