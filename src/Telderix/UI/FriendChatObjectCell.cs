/*
 * Shows one chat partner in the list of chat objects. SetContent takes a friend id, fills the
 * avatar, levels, name and fight value from the friend or cached-stranger entry, and refreshes the
 * unread badge from the manager's new-message count. Tapping the cell asks the parent
 * FriendChatTab to switch to this partner. The Remove button opens the friend window's detail view
 * for the same id.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;




namespace Telderix.UI
{ 
    public class FriendChatObjectCell : UICell
    {
        Image icon;
        internal int friendId;
        Text vipLvText;
        Text friendLvText;
        Text friendNameText;
        Text fightValueText;
        Image newMsgTip;
        AlphaTween tweenAlpha;
        Button removeBtn;

        GameObject newMsgObj;
        Text newMsgText;

        /// <summary>
        /// Each SetContent resets this to false; while it is true, both click handlers return
        /// without acting.
        /// </summary>
        internal bool isTempChat;

        protected override void Awake()
        {
            base.Awake();
            icon = MonoExt.GetChildComponent<Image>(transform, "IconBg/Icon");
            vipLvText = MonoExt.GetChildComponent<Text>(transform, "VipLv");
            friendNameText = MonoExt.GetChildComponent<Text>(transform, "Name");
            fightValueText = MonoExt.GetChildComponent<Text>(transform, "FightValueInfo/Fv");
            MonoExt.AppendClick(transform.GetComponent<ButtonSimple>(), OnSel);
            removeBtn = MonoExt.GetChildComponent<Button>(transform, "Remove");
            MonoExt.AppendClick(removeBtn, RemoveRecord);
            friendLvText = MonoExt.GetChildComponent<Text>(transform, "Lv");
            newMsgTip = MonoExt.GetChildComponent<Image>(transform, "NewTip");
            // The badge starts hidden; SetNewMsgTip decides whether to show it.
            tweenAlpha = newMsgTip.GetComponent<AlphaTween>();
            newMsgTip.enabled = false;
            newMsgObj = transform.FindChild("MsgCount").gameObject;
            newMsgText = MonoExt.GetChildComponent<Text>(transform, "MsgCount/Text");
        }

        public override void SetContent(params object[] args)
        {
            isTempChat = false;
            friendId = (int)args[0];
            var friendInfo = FriendManager.Instance.GetFriendOrCachedStranger(friendId);
            friendLvText.text = friendInfo.friendLeaderLevel.ToString();
            icon.sprite = SpriteManager.GetSprite(friendInfo.icon, SpriteModule.MechaHead);
            vipLvText.text = string.Format("v{0}", friendInfo.vipLevel);
            friendNameText.text = friendInfo.nickName;
            fightValueText.text = friendInfo.fightValue.ToString();
            SetNewMsgTip();
        }

        void OnSel()
        {
            if (this.isTempChat) return;
            var friendChatTab = transform.GetComponentInParent<FriendChatTab>();
            friendChatTab.SwitchObject(friendId);

        }
        void RemoveRecord()
        {
            if (this.isTempChat) return;
            var fw = CaltariaWinManager.GetWindow<FriendWindow>();
            // Opens the friend window's detail view for this id instead of removing anything
            // directly.
            fw.ShowFriendDetail(friendId, 1);
        }
        /// <summary>
        /// Drives the whole badge: the tip image, its alpha tween and the count object switch
        /// together, and reading it reports the image state.
        /// </summary>
        public bool NewTip
        {
            get { return newMsgTip.enabled; }
            set
            {
                newMsgTip.enabled = value;
                if (value)
                    tweenAlpha.Play();
                else
                    tweenAlpha.Stop();

                newMsgObj.SetActive(value);
            }
        }
        public void SetNewMsgTip()
        {
            int newMsgCount = FriendManager.Instance.GetNewMsgCountByFriendId(friendId);
            // A count above zero shows the badge with the number, so 3 shows "3"; zero or less
            // hides it.
            if (newMsgCount > 0)
            {
                NewTip = true;
                newMsgText.text = System.String.Empty + newMsgCount;
            }
            else
            {
                NewTip = false;
            }
        }

        public void HideNewMsgTip()
        {
            NewTip = false;
        }

    }

} // namespace Telderix.UI
