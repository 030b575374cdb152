/*
 * Keeps the client's copy of the player's social state: friends, recommendations, applicants,
 * strangers, gifts given and received, online presence, and per-friend chat history with unread
 * counts. After RegisterEvents subscribes the handlers, server pushes arrive as DataNotify events.
 * Each handler updates the lists, then re-broadcasts a named UI event, and most handlers send it
 * only when a listener for that name is registered. Other code loads the lists in bulk through the
 * Set methods, which clear and copy. The Get methods return the live field lists, so a caller's
 * changes act directly on this cache.
 */
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.DataCenter.DressUp;
using Telderix.Network;
using Telderix.UI;
using Telderix.UI.Talent;
using DG.Tweening;
using LitJson;
using Mogo.RPC;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.battle;
using net.telderix.gecaoshoulie.mgameproto.box;
using net.telderix.gecaoshoulie.mgameproto.C2S;
using net.telderix.gecaoshoulie.mgameproto.challenge;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.commondef;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.message.errmsg4proto;
using net.telderix.gecaoshoulie.mgameproto.message.investigation;
using net.telderix.gecaoshoulie.mgameproto.message.lifting;
using net.telderix.gecaoshoulie.mgameproto.message.user4Proto;
using net.telderix.gecaoshoulie.mgameproto.objbaseinfo;
using net.telderix.gecaoshoulie.mgameproto.pet;
using net.telderix.gecaoshoulie.mgameproto.pillbox;
using net.telderix.gecaoshoulie.mgameproto.pvpfinish;
using net.telderix.gecaoshoulie.mgameproto.robot;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.trade;
using net.telderix.gecaoshoulie.mgameproto.zodiac;
using UnityEngine;

namespace Telderix.DataCenter
{
    public class FriendDataCenter:CaltariaDataCenterEnable
    {
        /// <summary>
        /// Holds whatever SetFriendConfig last stored; null until that call.
        /// </summary>
        private TfriendFriend4Proto config ;	

        /// <summary>
        /// Entries are shared with callers through GetFriendList and GetFriendInfo. The gift
        /// handlers change friendshipPoint on these objects in place, and GetFriendList reorders
        /// the list itself.
        /// </summary>
        private List<FriendShipInfo4ClientInfo> friendList = new List<FriendShipInfo4ClientInfo>();

        private List<FriendShipInfo4ClientInfo> recommendList = new List<FriendShipInfo4ClientInfo>();

        /// <summary>
        /// The application handler adds only friendIds not already present, but SetApplyList copies
        /// its input as given.
        /// </summary>
        private List<FriendShipInfo4ClientInfo> applyList = new List<FriendShipInfo4ClientInfo>();
        /// <summary>
        /// SetStrangerInfo keeps one entry per friendId: a newer info replaces the old one and
        /// moves to the end.
        /// </summary>
        private List<FriendShipInfo4ClientInfo> strangerList = new List<FriendShipInfo4ClientInfo>();

        /// <summary>
        /// Friend ids the player has given a gift to; the send-gift handler adds each id at most
        /// once.
        /// </summary>
        private List<int> giveGifts = new List<int>();

        /// <summary>
        /// Friend ids a gift has arrived from; it gates the gift notification and RemoveFriend
        /// clears it.
        /// </summary>
        private List<int> receiveGifts = new List<int>();

        /// <summary>
        /// Changed only by SetReceivedGiftList; no handler here reads or writes it.
        /// </summary>
        private List<int> receivedGifts = new List<int>();

        /// <summary>
        /// Online friend ids. SortFriend uses it to put online friends first.
        /// </summary>
        private List<int> onlineList = new List<int>();
        /// <summary>
        /// Chat partners in the order their first message arrived, with no duplicates added by the
        /// message handler.
        /// </summary>
        private List<int> recentChatList = new List<int>();
        /// <summary>
        /// Keyed by the other party's id, not by who spoke, so both sides of a conversation share
        /// one list.
        /// </summary>
        private Dictionary<int,List<FriendMessage>> chatRecords = new Dictionary<int,List<FriendMessage>>();
        /// <summary>
        /// Unread message count per partner. Any key present, even with a count of 0, makes
        /// GetNewMsgStatue return true.
        /// </summary>
        private Dictionary<int,int> chatNewMsgCount = new Dictionary<int, int>();
        /// <summary>
        /// Replaced wholesale by each offline-chat notification.
        /// </summary>
        private List<int> offlineChatFriends = new List<int>();

        private List<int> requestedAddPlayers = new List<int>();

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyApplyForFriendshipChanged>("OnDataNotifyApplyForFriendshipChanged", OnDataNotifyApplyForFriendshipChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyReceiveFriendMsgChanged>("OnDataNotifyReceiveFriendMsgChanged", OnDataNotifyReceiveFriendMsgChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyNewGiftReceivedChanged>("OnDataNotifyNewGiftReceivedChanged", OnDataNotifyNewGiftReceivedChanged);
            CaltariaUnityEventManager.AddListener<DataNotifySocialFriendStatusChangeNoticeChanged>("OnDataNotifySocialFriendStatusChangeNoticeChanged", OnDataNotifySocialFriendStatusChangeNoticeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGetOfflineChatRecordChanged>("OnDataNotifyGetOfflineChatRecordChanged", OnDataNotifyGetOfflineChatRecordChanged);
            CaltariaUnityEventManager.AddListener<DataNotifySendedFriendGiftChanged>("OnDataNotifySendedFriendGiftChanged", OnDataNotifySendedFriendGiftChanged);
            CaltariaUnityEventManager.AddListener<DataNotifySocialSendFriendGiftChanged>("OnDataNotifySocialSendFriendGiftChanged", OnDataNotifySocialSendFriendGiftChanged);
        }

        /// <summary>
        /// Must pass the same event names and handler delegates as RegisterEvents for each
        /// subscription to be removed.
        /// </summary>
        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyApplyForFriendshipChanged>("OnDataNotifyApplyForFriendshipChanged", OnDataNotifyApplyForFriendshipChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyReceiveFriendMsgChanged>("OnDataNotifyReceiveFriendMsgChanged", OnDataNotifyReceiveFriendMsgChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyNewGiftReceivedChanged>("OnDataNotifyNewGiftReceivedChanged", OnDataNotifyNewGiftReceivedChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifySocialFriendStatusChangeNoticeChanged>("OnDataNotifySocialFriendStatusChangeNoticeChanged", OnDataNotifySocialFriendStatusChangeNoticeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetOfflineChatRecordChanged>("OnDataNotifyGetOfflineChatRecordChanged", OnDataNotifyGetOfflineChatRecordChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifySendedFriendGiftChanged>("OnDataNotifySendedFriendGiftChanged", OnDataNotifySendedFriendGiftChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifySocialSendFriendGiftChanged>("OnDataNotifySocialSendFriendGiftChanged", OnDataNotifySocialSendFriendGiftChanged);
        }

        /// <summary>
        /// infoList and resultList are parallel: resultList[i] says what happened to infoList[i].
        /// The loop is bounded by resultList, so infoList must be at least as long. Code 1 is a new
        /// application, 2 an accepted friendship and 0 a removal; other codes are ignored.
        /// </summary>
        private void OnDataNotifyApplyForFriendshipChanged(DataNotifyApplyForFriendshipChanged notify)
        {
            var infoList = notify.friendShipInfo4ClientList;
            var resultList = notify.applyResultList;
            for (int i = 0; i < resultList.Count; i++)
            {
                var info = infoList[i];
                switch (resultList[i])
                {
                    // The events fire only on an actual insert, so a repeated notification for the
                    // same applicant does not announce it twice.
                    case 1:
                        bool b0 =
                            applyList.Exists(tmp => tmp.friendId == info.friendId);
                        if (!b0)
                        {
                            applyList.Add(info);
                            if (CaltariaUnityEventManager.CheckListener<FriendShipInfo4ClientInfo>("OnFriendApplyResult"))
                            {
                                CaltariaUnityEventManager.Send("OnFriendApplyResult", info);
                            }

                            if (CaltariaUnityEventManager.CheckListener("OnFriendHasNewNotify"))
                            {
                                CaltariaUnityEventManager.Send("OnFriendHasNewNotify");
                            }
                        }
                        break;
                    // The applicant leaves applyList whether or not they are already a friend.
                    // Both events, including the apply-list refresh, are sent only when friendList
                    // actually gains the entry.
                    case 2:
                        int idx = applyList.FindIndex(tmp => tmp.friendId == info.friendId);
                        if (idx != -1)
                        {
                            applyList.RemoveAt(idx);
                        }
                        bool b =
                            friendList.Exists(tmp => tmp.friendId == info.friendId);
                        if (!b)
                        {
                            friendList.Add(info);
                            if (CaltariaUnityEventManager.CheckListener<FriendShipInfo4ClientInfo>("OnFriendAddResult"))
                            {
                                CaltariaUnityEventManager.Send("OnFriendAddResult", info);
                            }

                            if (CaltariaUnityEventManager.CheckListener("OnRefreshApplyListResult"))
                            {
                                CaltariaUnityEventManager.Send("OnRefreshApplyListResult");
                            }
                        }
                        break;
                    // If the id is not in friendList, nothing happens, including no cleanup of
                    // chat or gift state.
                    case 0:
                        int index = friendList.FindIndex(tmp => tmp.friendId == info.friendId);
                        if (index != -1)
                        {
                            friendList.RemoveAt(index);

                            if (CaltariaUnityEventManager.CheckListener("OnUpdateFriendListResult"))
                            {
                                CaltariaUnityEventManager.Send("OnUpdateFriendListResult");
                            }

                            // This runs after OnUpdateFriendListResult has been sent, so listeners
                            // of that event still see the old chat, presence and gift data for
                            // this id.
                            RemoveFriend(info.friendId);

                            if (CaltariaUnityEventManager.CheckListener("OnRemoveFriendChatRecord"))
                                {
                                    CaltariaUnityEventManager.Send("OnRemoveFriendChatRecord");
                                }

                                if (CaltariaUnityEventManager.CheckListener("OnUpdateFriendGiftResult"))
                                {
                                    CaltariaUnityEventManager.Send("OnUpdateFriendGiftResult");
                                }
                            
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The notification carries both directions of a conversation. friendId becomes the
        /// record's speaker and receiverId its receiver, and the code stores the message under
        /// whichever of the two is not the local player.
        /// </summary>
        private void OnDataNotifyReceiveFriendMsgChanged(DataNotifyReceiveFriendMsgChanged notify)
        {
            // The block check uses notify.friendId, the speaker. A blocked speaker's message is
            // dropped before it touches any state.
            if (GecaoMonoBehaviourSingleton4UnityScene<BlockManager>.Instance.IsBlock(notify.friendId))
            {
                return;
            }

            var msg = new FriendMessage();
            var record = new FriendChatRecord();
            record.speaker = notify.friendId;
            record.receiver = notify.receiverId;
            record.titleId = notify.titleId;
            record.timeStampLong = notify.sendTime;
            record.voiceMsgUrl = notify.voiceMsgUrl;
            record.voiceMsgLength = notify.voiceMsgLength;
            record.content = notify.msg;
            msg.record = record;
            msg.isVoicePlaying = false;
            msg.isVoicePlayed = false;
            msg.autoPlayNextVoice = false;

            int selfId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId;
            // Example: with self id 100, friendId 100 and receiverId 200 (the player's own echoed
            // message), the key is 200; with friendId 300 and receiverId 100, the key is 300.
            int speakerId = selfId == notify.friendId ? notify.receiverId : notify.friendId;

            // Messages are appended in arrival order; the first message from a partner creates the
            // list.
            if (chatRecords.ContainsKey(speakerId))
            {
                chatRecords[speakerId].Add(msg);
            }
            else
            {
                List<FriendMessage> list = new List<FriendMessage>() { msg };
                chatRecords.Add(speakerId, list);
            }

            if (!recentChatList.Contains(speakerId))
            {
                recentChatList.Add(speakerId);
            }

            // Only messages addressed to the local player raise the unread count and
            // OnHasNewFriendChatMessage, so the player's own messages never create a badge.
            if (selfId == notify.receiverId)
            {
                if (chatNewMsgCount.ContainsKey(speakerId))
                {
                    chatNewMsgCount[speakerId]++;
                }
                else
                {
                    chatNewMsgCount.Add(speakerId, 1);
                }

                if (CaltariaUnityEventManager.CheckListener("OnHasNewFriendChatMessage"))
                {
                    CaltariaUnityEventManager.Send("OnHasNewFriendChatMessage");
                }
            }

            // Sent for both incoming and own messages, carrying the same FriendMessage object that
            // was stored.
            if (CaltariaUnityEventManager.CheckListener<FriendMessage>("OnReceiveChatMessage"))
            {
                CaltariaUnityEventManager.Send("OnReceiveChatMessage", msg);
            }
        }

        /// <summary>
        /// Deduplicated by sender: while the id stays in receiveGifts, a later notification from
        /// the same friend is ignored entirely, including its friendshipPoint.
        /// </summary>
        private void OnDataNotifyNewGiftReceivedChanged(DataNotifyNewGiftReceivedChanged notify)
        {
            if (!receiveGifts.Contains(notify.friendId))
            {
                receiveGifts.Add(notify.friendId);

                var fi = GetFriendInfo(notify.friendId);
                if (fi!=null)
                {
                    fi.friendshipPoint = notify.newestFriendshipPoint;
                }
                // The option named after the gift event is set to false before the broadcast.
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("OnUpdateFriendGiftResult", false);
                if (CaltariaUnityEventManager.CheckListener("OnUpdateFriendGiftResult"))
                {
                    CaltariaUnityEventManager.Send("OnUpdateFriendGiftResult");
                }

                if (CaltariaUnityEventManager.CheckListener("OnFriendHasNewNotify"))
                {
                    CaltariaUnityEventManager.Send("OnFriendHasNewNotify");
                }

                // Sent even when the sender is not in friendList, in which case no point value was
                // updated.
                if (CaltariaUnityEventManager.CheckListener<int>("OnFriendShipChanged"))
                {
                    CaltariaUnityEventManager.Send("OnFriendShipChanged", notify.friendId);
                }
            }
        }

        /// <summary>
        /// The change flag limits the broadcast to real transitions. Any isOnline value other than
        /// 1 is treated as offline.
        /// </summary>
        private void OnDataNotifySocialFriendStatusChangeNoticeChanged(DataNotifySocialFriendStatusChangeNoticeChanged notify)
        {
            bool change = false;
            if (notify.isOnline==1)
            {
                if (!onlineList.Contains(notify.friendId))
                {
                    onlineList.Add(notify.friendId);
                    change = true;
                }
            }
            else
            {
                if (onlineList.Contains(notify.friendId))
                {
                    onlineList.Remove(notify.friendId);
                    change = true;
                }
            }

            if (change)
            {
                if (CaltariaUnityEventManager.CheckListener("OnUpdateFriendOnlineState"))
                    {
                        CaltariaUnityEventManager.Send("OnUpdateFriendOnlineState");
                    }
            }
        }

        /// <summary>
        /// notify.friendId here is a collection of ids that replaces the previous contents.
        /// </summary>
        private void OnDataNotifyGetOfflineChatRecordChanged(DataNotifyGetOfflineChatRecordChanged notify)
        {
            offlineChatFriends.Clear();
            offlineChatFriends.AddRange(notify.friendId);
        }

        /// <summary>
        /// Unlike the send-gift handler below, this does not touch giveGifts, and it broadcasts
        /// only when the friend is found.
        /// </summary>
        private void OnDataNotifySendedFriendGiftChanged(DataNotifySendedFriendGiftChanged notify)
        {
            var fi = GetFriendInfo(notify.friendId);
            if (fi != null)
            {
                fi.friendshipPoint = notify.newestFriendshipPoint;

                if (CaltariaUnityEventManager.CheckListener<int>("OnFriendShipChanged"))
                {
                    CaltariaUnityEventManager.Send("OnFriendShipChanged", notify.friendId);
                }
            }
        }

        /// <summary>
        /// Deduplicated per target: once friendId is in giveGifts, later notifications for it are
        /// ignored, point update included.
        /// </summary>
        private void OnDataNotifySocialSendFriendGiftChanged(DataNotifySocialSendFriendGiftChanged notify)
        {
            int friendId = notify.targetFriend;
            if (!giveGifts.Contains(friendId))
            {
                giveGifts.Add(friendId);
                
                var fi = GetFriendInfo(friendId);
                if (fi != null)
                {
                    fi.friendshipPoint = notify.newestFriendshipPoint;
                }

                if (CaltariaUnityEventManager.CheckListener<int>("OnFriendShipChanged"))
                {
                    CaltariaUnityEventManager.Send("OnFriendShipChanged", friendId);
                }

                if (CaltariaUnityEventManager.CheckListener<int>("OnGiftSendResult"))
                {
                    CaltariaUnityEventManager.Send("OnGiftSendResult", friendId);
                }
            }
        }

        public void SetFriendConfig(TfriendFriend4Proto proto)
        {
            config = proto;
        }

        public TfriendFriend4Proto GetFriendConfig()
        {
            return config;
        }

        /// <summary>
        /// Copies the list but not its entries, so the info objects stay shared with the caller.
        /// </summary>
        public void SetFriendList(List<FriendShipInfo4ClientInfo> list)
        {
            friendList.Clear();
            friendList.AddRange(list);
        }

        /// <summary>
        /// Sorts in place on every call, so any reference a caller already holds is reordered too.
        /// </summary>
        public List<FriendShipInfo4ClientInfo> GetFriendList()
        {
            friendList.Sort(SortFriend);
            return friendList;
        }

        /// <summary>
        /// Returns the first match, or null when the id is not a friend.
        /// </summary>
        public FriendShipInfo4ClientInfo GetFriendInfo(int id)
        {
            return friendList.Find(tmp => tmp.friendId==id);
        }

        /// <summary>
        /// Orders online before offline, then friendship points, fight value and leader level all
        /// descending, then friendId ascending. The final id tie-break makes the order total.
        /// Example: online A with 10 points comes before offline B with 50; if both are online with
        /// A at 30 and B at 50, B comes first.
        /// </summary>
        private int SortFriend(FriendShipInfo4ClientInfo a, FriendShipInfo4ClientInfo b)
        {
            if (a.friendId==b.friendId)
            {
                return 0;
            }
            bool ao = onlineList.Contains(a.friendId);
            bool bo = onlineList.Contains(b.friendId);
            if (ao!=bo)
            {
                return ao == true ? -1 : 1;
            }
            if (a.friendshipPoint!=b.friendshipPoint)
            {
                // Negating CompareTo reverses the natural ascending order, so higher values sort
                // earlier.
                return -a.friendshipPoint.CompareTo(b.friendshipPoint);
            }
            if (a.fightValue!=b.fightValue)
            {
                return -a.fightValue.CompareTo(b.fightValue);
            }
            if (a.friendLeaderLevel!=b.friendLeaderLevel)
            {
                return -a.friendLeaderLevel.CompareTo(b.friendLeaderLevel);
            }
            return a.friendId.CompareTo(b.friendId);
        }

        /// <summary>
        /// Clears per-id presence, offline, received-gift and chat state but leaves friendList,
        /// applyList, giveGifts and receivedGifts alone; the caller must remove the friend entry
        /// itself. Each List.Remove drops only the first occurrence, and missing ids are ignored.
        /// </summary>
        public void RemoveFriend(int id)
        {
            onlineList.Remove(id);

            offlineChatFriends.Remove(id);

            receiveGifts.Remove(id);

            recentChatList.Remove(id);

            chatNewMsgCount.Remove(id);

            chatRecords.Remove(id);
        }

        public void SetRecommendList(List<FriendShipInfo4ClientInfo> list)
        {
            recommendList.Clear();
            recommendList.AddRange(list);
        }

        public List<FriendShipInfo4ClientInfo> GetRecommendList()
        {
            return recommendList;
        }

        /// <summary>
        /// The replaced stranger moves to the end, so the list order reflects the most recent
        /// update.
        /// </summary>
        public void SetStrangerInfo(FriendShipInfo4ClientInfo info)
        {
            var stranger = strangerList.Find(fsci => {return fsci.friendId == info.friendId;});

            if (stranger != null)
            {
                strangerList.Remove(stranger);
            }
            
            strangerList.Add(info);
        }
        
        public FriendShipInfo4ClientInfo GetStrangerInfo(int id)
        {
            return strangerList.Find(tmp => tmp.friendId==id);
        }

        public List<FriendShipInfo4ClientInfo> GetStrangerList()
        {
            return strangerList;
        }
        

        public void SetApplyList(List<FriendShipInfo4ClientInfo> list)
        {
            applyList.Clear();
            applyList.AddRange(list);
        }

        public List<FriendShipInfo4ClientInfo> GetApplyList()
        {
            return applyList;
        }

        public void SetGivenGiftList(List<int> list)
        {
            giveGifts.Clear();
            giveGifts.AddRange(list);
        }

        public List<int> GetGivenGiftList()
        {
            return giveGifts;
        }

        public void SetReceiveGiftList(List<int> list)
        {
            receiveGifts.Clear();
            receiveGifts.AddRange(list);
        }

        public List<int> GetReceiveGiftList()
        {
            return receiveGifts;
        }

        public void SetReceivedGiftList(List<int> list)
        {
            receivedGifts.Clear();
            receivedGifts.AddRange(list);
        }

        public List<int> GetReceivedGiftList()
        {
            return receivedGifts;
        }

        public void SetOnlineFriends(List<int> list)
        {
            onlineList.Clear();
            onlineList.AddRange(list);
        }

        public List<int> GetOnlineFriends()
        {
            return onlineList;
        }

        public void SetRecentChatList(List<int> list)
        {
            recentChatList.Clear();
            recentChatList.AddRange(list);
        }

        public List<int> GetRecentChatList()
        {
            return recentChatList;
        }

        /// <summary>
        /// Reuses an existing list object, so a list obtained earlier from GetChatRecord stays
        /// valid and shows the new contents.
        /// </summary>
        public void SetChatRecord(int friendId,List<FriendMessage> recordList)
        {
            if (chatRecords.ContainsKey(friendId))
            {
                chatRecords[friendId].Clear();
            }

            else
            {
                chatRecords.Add(friendId,new List<FriendMessage>());
            }
            chatRecords[friendId].AddRange(recordList);
        }

        /// <summary>
        /// Returns null, not an empty list, when there is no history; callers must check.
        /// </summary>
        public List<FriendMessage> GetChatRecord(int friendId)
        {
            if (chatRecords.ContainsKey(friendId))
            {
                return chatRecords[friendId];
            }
            return null;
        }

        /// <summary>
        /// Leaves the unread count and recentChatList untouched.
        /// </summary>
        public void RemoveChatRecord(int friendId)
        {
            if (chatRecords.ContainsKey(friendId))
            {
                chatRecords.Remove(friendId);
            }
        }

        public List<int> GetOfflineChatFriends()
        {
            return offlineChatFriends;
        }

        /// <summary>
        /// Removes the id from the offline list only; chatNewMsgCount is unaffected.
        /// </summary>
        public void ClearOfflineMsgNum(int friendId)
        {
            offlineChatFriends.Remove(friendId);
        }

        public void SetRequestedAddPlayers(List<int> list)
        {
            requestedAddPlayers.Clear();
            requestedAddPlayers.AddRange(list);
        }

        public List<int> GetRequestedAddPlayers()
        {
            return requestedAddPlayers;
        }

        /// <summary>
        /// Returns 0 for partners with no unread entry.
        /// </summary>
        public int GetNewMsgNum(int friendId)
        {
            if (chatNewMsgCount.ContainsKey(friendId))
            {
                return chatNewMsgCount[friendId];
            }
            return 0;
        }

        /// <summary>
        /// Inserts only when absent and never overwrites: with a stored count of 3,
        /// SetNewMsgNum(id, 5) leaves 3. The event is sent regardless, without checking for a
        /// listener.
        /// </summary>
        public void SetNewMsgNum(int friendId,int num)
        {
            if (!chatNewMsgCount.ContainsKey(friendId))
            {
                chatNewMsgCount.Add(friendId,num);
            }
            CaltariaUnityEventManager.Send("OnNewChatMessageChanged");
        }

        /// <summary>
        /// Broadcasts even when no count was stored.
        /// </summary>
        public void ClearNewMsgNum(int friendId)
        {
            if (chatNewMsgCount.ContainsKey(friendId))
            {
                chatNewMsgCount.Remove(friendId);
            }
            CaltariaUnityEventManager.Send("OnNewChatMessageChanged");
        }

        /// <summary>
        /// Passing true changes no counts and only broadcasts; passing false wipes every partner's
        /// count.
        /// </summary>
        public void SetNewMsgStatue(bool hasNewMsg)
        {
            if (!hasNewMsg)
            {
                chatNewMsgCount.Clear();
            }
            CaltariaUnityEventManager.Send("OnNewChatMessageChanged");
        }

        /// <summary>
        /// True whenever any partner has an entry, even a zero count added through SetNewMsgNum.
        /// </summary>
        public bool GetNewMsgStatue()
        {
            return chatNewMsgCount.Count > 0;
        }
    }
}
