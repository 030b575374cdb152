/*
 * Runs a chat tab with a list of recent chat partners and the messages exchanged with the selected
 * one. SetContent opens either a given partner or the whole recent list. Partners whose player
 * info is not cached are requested first, and the "OnGetStrangerInfos" event then rebuilds the
 * list through RefreshContent. SwitchObject selects a partner, showing loaded records or asking
 * for them, and "OnChatRecordResponse" fills the messages later. The selection mask objectSel sits
 * inside the selected cell, and curObjectId, with -1 for no selection, is shared by every handler.
 */
namespace Telderix.UI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telderix.Common;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto;
    using net.telderix.gecaoshoulie.mgameproto.social;
    using UnityEngine;
    using UnityEngine.UI;

    public class FriendChatTab : UITab<int>
	{
		UIListVertical objectList;
        RectTransform objectSel;

        UIListDragController msgList;

        InputField input;
        ChatSmallEmotionPanel smallEmotionPanel;

		int curObjectId;

        /// <summary>
        /// RefreshContent selects this partner after rebuilding the list: the first recent entry,
        /// or the id passed to SetContent.
        /// </summary>
        int defaultSelId;

		public FriendChatTab()
        { }

        protected override void InitUI()
        {
            objectList = transform.GetChildComponent<UIListVertical>("ObjectList");

            var uiMessageList = transform.GetChildComponent<UIListVerticalByAutoLayout>("MessageList");
            uiMessageList.cache = true;
            msgList = new UIListDragController(uiMessageList, 12, 2);

            input = transform.GetComponentInChildren<InputField>();

            transform.GetChildComponent<Button>("Send").AppendClick(OnSend);

            ButtonDown buttonDown = transform.GetChildComponent<ButtonDown>("Voice");
            buttonDown.AppendDownCallback(OnRecordButtonDown);
            buttonDown.AppendUpCallback(OnRecordButtonUp);

            smallEmotionPanel = transform.GetChildComponent<ChatSmallEmotionPanel>("Emotion");
            smallEmotionPanel.onEmotionSelected = OnEmotionSelected;
            
            objectSel = objectList.GetChildComponent<RectTransform>("SelMask");
        }

        /// <summary>
        /// Listeners exist only while the object is enabled. Each AddListener here has a matching
        /// RemoveListener in OnDisable, including the generic FriendMessage form.
        /// </summary>
        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnChatRecordResponse", OnChatRecordResponse);
            CaltariaUnityEventManager.AddListener<FriendMessage>("OnReceiveChatMessage", OnReceiveChatMessage);
            CaltariaUnityEventManager.AddListener("OnRemoveFriendChatRecord", OnRemoveFriendChatRecord);
            CaltariaUnityEventManager.AddListener("OnGetStrangerInfos", OnGetStrangerInfos);
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnChatRecordResponse", OnChatRecordResponse);
            CaltariaUnityEventManager.RemoveListener<FriendMessage>("OnReceiveChatMessage", OnReceiveChatMessage);
            CaltariaUnityEventManager.RemoveListener("OnRemoveFriendChatRecord", OnRemoveFriendChatRecord);
            CaltariaUnityEventManager.RemoveListener("OnGetStrangerInfos", OnGetStrangerInfos);
        }

        void Update()
        {
            msgList.DoUpdate();
        }

        void SetInnerContent()
        {
            FriendManager FM = FriendManager.Instance;

            var infos = FM.GetRecentChatList().ToArray();

            var noCacheStrangers = new List<int>();
            infos.Foreach(
                pId =>
                    {
                        if (!FM.HasCached(pId)) noCacheStrangers.Add(pId);
                    });

            // With an empty recent list defaultSelId keeps its earlier value, but RefreshContent
            // then selects nothing, because it switches only when there are entries.
            if (infos.Length > 0) defaultSelId = infos[0];

            // When every partner is cached the list is built at once. Otherwise the info request
            // is sent, and the list is built when "OnGetStrangerInfos" arrives.
            if (noCacheStrangers.Count == 0)
            {
                RefreshContent(null);
            }
            else
            {
                FM.SocialGetPlayerInfo(noCacheStrangers);
            }
        }



        void SetContent2(int objectId)
		{
            FriendManager FM = FriendManager.Instance;

		    // The partner leaves the offline list and is added to the recent list only if absent,
		    // so opening the same id twice leaves one entry.
		    if (FM.OfflineChatFriends.Contains(objectId))
		    {
                FM.OfflineChatFriends.Remove(objectId);
		    }
            if (!FM.RecentChatList.Contains(objectId))
		    {
                FM.RecentChatList.Add(objectId);
		    }

            var noCacheStrangers = new List<int>();

            FM.GetRecentChatList().ForEach(
                pId =>
                    {
                        if (!FM.HasCached(pId)) noCacheStrangers.Add(pId);
                    });

            defaultSelId = objectId;
            if (noCacheStrangers.Count == 0)
            {
                RefreshContent(null);
            }
            else
            {
                FM.SocialGetPlayerInfo(noCacheStrangers);
            }

		}

        public override void SetContent(object obj)
		{
			int objectId = (int)obj;

			// Any id above zero opens that partner. Zero or a negative value shows the recent list
			// with its first entry selected.
			if (objectId > 0)
			{
			    SetContent2(objectId);
			}
			else
			{
                SetInnerContent();
            }

            smallEmotionPanel.SetContent(null);
		}

	    protected override void RefreshContent(object arg)
	    {
	        FriendManager FM = FriendManager.Instance;

            var infos = FM.GetRecentChatList().ToArray();
            // The list is cleared, with the mask kept under it, before the whole recent list is
            // added.
            objectSel.SetParent(objectList.GetComponent<RectTransform>());
            objectList.Clear();
            // Resetting to -1 lets SwitchObject below run in full. With the old id still set,
            // reselecting the same partner would hit its early return and leave the new cells
            // without the mask.
            curObjectId = -1;
            objectList.AddRange(infos);

            objectSel.gameObject.SetActive(infos.Length > 0);

            if (infos.Length > 0)
            {
                SwitchObject(defaultSelId);
            }
        }

		protected override void OnClosed()
		{
            objectSel.SetParent(objectList.GetComponent<RectTransform>());
            objectList.Clear();
            msgList.Clear();
            curObjectId = -1;
        }
		
		void OnSend()
        {
			if (curObjectId == -1)
			{
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("xu_yao_xuan_ze_yi_ge_liao_tian_dui_xiang"));
				return;
			}
			if (input.text == string.Empty)
			{
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("qing_shu_ru_liao_tian_wen_ben"));
				return;
			}
			// The limit counts UTF-8 bytes, not characters. 160 ASCII letters pass, while 54
			// characters of three bytes each make 162 bytes and are refused.
			int nByteCount = System.Text.Encoding.UTF8.GetByteCount(input.text);
			if (nByteCount > 160)
			{
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("xiao_xi_guo_zhang"));
				return;
			}
            // The input is cleared only after a send, so refused text stays in the field. The sent
            // text is not added to msgList here.
            FriendManager.Instance.SocialSendFriendMsg(curObjectId, input.text, string.Empty, 0);
            input.text = string.Empty;

        }
		
		void OnEmotionSelected(string emotionCode)
		{
			input.text += emotionCode;
		}

		void OnRecordButtonDown()
		{
			if (curObjectId == -1)
			{
				Toast.ShowTip(Localization.GetTextByKey("xu_yao_xuan_ze_yi_ge_liao_tian_dui_xiang"));
				return;
			}
		}
		
		void OnRecordButtonUp()
		{
		}
		
        public int GetCurrentObjectId()
		{
			return curObjectId;
		}

		public void SwitchObject(int objectId)
		{
			// Selecting the current partner again does nothing, which is why callers that rebuild
			// the list reset curObjectId first.
			if (objectId == curObjectId)
			{
				return;
			}

            FriendManager FM = FriendManager.Instance;
            // Loaded records are shown at once. Otherwise the list is emptied and records are
            // requested only for a friend, so a stranger without loaded records shows an empty
            // list.
            if (FM.IsLoadedChatRecord(objectId))
		    {
                List<FriendMessage> messages = FM.GetChatRecords(objectId);
                msgList.SetContent(messages.ToArray());
		    }
		    else
		    {
                msgList.Clear();
                if (FM.IsFriend(objectId))
            	{
                    FM.SocialGetFriendChatRecord(objectId, 0);
				}
			}
			
			// OnChatRecordResponse shows records for whatever id curObjectId holds when the event
			// fires, not for the id that was requested.
			curObjectId = objectId;

		    // The found cell is used without a null check, so objectId must already have a cell in
		    // objectList.
		    var objChatCell = objectList.Find<FriendChatObjectCell>(obj => obj.friendId == objectId);
            var parent = objChatCell.GetComponent<RectTransform>();
            objectSel.SetParent(parent);
            objectSel.Normalize();
            // As the first sibling, the mask is drawn before the cell's other children, behind
            // them.
            objectSel.SetAsFirstSibling();

            FriendManager.Instance.ClearNewMsgCountByFriendId(objectId);
            objChatCell.HideNewMsgTip();
		}



		public void RemoveChatObject(int id)
		{
            FriendChatObjectCell cell = objectList.Find<FriendChatObjectCell>(c => c.friendId == id);
			if (cell != null)
			{
			    if (cell.friendId == curObjectId)
			    {
                    // The mask is lifted out to the tab before the cell is removed, so it no
                    // longer hangs under that cell.
                    objectSel.SetParent(transform);
                    msgList.Clear();
                }
                objectList.Remove(cell);
                FriendManager.Instance.RemoveChatObject(cell.friendId);
			}

            // After any removal the first remaining cell is selected, even when the removed cell
            // was not current. With no cells left the selection becomes -1.
            objectSel.gameObject.SetActive(objectList.Cells.Count > 0);
            if (objectList.Cells.Count > 0)
            {
                SwitchObject(objectList.Cost<FriendChatObjectCell>(0).friendId);
            }
            else
            {
                curObjectId = -1;
            }
		}
		
		void OnChatRecordResponse()
		{
            FriendMessage[] messages = FriendManager.Instance.GetChatRecords(curObjectId).ToArray();
            msgList.SetContent(messages);
		}

        void OnReceiveChatMessage(FriendMessage message)
		{
            int myId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
            // The partner is the other side of the record: with myId 7, a message from 7 to 12
            // gives 12, and one from 12 to 7 also gives 12.
            int objId = myId == message.record.speaker ? message.record.receiver : message.record.speaker;

            FriendManager FM = FriendManager.Instance;

            // A partner who is neither a friend nor a cached stranger is added and their info
            // requested. This message is not shown here; the list is rebuilt through
            // OnGetStrangerInfos.
            bool isValidObject = FM.IsFriend(objId) || FM.IsCachedStranger(objId);
            if (!isValidObject)
            {
                FriendManager.Instance.AddChatObject(objId);
                List<int> ids = new List<int> { objId };
                FM.SocialGetPlayerInfo(ids);
                return;
            }

			if (curObjectId == objId)
			{
                msgList.Add(message);
                FriendManager.Instance.ClearNewMsgCountByFriendId(curObjectId);
            }
            else
            {
                int objIdx = objectList.FindIndex<FriendChatObjectCell>( c => c.friendId == objId);
                // A partner without a cell gets one appended at the end, so its index is the last
                // one.
                if (objIdx == -1)
                {
                    objectList.Add(objId);
                    FM.AddChatObject(objId);
                    objIdx = objectList.Length - 1;
                }
                FriendChatObjectCell objCell = objectList.Cost<FriendChatObjectCell>(objIdx);
                // With nothing selected, this partner becomes current and shows only this message,
                // with the mask and unread handling done as in SwitchObject.
                if (curObjectId == -1)//第一次收到消息 
                {
                    msgList.SetContent(new List<FriendMessage> { message });
                    curObjectId = objCell.friendId;
                    objectSel.gameObject.SetActive(true);
                    objectSel.SetParent(objCell.GetComponent<RectTransform>());
                    objectSel.Normalize();
                    objectSel.SetAsFirstSibling();
                    FM.ClearNewMsgCountByFriendId(curObjectId);
                    objCell.HideNewMsgTip();
                }
                else
                {
                    // Otherwise only the partner's cell shows the new-message marker, and the open
                    // chat stays as it is.
                    objCell.SetNewMsgTip();
                }

            }
		}

	    void OnGetStrangerInfos()
	    {
            RefreshContent(null);
	    }

	    void OnRemoveFriendChatRecord()
	    {
            RemoveChatObject(curObjectId);
	    }
	}
}
