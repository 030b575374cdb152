/*
 * Notification button for team invitations. SetContent reads the latest invitation count from
 * TeamRaidManager, shows it capped at 99, and turns the item on when the count is above zero. A
 * TeamInvitationChanged event or a RefreshContent call repeats the same read and ignores the data
 * argument. Clicking opens TeamInvitationListDialog.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class TeamInvitationNotificationItem : NotificationItem
    {
        private const int maxShowCount = 99;

        public Button notifyButton;
        public Text notifyCountText;

        public override void InitUI()
        {
            notifyButton.AppendClick(OnNotifyButtonClicked);
        }

        /// <summary>
        /// Subscribed here and unsubscribed with the same handler in OnRemoveListeners, so the two
        /// must stay paired.
        /// </summary>
        protected override void OnAddListeners()
        {
            base.OnAddListeners();
            CaltariaUnityEventManager.AddListener("TeamInvitationChanged", OnTeamInvitationChanged);
        }

        protected override void OnRemoveListeners()
        {
            base.OnRemoveListeners();
            CaltariaUnityEventManager.RemoveListener("TeamInvitationChanged", OnTeamInvitationChanged);
        }

        public override void SetContent(object data)
        {
            int newInvitationCount = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetLatestInvitationCount();
            // A count of 0 still writes "0" to the label, but ChangeState(false) switches the item
            // off; 120 invitations show "99".
            notifyCountText.text = Mathf.Min(newInvitationCount, maxShowCount).ToString();
            ChangeState(newInvitationCount > 0);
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
            CaltariaWinManager.Show<TeamInvitationListDialog>(null);
        }

        private void OnTeamInvitationChanged()
        {
            SetContent(null);
        }
        
    }
}
