/*
 * Shows the player's friend list with a current/maximum count and a marker for pending friend
 * requests. SetContent asks FriendManager for online friends and redraws at once from the
 * manager's current Friends list. The response and other friend events, wired in RegisterEvent,
 * redraw again or update the request-record dialog. When that dialog is open, incoming requests
 * are changed inside it; when it is closed, only the marker on the Records button is switched on.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.common;
using Telderix.Common;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class FriendListTab : UITab<int>
    {
        private Text friendCount;
        private UIRecycleList grid;
        private Image recordTip; 
        /// <summary>
        /// Copy of the manager's friend list that the grid is given; it is emptied and refilled on
        /// each redraw, so the grid never receives the manager's own list object.
        /// </summary>
        private List<FriendShipInfo4ClientInfo> cachedFriendInfos = new List<FriendShipInfo4ClientInfo>();

        protected override void InitUI()
        {
            friendCount = transform.GetChildComponent<Text>("TipHead/Num");
            grid = GetComponentInChildren<UIRecycleList>(); 

            var record =transform.FindChild("Records");
            record.GetComponent<ButtonSimple>().AppendClick(OnShowAddRecord);       
            recordTip = record.GetChildComponent<Image>("NewTip");
        }

        public override void SetContent(object obj)
        {
            // The redraw right after shows whatever the manager holds now;
            // OnGetFriendOnLineResponse redraws again when that response event fires.
            FriendManager.Instance.SocialGetOnlineFriends();
            SetContentByRealData();
        }

        void SetContentByRealData()
        {
            FriendManager m_FriendManager = FriendManager.Instance;
            List<FriendShipInfo4ClientInfo> friends = m_FriendManager.Friends;

            // Clearing before AddRange keeps friends from piling up across redraws, and grid.Clear
            // drops the old cells before the new list is set.
            cachedFriendInfos.Clear();
            cachedFriendInfos.AddRange(friends);
            grid.Clear();
            grid.SetContent(cachedFriendInfos);

            int maxFriendNum = FriendUtil.GetMaxFriendNum();
            // For example, 12 friends with a limit of 50 shows "12/50".
            friendCount.text = String.Format("{0}/{1}", friends.Count, maxFriendNum);
            // The marker follows the pending-request count on every redraw; OnFriendApplyResult
            // can also switch it on between redraws.
            recordTip.enabled = m_FriendManager.ApplyingFriends.Count > 0;
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnGetFriendOnLineResponse", OnGetFriendOnLineResponse); 
            CaltariaUnityEventManager.AddListener<FriendShipInfo4ClientInfo>("OnFriendApplyResult", OnFriendApplyResult);
            CaltariaUnityEventManager.AddListener<FriendShipInfo4ClientInfo>("OnFriendAddResult", OnFriendAddResult);
            CaltariaUnityEventManager.AddListener("OnRefreshApplyListResult", OnRefreshApplyListResult);
            CaltariaUnityEventManager.AddListener<int>("OnFriendShipChanged", OnFriendShipChanged);
            CaltariaUnityEventManager.AddListener<int>("OnGiftSendResult", OnGiftSendResult);
            CaltariaUnityEventManager.AddListener("OnUpdateFriendListResult", OnUpdateFriendList);
            CaltariaUnityEventManager.AddListener("OnUpdateFriendOnlineState", OnUpdateFriendOnlineState);
        }
        /// <summary>
        /// Each RemoveListener mirrors one AddListener in RegisterEvent by event name, type
        /// argument and handler; a pair left unmatched keeps that handler subscribed.
        /// </summary>
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnGetFriendOnLineResponse", OnGetFriendOnLineResponse);
            CaltariaUnityEventManager.RemoveListener<FriendShipInfo4ClientInfo>("OnFriendApplyResult", OnFriendApplyResult);
            CaltariaUnityEventManager.RemoveListener<FriendShipInfo4ClientInfo>("OnFriendAddResult", OnFriendAddResult);
            CaltariaUnityEventManager.RemoveListener("OnRefreshApplyListResult", OnRefreshApplyListResult);
            CaltariaUnityEventManager.RemoveListener<int>("OnFriendShipChanged", OnFriendShipChanged);
            CaltariaUnityEventManager.RemoveListener<int>("OnGiftSendResult", OnGiftSendResult);
            CaltariaUnityEventManager.RemoveListener("OnUpdateFriendListResult", OnUpdateFriendList);
            CaltariaUnityEventManager.RemoveListener("OnUpdateFriendOnlineState", OnUpdateFriendOnlineState);
        }

        void OnShowAddRecord() 
        {
            CaltariaWinManager.Show<FriendAddRecordDialog>();
        }

        void OnGetFriendOnLineResponse() {
            SetContentByRealData();
        }

        /// <summary>
        /// A new incoming request is appended to the record dialog if it is open; otherwise only
        /// the tab's marker is switched on.
        /// </summary>
        void OnFriendApplyResult(FriendShipInfo4ClientInfo data)
        {
            var win=CaltariaWinManager.GetWindow<FriendAddRecordDialog>();
            if (win.IsOpened()){
                win.AppendItem(data);
            }else
            {
                recordTip.enabled = true;
            }
        }

        //回复加好友申请
        void OnFriendAddResult(FriendShipInfo4ClientInfo entity)
        {
            // The redraw comes first so the new friend, the count and the marker update; then the
            // handled request is removed from the dialog if it is open.
            SetContentByRealData();

            var win = CaltariaWinManager.GetWindow<FriendAddRecordDialog>();
            if (win.IsOpened()) {
                win.RemoveItem(entity);
            } 
        }
         
        /// <summary>
        /// The open dialog is refreshed before the tab redraw, which recomputes the marker from
        /// ApplyingFriends.
        /// </summary>
        void OnRefreshApplyListResult()
        {
            var win = CaltariaWinManager.GetWindow<FriendAddRecordDialog>();
            if (win.IsOpened())
            {
                win.RefreshContent();              
            } 

            SetContentByRealData();
        }

        /// <summary>
        /// The id is not used; only the existing cells are refreshed, with no rebuild of the list
        /// and no change to the count.
        /// </summary>
        void OnFriendShipChanged(int id)
        {
            //通知列表刷新下
            grid.RefreshContent();            
        }

        /// <summary>
        /// The id is not used; the toast shows the gift amount and currency icon from the friend
        /// config.
        /// </summary>
        void OnGiftSendResult(int id)
        {
            TfriendFriend4Proto fc = FriendUtil.GetFriendConfig();

            Toast.ShowTip(Localization.GetTextByKey("zeng_song_dui_fang"), fc.currencyNum, UIMappings.GetCurrencyHead((CurrencyType)fc.currencyType));
        }

        /// <summary>
        /// The argument is ignored by SetContent, so this both requests online friends again and
        /// redraws.
        /// </summary>
        void OnUpdateFriendList()
        {
            SetContent(0);
        }

        /// <summary>
        /// An online-state change is handled as a full list update, so each one also sends a new
        /// online-friends request.
        /// </summary>
        void OnUpdateFriendOnlineState()
        {
            OnUpdateFriendList();
        }
  

    }
}
