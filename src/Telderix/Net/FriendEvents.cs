/*
 * Defines the string keys for friend and chat events so that senders and listeners share one
 * spelling, plus a payload class for online-state updates. Matching is done by the string value,
 * not by the field name.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.Net
{
    public class FriendEvents
    {
		/// <summary>
		/// These are const strings, so their values are compiled into every caller; changing a
		/// value needs a rebuild of the code that uses it.
		/// </summary>
		public const string OnChatRecordResponse = "OnChatRecordResponse";
		public const string OnRemoveFriendChatRecord = "OnRemoveFriendChatRecord";
		public const string OnGetFriendOnLineResponse = "OnGetFriendOnLineResponse";
		public const string RefreshFriendsdResult = "RefreshFriendsdResult";
		public const string OnFriendAddResult = "OnFriendAddResult";
		public const string OnFriendApplyResult = "OnFriendApplyResult";

		/// 收到聊天消息
		public const string OnReceiveChatMessage = "OnReceiveChatMessage";

		/// 新的聊天消息改变
		public const string OnNewChatMessageChanged = "OnNewChatMessageChanged";

		public const string OnRefreshApplyListResult = "OnRefreshApplyListResult";
		public const string OnGiftReceiveResult = "OnGiftReceiveResult";
		public const string OnGiftReceiveAllResult = "OnGiftReceiveAllResult";
		public const string OnGiftSendResult	= "OnGiftSendResult";
		public const string OnFriendShipChanged = "OnFriendShipChanged";
		public const string OnUpdateFriendGiftResult = "OnUpdateFriendGiftResult";
		public const string OnHasNewFriendChatMessage = "OnHasNewFriendChatMessage";
		public const string OnHasNewFriend = "OnHasNewFriend";
		public const string OnFriendHasNewNotify = "OnFriendHasNewNotify";
		/// <summary>
		/// Unlike the other values, this one begins with a lower-case o, so any listener that
		/// writes the text out by hand must keep that case.
		/// </summary>
		public const string OnFriendAddWithoutRecommandationDone = "onFriendAddWithoutRecommandationDone";// 去除推荐之后查询好友回调
		public const string OnUpdateFriendListResult = "OnUpdateFriendListResult";
		public const string OnUpdateFriendOnlineState = "OnUpdateFriendOnlineState";

		// 根据申请者名字获取申请者信息的返回值
		public const string OnGetStrangerInfo = "OnGetStrangerInfo";
		// 根据申请者名字获取申请者信息的返回值
		public const string OnGetStrangerInfos = "OnGetStrangerInfos";
		// 获取黑名单好友信息返回
		public const string OnGetBlockPlayerInfos = "OnGetBlockPlayerInfos";


		//好友开启麦克风返回
		public const string OnFriendVoiceStateChanged = "OnFriendVoiceStateChanged";

		/// <summary>
		/// Payload for OnUpdateFriendOnlineState, carrying an id and whether it is now online.
		/// </summary>
		public class OnUpdateFriendOnlineStateData
		{
			public int id;
			public bool online;
		}

	}
}
