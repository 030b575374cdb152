/*
 * Sends the game's friend, gift, chat, filter-list, mail and player-info requests to the server as
 * protobuf messages and hands each reply on. Each public method builds a new request, copies its
 * arguments into the request's fields, and queues it with ProtoBufRPCUtil.addReqTask together with
 * the delegate that will receive the reply. Methods without the 4CallBack suffix pair the request
 * with a private handler here, which casts the reply and forwards it to FriendManager.Instance.
 * The 4CallBack methods pass the caller's delegate instead, so FriendManager never sees those
 * replies. The class has no fields, so calls share no state and may come in any order.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Telderix.Net
{
    /// <summary>
    /// Holds no state, so one instance is as good as another. Each request method is independent
    /// and sets up its reply path per call, which means adding an operation needs its own request
    /// builder and, for the FriendManager path, its own handler with a matching cast.
    /// </summary>
    public class FriendNet
    {
        /// <summary>
        /// Nothing needs to be initialised before the request methods are called.
        /// </summary>
        public FriendNet()
        {
        }

        /// <summary>
        /// friendType goes into the request without any check here, so any range checking is up to
        /// the caller or the server. The reply returns through the handler below to
        /// FriendManager.HandleSocialgetFriendshipList. The 4CallBack variant further down sends
        /// the same request but sends the reply to a caller-supplied delegate instead.
        /// </summary>
        public void RequestSocialgetFriendshipList(int friendType)
        {
            var req = new SocialgetFriendshipListProtoBufRequest();
            req.friendType = friendType;
            // Every addReqTask call in this class passes the same trailing arguments (true, false,
            // the default timeout, null, false). Keep them identical across all methods unless one request is
            // meant to behave differently on purpose.
            ProtoBufRPCUtil.addReqTask(req, HandleSocialgetFriendshipListProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// The reply arrives as IExtensible. The as-cast gives null when obj is null or is some
        /// other message type, and that null is passed to FriendManager unchanged. This handler
        /// only works because it was registered with the matching request. If you copy this pattern
        /// for a new request, the cast type must match that request's reply type.
        /// </summary>
        void HandleSocialgetFriendshipListProtoBufResponse(IExtensible obj)
        {
            // Every handler in this class uses as rather than a direct cast, so a mismatched reply
            // type reaches FriendManager as null and does not throw here.
            SocialgetFriendshipListProtoBufResponse response = obj as SocialgetFriendshipListProtoBufResponse;
            FriendManager.Instance.HandleSocialgetFriendshipList(response);
        }



        /// <summary>
        /// Asks for the details of a single friend. friendId is copied as given, and the reply goes
        /// to FriendManager.HandleSocialgetFriendInfoDetail.
        /// </summary>
        public void RequestSocialgetFriendInfoDetail(int friendId)
        {
            var req = new SocialgetFriendInfoDetailProtoBufRequest();
            req.friendId = friendId;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialgetFriendInfoDetailProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Same cast-and-forward step as the other handlers. A null or mismatched reply reaches
        /// FriendManager as null.
        /// </summary>
        void HandleSocialgetFriendInfoDetailProtoBufResponse(IExtensible obj)
        {
            SocialgetFriendInfoDetailProtoBufResponse response = obj as SocialgetFriendInfoDetailProtoBufResponse;
            FriendManager.Instance.HandleSocialgetFriendInfoDetail(response);
        }



        /// <summary>
        /// Ends friendships for several ids in one request. The ids are appended with AddRange to
        /// the list owned by the new request rather than replacing that list. Because a fresh
        /// request is built on each call, ids never carry over from an earlier call. Nothing here
        /// stops an empty list, so an empty friendIdList still sends a request with no ids in it.
        /// </summary>
        public void RequestSocialgiveUpFriendship(List<int> friendIdList)
        {
            var req = new SocialgiveUpFriendshipProtoBufRequest();
            req.friendIdList.AddRange(friendIdList);
            ProtoBufRPCUtil.addReqTask(req, HandleSocialgiveUpFriendshipProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the reply for giving up friendships to
        /// FriendManager.HandleSocialgiveUpFriendship.
        /// </summary>
        void HandleSocialgiveUpFriendshipProtoBufResponse(IExtensible obj)
        {
            SocialgiveUpFriendshipProtoBufResponse response = obj as SocialgiveUpFriendshipProtoBufResponse;
            FriendManager.Instance.HandleSocialgiveUpFriendship(response);
        }



        /// <summary>
        /// Accepts several pending friendships at once. The ids are appended to targetFriends on
        /// the new request, and the reply goes to
        /// FriendManager.HandleSocialBatchAcceptForFriendship.
        /// </summary>
        public void RequestSocialBatchAcceptForFriendship(List<int> targetFriends)
        {
            var req = new SocialBatchAcceptForFriendshipProtoBufRequest();
            req.targetFriends.AddRange(targetFriends);
            ProtoBufRPCUtil.addReqTask(req, HandleSocialBatchAcceptForFriendshipProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the batch-accept reply. As with the other handlers, a reply of the wrong type
        /// arrives downstream as null.
        /// </summary>
        void HandleSocialBatchAcceptForFriendshipProtoBufResponse(IExtensible obj)
        {
            SocialBatchAcceptForFriendshipProtoBufResponse response = obj as SocialBatchAcceptForFriendshipProtoBufResponse;
            FriendManager.Instance.HandleSocialBatchAcceptForFriendship(response);
        }



        /// <summary>
        /// Fills targetFriends exactly as the apply method below does, but uses a different request
        /// type and a different handler. The two are therefore distinct server calls, not aliases
        /// of each other.
        /// </summary>
        public void RequestSocialStartApplyForFriendship(List<int> targetFriends)
        {
            var req = new SocialStartApplyForFriendshipProtoBufRequest();
            req.targetFriends.AddRange(targetFriends);
            ProtoBufRPCUtil.addReqTask(req, HandleSocialStartApplyForFriendshipProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards to FriendManager.HandleSocialStartApplyForFriendship, which is separate from
        /// the handler used by the plain apply request.
        /// </summary>
        void HandleSocialStartApplyForFriendshipProtoBufResponse(IExtensible obj)
        {
            SocialStartApplyForFriendshipProtoBufResponse response = obj as SocialStartApplyForFriendshipProtoBufResponse;
            FriendManager.Instance.HandleSocialStartApplyForFriendship(response);
        }



        /// <summary>
        /// Sends the other friendship-application request, with ids appended to targetFriends. Its
        /// reply goes to FriendManager.HandleSocialapplyForFriendship.
        /// </summary>
        public void RequestSocialapplyForFriendship(List<int> targetFriends)
        {
            var req = new SocialapplyForFriendshipProtoBufRequest();
            req.targetFriends.AddRange(targetFriends);
            ProtoBufRPCUtil.addReqTask(req, HandleSocialapplyForFriendshipProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the application reply. Which of the two apply handlers runs depends only on
        /// which request method was called.
        /// </summary>
        void HandleSocialapplyForFriendshipProtoBufResponse(IExtensible obj)
        {
            SocialapplyForFriendshipProtoBufResponse response = obj as SocialapplyForFriendshipProtoBufResponse;
            FriendManager.Instance.HandleSocialapplyForFriendship(response);
        }



        /// <summary>
        /// The nickname is assigned exactly as passed. There is no trimming, no empty-string check
        /// and no null check here, so whatever the caller supplies is what gets sent.
        /// </summary>
        public void RequestSocialsearchForFriendship(string friendNickName)
        {
            var req = new SocialsearchForFriendshipProtoBufRequest();
            req.friendNickName = friendNickName;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialsearchForFriendshipProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards search results to FriendManager.HandleSocialsearchForFriendship.
        /// </summary>
        void HandleSocialsearchForFriendshipProtoBufResponse(IExtensible obj)
        {
            SocialsearchForFriendshipProtoBufResponse response = obj as SocialsearchForFriendshipProtoBufResponse;
            FriendManager.Instance.HandleSocialsearchForFriendship(response);
        }



        /// <summary>
        /// Sets no fields, so the server receives the request type alone. The reply goes to
        /// FriendManager.HandleSocialyaoYiYao.
        /// </summary>
        public void RequestSocialyaoYiYao()
        {
            var req = new SocialyaoYiYaoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialyaoYiYaoProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the reply to the parameterless request above, using the same cast-and-forward
        /// pattern.
        /// </summary>
        void HandleSocialyaoYiYaoProtoBufResponse(IExtensible obj)
        {
            SocialyaoYiYaoProtoBufResponse response = obj as SocialyaoYiYaoProtoBufResponse;
            FriendManager.Instance.HandleSocialyaoYiYao(response);
        }



        /// <summary>
        /// Sets no fields and asks for friend messages. The reply is passed to
        /// FriendManager.HandleSocialReceiveFriendMsg.
        /// </summary>
        public void RequestSocialReceiveFriendMsg()
        {
            var req = new SocialReceiveFriendMsgProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialReceiveFriendMsgProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the message-list reply. A null or mismatched reply is passed on as null.
        /// </summary>
        void HandleSocialReceiveFriendMsgProtoBufResponse(IExtensible obj)
        {
            SocialReceiveFriendMsgProtoBufResponse response = obj as SocialReceiveFriendMsgProtoBufResponse;
            FriendManager.Instance.HandleSocialReceiveFriendMsg(response);
        }



        /// <summary>
        /// All four fields are assigned on every call, whatever their values, so the caller decides
        /// whether to fill the text, the voice URL and length, or both. This method does not check
        /// that the voice length matches the URL.
        /// </summary>
        public void RequestSocialSendFriendMsg(int targetPlayerId, string msg, string voiceMsgUrl, int voiceMsgLength)
        {
            var req = new SocialSendFriendMsgProtoBufRequest();
            req.targetPlayerId = targetPlayerId;
            req.msg = msg;
            req.voiceMsgUrl = voiceMsgUrl;
            req.voiceMsgLength = voiceMsgLength;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialSendFriendMsgProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the send-message reply to FriendManager.HandleSocialSendFriendMsg.
        /// </summary>
        void HandleSocialSendFriendMsgProtoBufResponse(IExtensible obj)
        {
            SocialSendFriendMsgProtoBufResponse response = obj as SocialSendFriendMsgProtoBufResponse;
            FriendManager.Instance.HandleSocialSendFriendMsg(response);
        }



        /// <summary>
        /// Requests the friend gift list without any parameters. The reply goes to
        /// FriendManager.HandleSocialOpenFriendGiftList.
        /// </summary>
        public void RequestSocialOpenFriendGiftList()
        {
            var req = new SocialOpenFriendGiftListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialOpenFriendGiftListProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the gift-list reply.
        /// </summary>
        void HandleSocialOpenFriendGiftListProtoBufResponse(IExtensible obj)
        {
            SocialOpenFriendGiftListProtoBufResponse response = obj as SocialOpenFriendGiftListProtoBufResponse;
            FriendManager.Instance.HandleSocialOpenFriendGiftList(response);
        }



        /// <summary>
        /// Has the same targetFriendId field as the receive-gift request below. Only the request
        /// type decides whether a gift is sent or collected, so swapping the request types would
        /// silently reverse the action.
        /// </summary>
        public void RequestSocialSendFriendGift(int targetFriendId)
        {
            var req = new SocialSendFriendGiftProtoBufRequest();
            req.targetFriendId = targetFriendId;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialSendFriendGiftProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards to FriendManager.HandleSocialSendFriendGift.
        /// </summary>
        void HandleSocialSendFriendGiftProtoBufResponse(IExtensible obj)
        {
            SocialSendFriendGiftProtoBufResponse response = obj as SocialSendFriendGiftProtoBufResponse;
            FriendManager.Instance.HandleSocialSendFriendGift(response);
        }



        /// <summary>
        /// Collects the gift from one friend. The per-friend id is the only field set.
        /// </summary>
        public void RequestSocialReceiveFriendGift(int targetFriendId)
        {
            var req = new SocialReceiveFriendGiftProtoBufRequest();
            req.targetFriendId = targetFriendId;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialReceiveFriendGiftProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the single-gift collection reply to
        /// FriendManager.HandleSocialReceiveFriendGift.
        /// </summary>
        void HandleSocialReceiveFriendGiftProtoBufResponse(IExtensible obj)
        {
            SocialReceiveFriendGiftProtoBufResponse response = obj as SocialReceiveFriendGiftProtoBufResponse;
            FriendManager.Instance.HandleSocialReceiveFriendGift(response);
        }



        /// <summary>
        /// Carries no id, unlike the single-gift request above. The request type alone tells the
        /// server to collect all gifts.
        /// </summary>
        public void RequestSocialReceiveAllFriendGift()
        {
            var req = new SocialReceiveAllFriendGiftProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialReceiveAllFriendGiftProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the collect-all reply to FriendManager.HandleSocialReceiveAllFriendGift.
        /// </summary>
        void HandleSocialReceiveAllFriendGiftProtoBufResponse(IExtensible obj)
        {
            SocialReceiveAllFriendGiftProtoBufResponse response = obj as SocialReceiveAllFriendGiftProtoBufResponse;
            FriendManager.Instance.HandleSocialReceiveAllFriendGift(response);
        }



        /// <summary>
        /// Asks for online friends without any parameters. The reply goes to
        /// FriendManager.HandleSocialGetOnlineFriends.
        /// </summary>
        public void RequestSocialGetOnlineFriends()
        {
            var req = new SocialGetOnlineFriendsProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialGetOnlineFriendsProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the online-friends reply.
        /// </summary>
        void HandleSocialGetOnlineFriendsProtoBufResponse(IExtensible obj)
        {
            SocialGetOnlineFriendsProtoBufResponse response = obj as SocialGetOnlineFriendsProtoBufResponse;
            FriendManager.Instance.HandleSocialGetOnlineFriends(response);
        }



        /// <summary>
        /// Both values are copied into the request. This class keeps no cursor between calls, so
        /// the caller must track chatRecordCursor and pass it in each time to page through a
        /// friend's chat history.
        /// </summary>
        public void RequestSocialGetFriendChatRecord(int friendId, int chatRecordCursor)
        {
            var req = new SocialGetFriendChatRecordProtoBufRequest();
            req.friendId = friendId;
            req.chatRecordCursor = chatRecordCursor;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialGetFriendChatRecordProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the chat-record reply to FriendManager.HandleSocialGetFriendChatRecord.
        /// </summary>
        void HandleSocialGetFriendChatRecordProtoBufResponse(IExtensible obj)
        {
            SocialGetFriendChatRecordProtoBufResponse response = obj as SocialGetFriendChatRecordProtoBufResponse;
            FriendManager.Instance.HandleSocialGetFriendChatRecord(response);
        }



        /// <summary>
        /// Even though this is a notice, it is fetched here as an ordinary request with no fields,
        /// and its reply follows the same handler path as every other request.
        /// </summary>
        public void RequestSocialGetNewGiftReceivedNotice()
        {
            var req = new SocialGetNewGiftReceivedNoticeProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialGetNewGiftReceivedNoticeProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the gift notice reply to FriendManager.HandleSocialGetNewGiftReceivedNotice.
        /// </summary>
        void HandleSocialGetNewGiftReceivedNoticeProtoBufResponse(IExtensible obj)
        {
            SocialGetNewGiftReceivedNoticeProtoBufResponse response = obj as SocialGetNewGiftReceivedNoticeProtoBufResponse;
            FriendManager.Instance.HandleSocialGetNewGiftReceivedNotice(response);
        }



        /// <summary>
        /// Also fetched as a request with no fields. The reply goes to
        /// FriendManager.HandleSocialFriendStatusChangeNotice.
        /// </summary>
        public void RequestSocialFriendStatusChangeNotice()
        {
            var req = new SocialFriendStatusChangeNoticeProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialFriendStatusChangeNoticeProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the status-change reply.
        /// </summary>
        void HandleSocialFriendStatusChangeNoticeProtoBufResponse(IExtensible obj)
        {
            SocialFriendStatusChangeNoticeProtoBufResponse response = obj as SocialFriendStatusChangeNoticeProtoBufResponse;
            FriendManager.Instance.HandleSocialFriendStatusChangeNotice(response);
        }



        /// <summary>
        /// Adds one player to the filter list. Add, remove and pull are three separate requests,
        /// and the add and remove requests each carry a single targetPlayerId.
        /// </summary>
        public void RequestSocialAdd2FilterList(int targetPlayerId)
        {
            var req = new SocialAdd2FilterListProtoBufRequest();
            req.targetPlayerId = targetPlayerId;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialAdd2FilterListProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards to FriendManager.HandleSocialAdd2FilterList.
        /// </summary>
        void HandleSocialAdd2FilterListProtoBufResponse(IExtensible obj)
        {
            SocialAdd2FilterListProtoBufResponse response = obj as SocialAdd2FilterListProtoBufResponse;
            FriendManager.Instance.HandleSocialAdd2FilterList(response);
        }



        /// <summary>
        /// Removes one player from the filter list, using the same single-id shape as the add
        /// request.
        /// </summary>
        public void RequestSocialRemoveFromFilterList(int targetPlayerId)
        {
            var req = new SocialRemoveFromFilterListProtoBufRequest();
            req.targetPlayerId = targetPlayerId;
            ProtoBufRPCUtil.addReqTask(req, HandleSocialRemoveFromFilterListProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards to FriendManager.HandleSocialRemoveFromFilterList.
        /// </summary>
        void HandleSocialRemoveFromFilterListProtoBufResponse(IExtensible obj)
        {
            SocialRemoveFromFilterListProtoBufResponse response = obj as SocialRemoveFromFilterListProtoBufResponse;
            FriendManager.Instance.HandleSocialRemoveFromFilterList(response);
        }



        /// <summary>
        /// Fetches the filter list without any parameters. The reply goes to
        /// FriendManager.HandleSocialPullFilterList.
        /// </summary>
        public void RequestSocialPullFilterList()
        {
            var req = new SocialPullFilterListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialPullFilterListProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards the filter list reply.
        /// </summary>
        void HandleSocialPullFilterListProtoBufResponse(IExtensible obj)
        {
            SocialPullFilterListProtoBufResponse response = obj as SocialPullFilterListProtoBufResponse;
            FriendManager.Instance.HandleSocialPullFilterList(response);
        }



        /// <summary>
        /// Carries no ids. The request type alone asks the server to resend all friend gifts.
        /// </summary>
        public void RequestSocialResendAllFriendGift()
        {
            var req = new SocialResendAllFriendGiftProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleSocialResendAllFriendGiftProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Forwards to FriendManager.HandleSocialResendAllFriendGift. This is the last of the
        /// request paths that end in FriendManager before the callback-only methods.
        /// </summary>
        void HandleSocialResendAllFriendGiftProtoBufResponse(IExtensible obj)
        {
            SocialResendAllFriendGiftProtoBufResponse response = obj as SocialResendAllFriendGiftProtoBufResponse;
            FriendManager.Instance.HandleSocialResendAllFriendGift(response);
        }




        /// <summary>
        /// Mail requests are available only in this callback form, so their replies never reach
        /// FriendManager unless callBack forwards them there. As with chat records,
        /// client_mail_cursor is supplied by the caller and is not stored here.
        /// </summary>
        public void RequestSocialReceiveMail4CallBack(int client_mail_cursor, Action<IExtensible> callBack)
        {
            var req = new SocialReceiveMailProtoBufRequest();
            req.client_mail_cursor = client_mail_cursor;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Fetches the attachment of one mail by mailId. The reply goes to callBack, which receives
        /// the raw IExtensible and must do its own cast.
        /// </summary>
        public void RequestSocialFetchAttachment4CallBack(int mailId, Action<IExtensible> callBack)
        {
            var req = new SocialFetchAttachmentProtoBufRequest();
            req.mailId = mailId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Marks a single mail as read. The reply goes to callBack as an uncast IExtensible.
        /// </summary>
        public void RequestSocialReadMail4CallBack(int mailId, Action<IExtensible> callBack)
        {
            var req = new SocialReadMailProtoBufRequest();
            req.mailId = mailId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Deletes a single mail by id. There is no local mail state here to update, so any cached
        /// list must be refreshed by whoever handles callBack.
        /// </summary>
        public void RequestSocialDeleteMail4CallBack(int mailId, Action<IExtensible> callBack)
        {
            var req = new SocialDeleteMailProtoBufRequest();
            req.mailId = mailId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Appends every id in targetMailId to the new request, which gives a batch form of the
        /// single-mail fetch above.
        /// </summary>
        public void RequestSocialFetchAllMail4CallBack(List<int> targetMailId, Action<IExtensible> callBack)
        {
            var req = new SocialFetchAllMailProtoBufRequest();
            req.targetMailId.AddRange(targetMailId);
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Batch delete, with ids appended to the request's list just as in the batch fetch.
        /// </summary>
        public void RequestSocialDeleteAllMail4CallBack(List<int> targetMailId, Action<IExtensible> callBack)
        {
            var req = new SocialDeleteAllMailProtoBufRequest();
            req.targetMailId.AddRange(targetMailId);
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Builds the same request as RequestSocialgetFriendshipList, but the reply goes only to
        /// callBack. FriendManager.HandleSocialgetFriendshipList is not called for it.
        /// </summary>
        public void RequestSocialgetFriendshipList4CallBack(int friendType, Action<IExtensible> callBack)
        {
            var req = new SocialgetFriendshipListProtoBufRequest();
            req.friendType = friendType;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the friend detail request. The caller is responsible for casting the
        /// reply and updating any state.
        /// </summary>
        public void RequestSocialgetFriendInfoDetail4CallBack(int friendId, Action<IExtensible> callBack)
        {
            var req = new SocialgetFriendInfoDetailProtoBufRequest();
            req.friendId = friendId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of giving up friendships. The ids are appended to the request the same way
        /// as in the handler form.
        /// </summary>
        public void RequestSocialgiveUpFriendship4CallBack(List<int> friendIdList, Action<IExtensible> callBack)
        {
            var req = new SocialgiveUpFriendshipProtoBufRequest();
            req.friendIdList.AddRange(friendIdList);
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of batch accept, which skips FriendManager entirely.
        /// </summary>
        public void RequestSocialBatchAcceptForFriendship4CallBack(List<int> targetFriends, Action<IExtensible> callBack)
        {
            var req = new SocialBatchAcceptForFriendshipProtoBufRequest();
            req.targetFriends.AddRange(targetFriends);
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the start-apply request. It stays distinct from the plain apply request
        /// that follows.
        /// </summary>
        public void RequestSocialStartApplyForFriendship4CallBack(List<int> targetFriends, Action<IExtensible> callBack)
        {
            var req = new SocialStartApplyForFriendshipProtoBufRequest();
            req.targetFriends.AddRange(targetFriends);
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the plain friendship application.
        /// </summary>
        public void RequestSocialapplyForFriendship4CallBack(List<int> targetFriends, Action<IExtensible> callBack)
        {
            var req = new SocialapplyForFriendshipProtoBufRequest();
            req.targetFriends.AddRange(targetFriends);
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the nickname search. The nickname is again sent unchecked.
        /// </summary>
        public void RequestSocialsearchForFriendship4CallBack(string friendNickName, Action<IExtensible> callBack)
        {
            var req = new SocialsearchForFriendshipProtoBufRequest();
            req.friendNickName = friendNickName;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the parameterless request, with nothing set on it before it is queued.
        /// </summary>
        public void RequestSocialyaoYiYao4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialyaoYiYaoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of fetching friend messages.
        /// </summary>
        public void RequestSocialReceiveFriendMsg4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialReceiveFriendMsgProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of sending a message. All four fields are assigned, just as in the handler
        /// form.
        /// </summary>
        public void RequestSocialSendFriendMsg4CallBack(int targetPlayerId, string msg, string voiceMsgUrl, int voiceMsgLength, Action<IExtensible> callBack)
        {
            var req = new SocialSendFriendMsgProtoBufRequest();
            req.targetPlayerId = targetPlayerId;
            req.msg = msg;
            req.voiceMsgUrl = voiceMsgUrl;
            req.voiceMsgLength = voiceMsgLength;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of opening the gift list.
        /// </summary>
        public void RequestSocialOpenFriendGiftList4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialOpenFriendGiftListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of sending a gift to one friend.
        /// </summary>
        public void RequestSocialSendFriendGift4CallBack(int targetFriendId, Action<IExtensible> callBack)
        {
            var req = new SocialSendFriendGiftProtoBufRequest();
            req.targetFriendId = targetFriendId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of collecting one friend's gift.
        /// </summary>
        public void RequestSocialReceiveFriendGift4CallBack(int targetFriendId, Action<IExtensible> callBack)
        {
            var req = new SocialReceiveFriendGiftProtoBufRequest();
            req.targetFriendId = targetFriendId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of collecting all gifts.
        /// </summary>
        public void RequestSocialReceiveAllFriendGift4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialReceiveAllFriendGiftProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the online friends query.
        /// </summary>
        public void RequestSocialGetOnlineFriends4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialGetOnlineFriendsProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the chat-record page. As in the handler form, the caller must supply
        /// and advance the cursor.
        /// </summary>
        public void RequestSocialGetFriendChatRecord4CallBack(int friendId, int chatRecordCursor, Action<IExtensible> callBack)
        {
            var req = new SocialGetFriendChatRecordProtoBufRequest();
            req.friendId = friendId;
            req.chatRecordCursor = chatRecordCursor;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the gift notice request.
        /// </summary>
        public void RequestSocialGetNewGiftReceivedNotice4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialGetNewGiftReceivedNoticeProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of the status-change notice request.
        /// </summary>
        public void RequestSocialFriendStatusChangeNotice4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialFriendStatusChangeNoticeProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of adding a player to the filter list.
        /// </summary>
        public void RequestSocialAdd2FilterList4CallBack(int targetPlayerId, Action<IExtensible> callBack)
        {
            var req = new SocialAdd2FilterListProtoBufRequest();
            req.targetPlayerId = targetPlayerId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of removing a player from the filter list.
        /// </summary>
        public void RequestSocialRemoveFromFilterList4CallBack(int targetPlayerId, Action<IExtensible> callBack)
        {
            var req = new SocialRemoveFromFilterListProtoBufRequest();
            req.targetPlayerId = targetPlayerId;
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of pulling the filter list.
        /// </summary>
        public void RequestSocialPullFilterList4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialPullFilterListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Callback form of resending all gifts. It is the last of the callback-only variants.
        /// </summary>
        public void RequestSocialResendAllFriendGift4CallBack(Action<IExtensible> callBack)
        {
            var req = new SocialResendAllFriendGiftProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Uses a request type from the user-info protocol rather than the social one, yet still
        /// routes its reply to FriendManager. Every id in pIds is appended to targetPlayerIds, so
        /// one call can ask about several players at once.
        /// </summary>
        public void ReqSocialGetPlayerInfo(List<int> pIds)
        {
            var req = new UserInfogetPlayerInfoProtoBufRequest();
            req.targetPlayerIds.AddRange(pIds);
            ProtoBufRPCUtil.addReqTask(req, HandleSocialGetPlayerInfoProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Casts to the user-info reply type and forwards it to
        /// FriendManager.HandleSocialGetPlayerInfo. A reply of any other type reaches FriendManager
        /// as null.
        /// </summary>
        void HandleSocialGetPlayerInfoProtoBufResponse(IExtensible obj)
        {
            UserInfogetPlayerInfoProtoBufResponse response = obj as UserInfogetPlayerInfoProtoBufResponse;
            FriendManager.Instance.HandleSocialGetPlayerInfo(response);
        }
    }

}
