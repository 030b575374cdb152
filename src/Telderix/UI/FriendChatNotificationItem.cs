/*
 * Notification button for unread friend chat messages. SetContent reads the total unread count
 * from FriendManager, shows it capped at 99, and calls ChangeState with whether any messages are
 * unread. Both chat events and RefreshContent repeat that same read and ignore the data argument.
 * Clicking opens FriendWindow on the chat tab.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class FriendChatNotificationItem : NotificationItem
    {
        private const int maxShowCount = 99;

        public Button notifyButton;
        public Text notifyCountText;

        public override void InitUI()
        {
            notifyButton.AppendClick(OnNotifyButtonClicked);
        }

        /// <summary>
        /// Both events lead to the same refresh. OnRemoveListeners must name the same event keys
        /// and handler for the unsubscription to match.
        /// </summary>
        protected override void OnAddListeners()
        {
            base.OnAddListeners();
            CaltariaUnityEventManager.AddListener("OnHasNewFriendChatMessage", OnNewChatMessageChanged);
            CaltariaUnityEventManager.AddListener("OnNewChatMessageChanged", OnNewChatMessageChanged);
        }

        protected override void OnRemoveListeners()
        {
            base.OnRemoveListeners();
            CaltariaUnityEventManager.RemoveListener("OnHasNewFriendChatMessage", OnNewChatMessageChanged);
            CaltariaUnityEventManager.RemoveListener("OnNewChatMessageChanged", OnNewChatMessageChanged);
        }

        public override void SetContent(object data)
        {
            var newMsgCount = GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.GetAllNewMsgCount();
            // Mathf.Min caps only the label: 150 unread shows "99", while the state check still
            // uses the uncapped 150.
            notifyCountText.text = Mathf.Min(newMsgCount, maxShowCount).ToString();
            ChangeState(newMsgCount > 0);
        }

        public override void RefreshContent()
        {
            SetContent(null);
        }

        public override void ClearContent()
        {
           
        }


        private void OnNotifyButtonClicked()
        {
            CaltariaWinManager.Show<FriendWindow>(FriendTabType.Chat);
        }

        private void OnNewChatMessageChanged()
        {
            SetContent(null);
        }
    }
}
