/*
 * Client-side coordinator for the friend feature. Requests go out through a FriendNet instance.
 * The matching Handle methods take the server responses, write the results into the
 * FriendDataCenter that DataCenterManager returns, and send named events through
 * CaltariaUnityEventManager so that listening UI can refresh. Init creates the net object and then
 * loads the config, the recent-chat ids stored on the device, the friendship list, the gift list
 * and the offline messages. The list properties have no fields of their own; each one reads or
 * writes the data center. The 4CallBack methods give a caller's delegate to the net layer instead
 * of going through the Handle methods here.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using DG.Tweening;
using System;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Net;
using Telderix.Common;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using net.telderix.gecaoshoulie.mgameproto.arena;


namespace Telderix.UI
{
	public class FriendManager : GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>
	{
		/// <summary>
		/// Carries every request this class sends. It is only assigned in Init, so no request
		/// method can be used before Init has run.
		/// </summary>
		private FriendNet net;

		/// <summary>
		/// One-shot flag. The first friendship-list response removes non-friends from the recent
		/// chat list and then clears this flag, so later responses leave that list alone.
		/// </summary>
		private bool clearNotFriend = true;
		/// <summary>
		/// Key for the recent-chat ids stored on the device. LoadLocalChatObjects builds it from
		/// the zone id, an underscore and the player id; for example, zone 3 and player 1001 give
		/// "3_1001". It is empty until that call, and SaveChatObjectsToLocal uses whatever value it
		/// holds.
		/// </summary>
		private string uniqueKey = string.Empty;

		/// <summary>
		/// Looked up again on every access instead of being cached, so every property below follows
		/// whatever DataCenterManager returns at that moment.
		/// </summary>
		private FriendDataCenter dataCenter
		{
			get
			{
				return DataCenterManager.Instance.GetFriendDataCenter();
			}
		}

		protected override void Init()
		{
			base.Init();

			// Created first because each later step in Init sends a request through it.
			net = new FriendNet();

			FriendConfig = FriendUtil.GetFriendConfig();

			// Sets RecentChatList before the friendship list is requested, so the first
			// friendship-list response has those ids to prune.
			LoadLocalChatObjects();
			SocialgetFriendshipList(0);

			SocialOpenFriendGiftList();
			// Works from the offline chat friends already held by the data center; it does not
			// wait for the requests above.
			SocialGetOfflineMsg();
		}

		#region 好友请求 
		public void SocialgetFriendshipList(int friendType)
		{
			net.RequestSocialgetFriendshipList(friendType);
		}

		/// <summary>
		/// Replaces the friend, applying, sent-gift and received-gift lists with the lists from the
		/// response rather than merging them.
		/// </summary>
		public void HandleSocialgetFriendshipList(SocialgetFriendshipListProtoBufResponse resp)
		{
			Friends = resp.acceptedFriendList;
			ApplyingFriends = resp.applyingFriendList;
			GiveGifts = resp.sendedGiftFriendId;
			ReceivedGifts = resp.receivedGiftFriendId;
			if (clearNotFriend)
			{
				clearNotFriend = false;

				// Collects the ids first and removes them in a second pass, because removing while
				// indexing forward would skip the entry after each removal. For example, recent
				// [5, 7, 9] with friends {7} collects [5, 9] and leaves [7].
				List<int> notFriendList = new List<int>();
				for (int i = 0; i < RecentChatList.Count; i++)
				{
					int recentId = RecentChatList[i];
					if (!IsFriend(recentId))
					{
						notFriendList.Add(RecentChatList[i]);
					}
				}
				for (int i = 0; i < notFriendList.Count; i++)
				{
					RecentChatList.Remove(notFriendList[i]);
				}
			}
		}

		public void SocialgetFriendInfoDetail(int friendId)
		{
			net.RequestSocialgetFriendInfoDetail(friendId);
		}

		public void HandleSocialgetFriendInfoDetail(SocialgetFriendInfoDetailProtoBufResponse resp)
		{

		}

		public void SocialgiveUpFriendship(List<int> friendIdList)
		{
			net.RequestSocialgiveUpFriendship(friendIdList);
		}

		public void HandleSocialgiveUpFriendship(SocialgiveUpFriendshipProtoBufResponse resp)
		{
			// Becomes true only if at least one id in the response was an accepted friend. That
			// decides which views are told to refresh.
			bool conflict = false;
			List<int> targetFriends = resp.friendIdList;
			for (int i = 0; i < targetFriends.Count; i++)
			{
				int targetId = targetFriends[i];

				// An id may match a pending application, an accepted friend, both or neither; each
				// match is removed on its own.
				FriendShipInfo4ClientInfo info = ApplyingFriends.Find(
					delegate (FriendShipInfo4ClientInfo apply)
					{
						return apply.friendId == targetId;
					});

				if (info != null)
				{
					ApplyingFriends.Remove(info);
				}

				FriendShipInfo4ClientInfo friendInfo = Friends.Find(
					delegate (FriendShipInfo4ClientInfo del)
					{
						return del.friendId == targetId;
					});

				if (friendInfo != null)
				{
					conflict = true;

					Friends.Remove(friendInfo);
					// Removing the friend from the list alone is not enough; the data center is
					// also told, so its own per-friend records drop this id.
					dataCenter.RemoveFriend(targetId);
				}
			}
			// Losing an accepted friend changes the friend list, the chat records and the gift
			// views. Otherwise only applications could have changed, so only the apply list is
			// refreshed. Each event is sent only when CheckListener reports a listener for it.
			if (conflict)
			{
				if (CaltariaUnityEventManager.CheckListener("OnUpdateFriendListResult"))
				{
					CaltariaUnityEventManager.Send("OnUpdateFriendListResult");
				}
				if (CaltariaUnityEventManager.CheckListener("OnRemoveFriendChatRecord"))
				{
					CaltariaUnityEventManager.Send("OnRemoveFriendChatRecord");
				}
				if (CaltariaUnityEventManager.CheckListener("OnUpdateFriendGiftResult"))
				{
					CaltariaUnityEventManager.Send("OnUpdateFriendGiftResult");
				}
			}
			else
			{
				if (CaltariaUnityEventManager.CheckListener("OnRefreshApplyListResult"))
				{
					CaltariaUnityEventManager.Send("OnRefreshApplyListResult");
				}
			}
		}

		public void SocialBatchAcceptForFriendship(List<int> targetFriends)
		{
			net.RequestSocialBatchAcceptForFriendship(targetFriends);
		}

		public void HandleSocialBatchAcceptForFriendship(SocialBatchAcceptForFriendshipProtoBufResponse resp)
		{

		}


		public void SocialStartApplyForFriendship(List<int> targetFriends)
		{
			net.RequestSocialStartApplyForFriendship(targetFriends);
		}

		public void HandleSocialStartApplyForFriendship(SocialStartApplyForFriendshipProtoBufResponse resp)
		{
			// Shows the tip, then reads the target id from the first entry of the response list.
			Toast.ShowTip(Localization.GetTextByKey("tian_jia_cheng_gong_qing_deng_dai_dui_fang_que_ren"));
			int targetId = resp.friendShipInfo4ClientList[0].friendId;
			FriendShipInfo4ClientInfo info = RecommendList.Find(
				delegate (FriendShipInfo4ClientInfo info2)
				{
					return info2.friendId == targetId;
				});
			// If the player is not in RecommendList, Find returns null and Remove leaves the list
			// unchanged.
			RecommendList.Remove(info);
			if (CaltariaUnityEventManager.CheckListener("RefreshFriendsdResult"))
			{
				CaltariaUnityEventManager.Send("RefreshFriendsdResult");
			}
			// Recorded so that IsFriendOrIsRequestedPlayer treats this player as already asked.
			RequestedAddPlayers.Add(targetId);
		}

		public void SocialapplyForFriendship(List<int> targetFriends)
		{
			net.RequestSocialapplyForFriendship(targetFriends);
		}

		public void HandleSocialapplyForFriendship(SocialapplyForFriendshipProtoBufResponse resp)
		{

		}

		public void SocialsearchForFriendship(string friendNickName)
		{
			net.RequestSocialsearchForFriendship(friendNickName);
		}

		public void HandleSocialsearchForFriendship(SocialsearchForFriendshipProtoBufResponse resp)
		{
			List<FriendShipInfo4ClientInfo> list = resp.friendShipInfo4Client;
			// Search results replace the whole recommendation list; nothing from earlier results
			// is kept.
			RecommendList = list;
			if (CaltariaUnityEventManager.CheckListener("RefreshFriendsdResult"))
			{
				CaltariaUnityEventManager.Send("RefreshFriendsdResult");
			}
		}

		public void SocialyaoYiYao()
		{
			net.RequestSocialyaoYiYao();
		}

		public void HandleSocialyaoYiYao(SocialyaoYiYaoProtoBufResponse resp)
		{
			List<FriendShipInfo4ClientInfo> list = resp.friendShipInfo4Client;
			// Same handling as search: the response list becomes RecommendList and the same
			// refresh event is sent.
			RecommendList = list;
			if (CaltariaUnityEventManager.CheckListener("RefreshFriendsdResult"))
			{
				CaltariaUnityEventManager.Send("RefreshFriendsdResult");
			}
		}

		public void SocialReceiveFriendMsg()
		{
			net.RequestSocialReceiveFriendMsg();
		}

		public void HandleSocialReceiveFriendMsg(SocialReceiveFriendMsgProtoBufResponse resp)
		{

		}

		public void SocialSendFriendMsg(int targetPlayerId, string msg, string voiceMsgUrl, int voiceMsgLength)
		{
			net.RequestSocialSendFriendMsg(targetPlayerId, msg, voiceMsgUrl, voiceMsgLength);
		}

		public void HandleSocialSendFriendMsg(SocialSendFriendMsgProtoBufResponse resp)
		{

		}

		public void SocialOpenFriendGiftList()
		{
			net.RequestSocialOpenFriendGiftList();
		}

		public void HandleSocialOpenFriendGiftList(SocialOpenFriendGiftListProtoBufResponse resp)
		{
			// If either level of the response is null, the method returns early and ReceiveGifts
			// keeps its previous value.
			if (resp.friendList == null || resp.friendList.friendShipInfo4Client == null)
			{
				return;
			}
			List<FriendShipInfo4ClientInfo> tmpList = resp.friendList.friendShipInfo4Client;
			List<int> idList = new List<int>();
			for (int i = 0; i < tmpList.Count; i++)
			{
				idList.Add(tmpList[i].friendId);
			}
			// ReceiveGifts holds the ids of friends whose gifts are waiting to be claimed. For
			// example, entries for friends 4 and 8 give [4, 8].
			ReceiveGifts = idList;
		}

		public void SocialSendFriendGift(int targetFriendId)
		{
			net.RequestSocialSendFriendGift(targetFriendId);
		}

		public void HandleSocialSendFriendGift(SocialSendFriendGiftProtoBufResponse resp)
		{

		}

		/*领取好友赠送的*/
		public void SocialReceiveFriendGift(int targetFriendId)
		{
			net.RequestSocialReceiveFriendGift(targetFriendId);
		}

		public void HandleSocialReceiveFriendGift(SocialReceiveFriendGiftProtoBufResponse resp)
		{
			// Moves the id from waiting to claimed; HasNewGift reads the waiting list.
			ReceiveGifts.Remove(resp.targetFriendId);
			ReceivedGifts.Add(resp.targetFriendId);
			if (CaltariaUnityEventManager.CheckListener("OnGiftReceiveResult"))
			{
				CaltariaUnityEventManager.Send("OnGiftReceiveResult");
			}
			// A single claim always shows a window holding one reward.
			ShowRewardWindow(1);
		}

		public void SocialReceiveAllFriendGift()
		{
			net.RequestSocialReceiveAllFriendGift();
		}

		public void HandleSocialReceiveAllFriendGift(SocialReceiveAllFriendGiftProtoBufResponse resp)
		{
			// Each claimed id is moved from waiting to claimed, the same as in a single claim.
			for (int i = 0; i < resp.receivedFriendId.Count; i++)
			{
				int friendId = resp.receivedFriendId[i];
				ReceiveGifts.Remove(friendId);
				ReceivedGifts.Add(friendId);
			}
			// With no ids claimed, no events are sent and no window is shown. For example, 3 ids
			// send the count 3 with the all-result event and show three rewards.
			if (resp.receivedFriendId.Count > 0)
			{
				if (CaltariaUnityEventManager.CheckListener<int>("OnGiftReceiveAllResult"))
				{
					CaltariaUnityEventManager.Send<int>("OnGiftReceiveAllResult", resp.receivedFriendId.Count);
				}
				if (CaltariaUnityEventManager.CheckListener("OnFriendHasNewNotify"))
				{
					CaltariaUnityEventManager.Send("OnFriendHasNewNotify");
				}
				ShowRewardWindow(resp.receivedFriendId.Count);
			}
		}

		private void ShowRewardWindow(int count)
		{
			List<RewardEntity> rewards = new List<RewardEntity>();
			// Every gift is worth the same currency type and amount from FriendConfig, so one
			// entity is built and then added count times instead of being summed. A count of 2
			// lists the same reward twice.
			RewardEntity singleReward = PackageManager.Instance.GetRewardById(FriendConfig.currencyType, FriendConfig.currencyNum);
			for (int i = 0; i < count; i++)
			{
				rewards.Add(singleReward);
			}
			CaltariaWinManager.Show<RewardWindow>(rewards);
		}

		public void SocialGetOnlineFriends()
		{
			net.RequestSocialGetOnlineFriends();
		}

		public void HandleSocialGetOnlineFriends(SocialGetOnlineFriendsProtoBufResponse resp)
		{
			// Replaced wholesale; FriendIsOnLine checks ids against this list.
			OnlineFriends = resp.onlineFriend;
			if (CaltariaUnityEventManager.CheckListener("OnGetFriendOnLineResponse"))
			{
				CaltariaUnityEventManager.Send("OnGetFriendOnLineResponse");
			}
		}

		public void SocialGetFriendChatRecord(int friendId, int chatRecordCursor)
		{
			net.RequestSocialGetFriendChatRecord(friendId, chatRecordCursor);
		}

		public void HandleSocialGetFriendChatRecord(SocialGetFriendChatRecordProtoBufResponse resp)
		{
			List<FriendChatRecord> chatList = resp.friendChatRecord;
			List<FriendMessage> actualList = new List<FriendMessage>();
			// Each server record is wrapped with all of its voice-playback flags cleared, so no
			// loaded message starts out as playing or played.
			for (int i = 0; i < chatList.Count; i++)
			{
				FriendChatRecord chat = chatList[i];
				FriendMessage message = new FriendMessage();
				message.record = chat;
				message.isVoicePlaying = false;
				message.isVoicePlayed = false;
				message.autoPlayNextVoice = false;
				actualList.Add(message);
			}
			// Stores the wrapped list under the friend's id in place of any list held before.
			dataCenter.SetChatRecord(resp.friendId, actualList);

			if (OfflineChatFriends.Contains(resp.friendId))
			{
				// A friend with offline messages is marked with a new-message count of 1, not the
				// number of records. This is enough to show the unread state.
				dataCenter.SetNewMsgNum(resp.friendId, 1);
			}
			if (CaltariaUnityEventManager.CheckListener("OnChatRecordResponse"))
			{
				CaltariaUnityEventManager.Send("OnChatRecordResponse");
			}
		}

		public void SocialGetNewGiftReceivedNotice()
		{
			net.RequestSocialGetNewGiftReceivedNotice();
		}

		public void HandleSocialGetNewGiftReceivedNotice(SocialGetNewGiftReceivedNoticeProtoBufResponse resp)
		{

		}

		public void SocialFriendStatusChangeNotice()
		{
			net.RequestSocialFriendStatusChangeNotice();
		}

		public void HandleSocialFriendStatusChangeNotice(SocialFriendStatusChangeNoticeProtoBufResponse resp)
		{

		}

		public void SocialAdd2FilterList(int targetPlayerId)
		{
			net.RequestSocialAdd2FilterList(targetPlayerId);
		}

		public void HandleSocialAdd2FilterList(SocialAdd2FilterListProtoBufResponse resp)
		{

		}

		public void SocialRemoveFromFilterList(int targetPlayerId)
		{
			net.RequestSocialRemoveFromFilterList(targetPlayerId);
		}

		public void HandleSocialRemoveFromFilterList(SocialRemoveFromFilterListProtoBufResponse resp)
		{

		}

		public void SocialPullFilterList()
		{
			net.RequestSocialPullFilterList();
		}

		public void HandleSocialPullFilterList(SocialPullFilterListProtoBufResponse resp)
		{

		}

		public void SocialResendAllFriendGift()
		{
			net.RequestSocialResendAllFriendGift();
		}

		public void HandleSocialResendAllFriendGift(SocialResendAllFriendGiftProtoBufResponse resp)
		{

		}

		#endregion

		#region 回调接口

		/// <summary>
		/// These methods only forward the caller's delegate to the net layer. Updating the state
		/// kept here is left to that delegate or to the net layer.
		/// </summary>
		public void SocialReceiveMail4CallBack(int client_mail_cursor, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialReceiveMail4CallBack(client_mail_cursor, callBack);
		}

		public void SocialFetchAttachment4CallBack(int mailId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialFetchAttachment4CallBack(mailId, callBack);
		}

		public void SocialReadMail4CallBack(int mailId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialReadMail4CallBack(mailId, callBack);
		}

		public void SocialDeleteMail4CallBack(int mailId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialDeleteMail4CallBack(mailId, callBack);
		}

		public void SocialFetchAllMail4CallBack(List<int> targetMailId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialFetchAllMail4CallBack(targetMailId, callBack);
		}

		public void SocialDeleteAllMail4CallBack(List<int> targetMailId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialDeleteAllMail4CallBack(targetMailId, callBack);
		}


		public void SocialgetFriendshipList4CallBack(int friendType, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialgetFriendshipList4CallBack(friendType, callBack);
		}

		public void SocialgetFriendInfoDetail4CallBack(int friendId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialgetFriendInfoDetail4CallBack(friendId, callBack);
		}

		public void SocialgiveUpFriendship4CallBack(List<int> friendIdList, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialgiveUpFriendship4CallBack(friendIdList, callBack);
		}

		public void SocialBatchAcceptForFriendship4CallBack(List<int> targetFriends, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialBatchAcceptForFriendship4CallBack(targetFriends, callBack);
		}

		public void SocialStartApplyForFriendship4CallBack(List<int> targetFriends, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialStartApplyForFriendship4CallBack(targetFriends, callBack);
		}


		public void SocialapplyForFriendship4CallBack(List<int> targetFriends, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialapplyForFriendship4CallBack(targetFriends, callBack);
		}

		public void SocialsearchForFriendship4CallBack(string friendNickName, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialsearchForFriendship4CallBack(friendNickName, callBack);
		}

		public void SocialyaoYiYao4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialyaoYiYao4CallBack(callBack);
		}

		public void SocialReceiveFriendMsg4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialReceiveFriendMsg4CallBack(callBack);
		}

		public void SocialSendFriendMsg4CallBack(int targetPlayerId, string msg, string voiceMsgUrl, int voiceMsgLength, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialSendFriendMsg4CallBack(targetPlayerId, msg, voiceMsgUrl, voiceMsgLength, callBack);
		}

		public void SocialOpenFriendGiftList4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialOpenFriendGiftList4CallBack(callBack);
		}

		public void SocialSendFriendGift4CallBack(int targetFriendId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialSendFriendGift4CallBack(targetFriendId, callBack);
		}

		public void SocialReceiveFriendGift4CallBack(int targetFriendId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialReceiveFriendGift4CallBack(targetFriendId, callBack);
		}

		public void SocialReceiveAllFriendGift4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialReceiveAllFriendGift4CallBack(callBack);
		}

		public void SocialGetOnlineFriends4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialGetOnlineFriends4CallBack(callBack);
		}

		public void SocialGetFriendChatRecord4CallBack(int friendId, int chatRecordCursor, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialGetFriendChatRecord4CallBack(friendId, chatRecordCursor, callBack);
		}

		public void SocialGetNewGiftReceivedNotice4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialGetNewGiftReceivedNotice4CallBack(callBack);
		}

		public void SocialFriendStatusChangeNotice4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialFriendStatusChangeNotice4CallBack(callBack);
		}

		public void SocialAdd2FilterList4CallBack(int targetPlayerId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialAdd2FilterList4CallBack(targetPlayerId, callBack);
		}

		public void SocialRemoveFromFilterList4CallBack(int targetPlayerId, Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialRemoveFromFilterList4CallBack(targetPlayerId, callBack);
		}

		public void SocialPullFilterList4CallBack(Action<ProtoBuf.IExtensible> callBack)
		{
			net.RequestSocialPullFilterList4CallBack(callBack);
		}

		#endregion

		public void SocialGetPlayerInfo(List<int> ids)
		{
			net.ReqSocialGetPlayerInfo(ids);
		}
		public void HandleSocialGetPlayerInfo(UserInfogetPlayerInfoProtoBufResponse resp)
		{
			// Maps each arena user record onto the friend-info shape (lineupCE becomes fightValue,
			// userLevel becomes friendLeaderLevel) and caches it as a stranger, so lookups by id
			// can find players who are not friends.
			for (int i = 0; i < resp.targetPlayerInfos.Count; i++)
			{
				ArenaUserInfo userInfo = resp.targetPlayerInfos[i];
				FriendShipInfo4ClientInfo friend = new FriendShipInfo4ClientInfo();
				friend.friendId = userInfo.playerId;
				friend.nickName = userInfo.userName;
				friend.vipLevel = userInfo.vipLevel;
				friend.fightValue = userInfo.lineupCE;
				friend.icon = userInfo.userAvatarUrl;
				friend.friendLeaderLevel = userInfo.userLevel;
				friend.playerLegionName = userInfo.legionName;
				dataCenter.SetStrangerInfo(friend);
			}

			// The same cache feeds two views, so both the stranger view and the block-list view
			// are told to refresh.
			if (CaltariaUnityEventManager.CheckListener("OnGetStrangerInfos"))
			{
				CaltariaUnityEventManager.Send("OnGetStrangerInfos");
			}

			if (CaltariaUnityEventManager.CheckListener("OnGetBlockPlayerInfos"))
			{
				CaltariaUnityEventManager.Send("OnGetBlockPlayerInfos");
			}
		}

		public void SocialResendAllFriendGift4CallBack(Action<SocialResendAllFriendGiftProtoBufResponse> callBack)
		{
			// Runs the standard handler and the custom handler before the caller's delegate, so
			// the caller sees state that is already updated. The response is cast with as, so a
			// response of another type reaches all three calls as null.
			Action<ProtoBuf.IExtensible> handleCallBack = (ProtoBuf.IExtensible response) =>
			{
				SocialResendAllFriendGiftProtoBufResponse typedResponse = response as SocialResendAllFriendGiftProtoBufResponse;
				HandleSocialResendAllFriendGift(typedResponse);
				CustomHandleSocialResendAllFriendGift(typedResponse);
				if (callBack != null)
				{
					callBack(typedResponse);
				}
			};
			net.RequestSocialResendAllFriendGift4CallBack(handleCallBack);

		}
		private void CustomHandleSocialResendAllFriendGift(SocialResendAllFriendGiftProtoBufResponse resp)
		{

		}

		/**
		 * 聊天提醒图标
		 */
		public bool HasNewChatMsg
		{
			get
			{
				// True when the data center's new-message flag is set or any offline chat friend
				// remains. The setter below only writes the flag, so setting it to false does not
				// clear the icon while offline chat friends exist.
				return dataCenter.GetNewMsgStatue() || dataCenter.GetOfflineChatFriends().Count > 0;
			}
			set
			{
				dataCenter.SetNewMsgStatue(value);
			}
		}

		/**
		 * 领取好友赠送提醒图标
		 */
		public bool HasNewGift
		{
			get
			{
				// Returns false whenever this login persistence option is set, whatever gifts are
				// waiting.
				if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption("OnUpdateFriendGiftResult"))
				{
					return false;
				}
				// Only waiting gifts from current friends count, so a gift from someone no longer
				// in Friends does not turn the icon on.
				for (int i = 0; i < ReceiveGifts.Count; i++)
				{
					if (IsFriend(ReceiveGifts[i]))
					{
						return true;
					}
				}
				return false;
			}
		}

		public bool IsFriend(int id)
		{
			// Linear scan over the friend list by friendId.
			return Friends.Exists(
				delegate (FriendShipInfo4ClientInfo tmp)
				{
					return tmp.friendId == id;
				});
		}

		/**
		 * 判断是好友id或者当前请求的id
		 */
		public bool IsFriendOrIsRequestedPlayer(int id)
		{
			// Checks accepted friends first, then the players this client has sent a request to in
			// HandleSocialStartApplyForFriendship.
			bool isFriend = IsFriend(id);
			if (isFriend)
			{
				return true;
			}
			return RequestedAddPlayers.Contains(id);
		}

		public bool IsCachedStranger(int id)
		{
			// Cached strangers come from HandleSocialGetPlayerInfo; a null result means no cache
			// entry for this id.
			FriendShipInfo4ClientInfo stranger = dataCenter.GetStrangerInfo(id);
			return stranger != null;
		}

		public bool FriendIsOnLine(int id)
		{
			return OnlineFriends.Contains(id);
		}

		public bool IsGivenGift(int id)
		{
			return GiveGifts.Contains(id);
		}

		public bool HasCached(int id)
		{
			// True when either the friend list or the stranger cache can supply this player's
			// info.
			return IsFriend(id) || IsCachedStranger(id);
		}

		private void LoadLocalChatObjects()
		{
			// Removes any value stored under the shared key, then loads from a key specific to
			// this zone and player.
			if (PlayerPrefs.HasKey("FRIEND_CHAT_OBJECTS"))
			{
				PlayerPrefs.DeleteKey("FRIEND_CHAT_OBJECTS");
			}
			uniqueKey = GecaoshoulieGameManager.Instance.zoneId + "_" + UserInfoManager.Instance.GetPlayerId();
			RecentChatList = FriendLocalRecordHelper.GetLocalChatRecord(uniqueKey);
		}

		public void SaveChatObjectsToLocal()
		{
			// Uses the uniqueKey set in LoadLocalChatObjects, so it must run after Init.
			FriendLocalRecordHelper.SaveChatRecordToLocal(uniqueKey, RecentChatList);
		}

		public void ClearNewMsgCountByFriendId(int friendId)
		{
			// Clears both counters, because a friend can have unread live messages and offline
			// messages at the same time.
			dataCenter.ClearNewMsgNum(friendId);
			dataCenter.ClearOfflineMsgNum(friendId);
		}

		/**
		 * 获取新消息数量
		 */
		public int GetNewMsgCountByFriendId(int friendId)
		{
			return dataCenter.GetNewMsgNum(friendId);
		}

		public int GetAllNewMsgCount()
		{
			int result = 0;
			// Uses the merged list, so unread messages from offline senders are counted even when
			// those senders are not in the recent chat list.
			List<int> list = GetRecentChatList();
			for (int i = 0; i < list.Count; i++)
			{
				int itemCount = GetNewMsgCountByFriendId(list[i]);
				result += itemCount;
			}

			return result;
		}

		public bool IsLoadedChatRecord(int objectId)
		{
			// A null record means no chat history has been loaded for this id yet.
			return dataCenter.GetChatRecord(objectId) != null;
		}

		public void RemoveChatObject(int id)
		{
			RecentChatList.Remove(id);
		}

		public void AddChatObject(int id)
		{
			// Keeps the recent chat list free of duplicates, so RemoveChatObject only ever has one
			// entry to remove.
			if (!RecentChatList.Contains(id))
			{
				RecentChatList.Add(id);
			}
		}

		private void SocialGetOfflineMsg()
		{
			List<int> offlinList = dataCenter.GetOfflineChatFriends();
			for (int i = 0; i < offlinList.Count; i++)
			{
				int offId = offlinList[i];
				// Blocked players are skipped, so their offline messages are never fetched or
				// marked unread.
				if (BlockManager.instance.IsBlock(offId))
				{
					//屏蔽玩家无需处理离线消息 
					continue;
				}
				// Cursor 0 requests from the start. The response marks this friend with one new
				// message because the id is in OfflineChatFriends.
				SocialGetFriendChatRecord(offId, 0);
			}
		}

		public TfriendFriend4Proto FriendConfig
		{
			get
			{
				return dataCenter.GetFriendConfig();
			}
			// Private, so only Init sets the config; other code can only read it.
			private set
			{
				dataCenter.SetFriendConfig(value);
			}
		}

		public List<FriendShipInfo4ClientInfo> Friends
		{
			get
			{
				return dataCenter.GetFriendList();
			}
			set
			{
				dataCenter.SetFriendList(value);
			}
		}

		public List<FriendShipInfo4ClientInfo> RecommendList
		{
			get
			{
				return dataCenter.GetRecommendList();
			}
			set
			{
				dataCenter.SetRecommendList(value);
			}
		}

		public List<FriendShipInfo4ClientInfo> ApplyingFriends
		{
			get
			{
				return dataCenter.GetApplyList();
			}
			set
			{
				dataCenter.SetApplyList(value);
			}
		}

		public List<int> RequestedAddPlayers
		{
			get
			{
				return dataCenter.GetRequestedAddPlayers();
			}
			set
			{
				dataCenter.SetRequestedAddPlayers(value);
			}
		}

		public List<int> GiveGifts
		{
			get
			{
				return dataCenter.GetGivenGiftList();
			}
			set
			{
				dataCenter.SetGivenGiftList(value);
			}
		}

		public List<int> ReceiveGifts
		{
			get
			{
				return dataCenter.GetReceiveGiftList();
			}
			set
			{
				dataCenter.SetReceiveGiftList(value);
			}
		}

		public List<int> ReceivedGifts
		{
			get
			{
				return dataCenter.GetReceivedGiftList();
			}
			set
			{
				dataCenter.SetReceivedGiftList(value);
			}
		}

		public List<int> OnlineFriends
		{
			get
			{
				return dataCenter.GetOnlineFriends();
			}
			set
			{
				dataCenter.SetOnlineFriends(value);
			}
		}

		public List<int> OfflineChatFriends
		{
			get
			{
				// Read-only here; offline chat friends are only changed through the data center
				// itself.
				return dataCenter.GetOfflineChatFriends();
			}
		}

		public List<int> RecentChatList
		{
			get
			{
				return dataCenter.GetRecentChatList();
			}
			set
			{
				dataCenter.SetRecentChatList(value);
			}
		}

		public List<int> GetRecentChatList()
		{
			// No copy is made in this method. Offline chat ids that are missing are appended to
			// the list that RecentChatList returns. For example, recent [2, 5] with offline [5, 9]
			// gives [2, 5, 9].
			List<int> list = RecentChatList;
			for (int i = 0; i < OfflineChatFriends.Count; i++)
			{
				if (!list.Contains(OfflineChatFriends[i]))
				{
					list.Add(OfflineChatFriends[i]);
				}
			}
			return list;
		}

		public List<FriendMessage> GetChatRecords(int friendId)
		{
			return dataCenter.GetChatRecord(friendId);
		}

		public FriendMessage GetNextMessage(int friendId, FriendMessage currentMessage, FriendMessageType messageType, bool ignoreMe)
		{
			List<FriendMessage> chatRecords = dataCenter.GetChatRecord(friendId);
			FriendMessage nextMessage = null;
			int selfId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
			// Finds the current message with IndexOf; if it is not there, the method returns null
			// without scanning.
			int index = chatRecords.IndexOf(currentMessage);

			if (index != -1)
			{
				// Scans forward from the message after the current one. Own messages are skipped
				// when ignoreMe is set, and for the Voice type, messages with no voice URL are
				// skipped. For example, from A, with B being a friend's text message and C a
				// friend's voice message, the scan skips B and returns C. The result is null when
				// nothing matches.
				for (int i = index + 1; i < chatRecords.Count; i++)
				{
					FriendMessage iterMessage = chatRecords[i];

					if (ignoreMe && iterMessage.record.speaker == selfId)
					{
						continue;
					}

					if (messageType == FriendMessageType.Voice && string.IsNullOrEmpty(iterMessage.record.voiceMsgUrl))
					{
						continue;
					}

					nextMessage = iterMessage;
					break;
				}
			}

			return nextMessage;
		}

		public FriendShipInfo4ClientInfo GetFriend(int id)
		{

			// Looks only at friends, not at the stranger cache.
			return dataCenter.GetFriendInfo(id);
		}

		public FriendShipInfo4ClientInfo GetFriendOrCachedStranger(int id)
		{

			// Friend data comes first; the stranger cache is used only when this id is not a
			// friend, and the result is null when neither has it.
			FriendShipInfo4ClientInfo friend = dataCenter.GetFriendInfo(id);
			if (friend == null)
			{
				friend = dataCenter.GetStrangerInfo(id);
			}
			return friend;
		}

		public FriendShipInfo4ClientInfo GetStrangerInfo(int id)
		{
			return dataCenter.GetStrangerInfo(id);
		}
	}
}
