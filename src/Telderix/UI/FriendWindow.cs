/*
 * A full-screen friend window with six tabs (friend list, chat, add, gift, block, invite code) and
 * a matching row of six top menu buttons. InitUI pairs tabs[i] with topMenus[i] by index. Each
 * click handler ignores a repeat click on the current tab. Otherwise it moves the selection mask,
 * closes the tab in preTab, opens and fills the new tab and stores it in preTab, so only the last
 * chosen tab stays open. The window also shows a tip on the chat menu when new chat messages
 * arrive. It builds the detail dialog's second-button callback for deleting a friend or a chat
 * record.
 */
using Telderix.Common;
using Telderix.Logic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.utils;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{

    public class FriendWindow : FullScreenWindow
    {
        /// <summary>
        /// Order is fixed by InitUI and must match topMenus; ShowFriendDetail also expects the chat
        /// tab at index 1.
        /// </summary>
        UITabBase[] tabs = new UITabBase[6];
        RectTransform chatRect;
        RectTransform defaultSel;
        RectTransform[] topMenus = new RectTransform[6];

        /// <summary>
        /// One shared highlight, reparented under whichever menu button is selected.
        /// </summary>
        RectTransform menuSel;
        /// <summary>
        /// The tab now open; it is closed before another opens and when the window closes.
        /// </summary>
        UITabBase preTab;
        /// <summary>
        /// Background image of the selected menu button, hidden while that button is selected and
        /// shown again when the selection moves.
        /// </summary>
        UnityEngine.UI.Image selMenuBg;

        /// <summary>
        /// Current tab type, checked by every click handler to ignore repeat clicks.
        /// </summary>
        FriendTabType selType;
        /// <summary>
        /// New-message marker on the chat menu button.
        /// </summary>
        UnityEngine.UI.Image newChatTip;


        protected override void InitUI()
        {
            // init event
            transform.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);

            // init select component
            Transform tran = transform.FindChild("Root");
            tabs[0] = tran.GetChildComponent<UITabBase>("FriendsTab");
            tabs[1] = tran.GetChildComponent<UITabBase>("ChatTab");
            tabs[2] = tran.GetChildComponent<UITabBase>("AddTab");
            tabs[3] = tran.GetChildComponent<UITabBase>("GiftTab");
            tabs[4] = tran.GetChildComponent<UITabBase>("BlockTab");
            tabs[5] = tran.GetChildComponent<UITabBase>("InviteCodeTab");

            // init top menu
            Transform typeBar = tran.FindChild("TypeBar");
            menuSel = typeBar.GetChildComponent<RectTransform>("SelMask");
            Transform root = typeBar.FindChild("Root");
            // Children are taken by index; child 1 is the chat button, whose Tip image is the
            // new-message marker.
            defaultSel = root.GetChildComponent<RectTransform>(0);
            chatRect = root.GetChildComponent<RectTransform>(1);
            newChatTip = chatRect.GetChildComponent<UnityEngine.UI.Image>("Tip");
            ButtonSimple btn = root.GetChildComponent<ButtonSimple>(0);
            btn.AppendClick<RectTransform>(OnClickFriendListTab);
            // The stored RectTransforms are what SetInnerContent passes when it selects a tab from
            // code.
            topMenus[0] = btn.GetComponent<RectTransform>();


            btn = root.GetChildComponent<ButtonSimple>(1);
            btn.AppendClick<RectTransform>(OnClickChatTab);
            topMenus[1] = btn.GetComponent<RectTransform>();

            btn = root.GetChildComponent<ButtonSimple>(2);
            btn.AppendClick<RectTransform>(OnClickFriendAddTab);
            topMenus[2] = btn.GetComponent<RectTransform>();

            btn = root.GetChildComponent<ButtonSimple>(3);
            btn.AppendClick<RectTransform>(OnClickGiftTab);
            topMenus[3] = btn.GetComponent<RectTransform>();

            btn = root.GetChildComponent<ButtonSimple>(4);
            btn.AppendClick<RectTransform>(OnClickBlockTab);
            topMenus[4] = btn.GetComponent<RectTransform>();

            btn = root.GetChildComponent<ButtonSimple>(5);
            btn.AppendClick<RectTransform>(OnClickInviteCodeTab);
            topMenus[5] = btn.GetComponent<RectTransform>();
        }

        protected override void OnOpened()
        {
        }


        protected override void OnClosed()
        {
            // save chatted objects
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SaveChatObjectsToLocal();

            // Unity's bool check on the object is false when it is null or destroyed.
            if (preTab)
            {
                preTab.Close();
            }
            // Cleared so the next open doesn't try to close a stale tab.
            preTab = null;
        }



        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnShowPlayerInfo);
            CaltariaUnityEventManager.AddListener("OnHasNewFriendChatMessage", OnHasNewFriendChatMessage);

            // The friendship list (argument 0) is requested each time the window registers its
            // events.
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialgetFriendshipList(0);
        }


        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnShowPlayerInfo);
            CaltariaUnityEventManager.RemoveListener("OnHasNewFriendChatMessage", OnHasNewFriendChatMessage);
        }



        protected override UIWindow SetInnerContent(object data)
        {
            // All tabs are initialised and hidden, and all menu buttons shown, before one tab is
            // selected below.
            tabs.Foreach(tab => { tab.Init(); tab.gameObject.SetActive(false); });
            topMenus.Foreach(obj => { obj.gameObject.SetActive(true); });

            // Marker starts from FriendManager's flag, so unread messages from before the window
            // opened still show.
            newChatTip.enabled = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewChatMsg;


            // Reset so the repeat-click guard doesn't skip the requested tab when the window
            // reopens on the tab it last showed.
            selType = FriendTabType.None;


            FriendTabType type = FriendTabType.None;
            // null chooses the friend list; any other data must be a boxed FriendTabType, and a
            // value with no case also falls back to the friend list.
            if (data == null)
            {
                type = FriendTabType.FriendList;
            }
            else
            {
                type = (FriendTabType)data;
            }
            switch (type)
            {
                case FriendTabType.FriendList:
                    OnClickFriendListTab(topMenus[0]);
                    break;
                case FriendTabType.Chat:
                    OnClickChatTab(topMenus[1]);
                    break;
                case FriendTabType.FriendAdd:
                    OnClickFriendAddTab(topMenus[2]);
                    break;
                case FriendTabType.Gift:
                    OnClickGiftTab(topMenus[3]);
                    break;
                case FriendTabType.Block:
                    OnClickBlockTab(topMenus[4]);
                    break;
                case FriendTabType.InviteCode:
                    OnClickInviteCodeTab(topMenus[5]);
                    break;
                default:
                    OnClickFriendListTab(topMenus[0]);
                    break;

            }

            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // A "type" entry must be a string holding the tab number; it is parsed, cast to
            // FriendTabType and sent through SetContent. Without the entry, SetContent gets null
            // and the friend list opens.
            if (jumpDict.TryGetValue("type", out object value))
            {
                string type = (string)value;
                FriendTabType tabType = (FriendTabType)StringUtil.ToInteger(type);
                SetContent(tabType);
            }
            else
            {
                SetContent(null);
            }
        }

        public override void RefreshContent()
        {
        }


        public override void ClearContent()
        {
        }


        //////////////////////////// my method
        /// <summary>
        /// open chat tap, it's only called when the player click chat btn, enter chat window
        /// </summary>
        public void ShowChatTap(int objectId)
        {
            // Unlike OnClickChatTab, there is no selType guard here. The chat tab is always
            // reopened and given this objectId instead of 0.
            SetSelMask(chatRect);
            selType = FriendTabType.Chat;

            if (preTab)
            {
                preTab.Close();
            }
            FriendChatTab tab = GetTab<FriendChatTab>();
            tab.Open();
            tab.SetContent(objectId);
            newChatTip.enabled = false;
            // The unread state is cleared both on screen and in FriendManager, so the marker stays
            // off on the next SetInnerContent.
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewChatMsg = false;
            preTab = tab;
        }


        /// <summary>
        /// Get tab component by instance type
        /// </summary>
        public T GetTab<T>() where T : UITabBase
        {
            // Returns the first tab in array order whose type is T.
            return (T)tabs.Find(t => t is T);
        }


        /// <summary>
        /// open friend add top menu, 
        /// </summary>
        void OnClickFriendAddTab(RectTransform rect)
        {
            // A click on the tab already selected does nothing.
            if (selType == FriendTabType.FriendAdd)
            {
                return;
            }
            SetSelMask(rect);
            selType = FriendTabType.FriendAdd;

            if (preTab)
            {
                preTab.Close();

            }
            FriendAddTab tab = GetTab<FriendAddTab>();
            tab.Open();
            // Each tab is filled with 0 when opened from its menu button.
            tab.SetContent(0);
            preTab = tab;
        }

        /// <summary>
        /// open friend list top menu
        /// </summary>
        void OnClickFriendListTab(RectTransform rect)
        {
            if (selType == FriendTabType.FriendList)
            {
                return;
            }
            SetSelMask(rect);
            selType = FriendTabType.FriendList;

            if (preTab)
            {
                preTab.Close();

            }
            FriendListTab tab = GetTab<FriendListTab>();
            tab.Open();
            tab.SetContent(0);
            preTab = tab;
        }


        /// <summary>
        /// open chat list top menu
        /// </summary>
        void OnClickChatTab(RectTransform rect)
        {
            // Same sequence as the other handlers, but opening chat also clears the unread marker
            // and flag.
            if (selType == FriendTabType.Chat)
            {
                return;
            }
            SetSelMask(rect);
            selType = FriendTabType.Chat;

            if (preTab)
            {
                preTab.Close();
            }
            FriendChatTab tab = GetTab<FriendChatTab>();
            tab.Open();
            tab.SetContent(0);
            newChatTip.enabled = false;
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.HasNewChatMsg = false;
            preTab = tab;
        }

        /// <summary>
        /// open friend gift tap
        /// </summary>
        void OnClickGiftTab(RectTransform rect)
        {
            if (selType == FriendTabType.Gift)
            {
                return;
            }
            SetSelMask(rect);
            selType = FriendTabType.Gift;

            if (preTab)
            {
                preTab.Close();

            }
            FriendGiftTab tab = GetTab<FriendGiftTab>();
            tab.Open();
            tab.SetContent(0);
            preTab = tab;
        }

        void OnClickBlockTab(RectTransform rect)
        {
            if (selType == FriendTabType.Block)
            {
                return;
            }
            SetSelMask(rect);
            selType = FriendTabType.Block;

            if (preTab)
            {
                preTab.Close();

            }
            BlockTab tab = GetTab<BlockTab>();
            tab.Open();
            tab.SetContent(0);
            preTab = tab;
        }

        void OnClickInviteCodeTab(RectTransform rect)
        {
            if (selType == FriendTabType.InviteCode)
            {
                return;
            }
            SetSelMask(rect);
            selType = FriendTabType.InviteCode;

            if (preTab)
            {
                preTab.Close();

            }
            FriendInviteCodeTab tab = GetTab<FriendInviteCodeTab>();
            tab.Open();
            tab.SetContent(0);
            preTab = tab;
        }

        void SetSelMask(RectTransform rect)
        {
            // The mask moves under the clicked button and becomes its first child, so it draws
            // behind the button's other children.
            menuSel.SetParent(rect);
            menuSel.Normalize();
            menuSel.SetAsFirstSibling();
            // Re-enables the old button's background before hiding the new one. Going from menu 0
            // to menu 2, for example, shows menu 0's image again and hides menu 2's.
            if (selMenuBg)
            {
                selMenuBg.enabled = true;
            }
            selMenuBg = rect.GetComponent<UnityEngine.UI.Image>();
            selMenuBg.enabled = false;
        }



        /////////////////////////////////////  handlers

        /// <summary>
        /// show friend detail info
        /// </summary>
        /// <param name="mode">model == 0 look up and delete, otherwise delete chat record</param>
        public void ShowFriendDetail(int id, int mode)
        {
            FriendDetailDialog dialog = CaltariaWinManager.GetWindow<FriendDetailDialog>();
            UnityEngine.Events.UnityAction callback;
            // Mode 0 gives a callback that gives up the friendship and closes the dialog. Any
            // other mode removes the chat object from the chat tab and clears its unread count.
            if (mode == 0)
            {
                callback = () =>
                {
                    // id is captured by the lambda, so the callback acts on the player it was
                    // built for.
                    List<int> items = new List<int>() { id };
                    GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialgiveUpFriendship(items);
                    dialog.Close();
                };
            }
            else
            {
                callback = () =>
                {
                    // Relies on InitUI having placed the chat tab at index 1.
                    FriendChatTab tab = (FriendChatTab)tabs[1];
                    tab.RemoveChatObject(id);
                    dialog.Close();

                    // clear new chat msg count by player id
                    GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.ClearNewMsgCountByFriendId(id);
                };
            }

            // Open is called before SetContent, and the returned window is the one given the Data.
            dialog.Open().SetContent(new FriendDetailDialog.Data()
            {
                friendId = id,
                mode = mode,
                callback = callback
            });
        }


        void OnShowPlayerInfo()
        {
            // Runs on LeaderboardEvent.OnRankPlayerInfoChanged and opens the player rank detail
            // window.
            CommonWindowUtil.OpenPlayerRankDetailWindow();
        }


        void OnHasNewFriendChatMessage()
        {
            // The marker shows only while another tab is selected; with the chat tab open it stays
            // hidden.
            if (selType != FriendTabType.Chat)
            {
                newChatTip.enabled = true;
            }
            else
            {
                newChatTip.enabled = false;
            }
        }
    }
}
