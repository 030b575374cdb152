/*
 * Lists the team invitations the player has received and periodically asks TeamRaidManager to
 * re-query which ones are still available. The list is rebuilt from the manager on each content
 * set and on every "TeamInvitationChanged" event. Each cell gets a back-reference to this dialog
 * so it can request an immediate re-query. Update runs a countdown that triggers the same query at
 * the manager's interval; enabling the dialog resets that countdown. Disabling the dialog marks
 * the invitation list as read.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    //邀请列表
    public class TeamInvitationListDialog : Dialog
    {
        private UIListVertical list;
        private bool needUpdateAvailableInvitations;
        /// <summary>
        /// Seconds left until the next periodic query; falling below float.Epsilon triggers a query
        /// and adds one interval.
        /// </summary>
        private float updateAvailableInvitationsTimeSpan;

        public TeamInvitationListDialog(){}

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Root/Header/CloseBtn").AppendClick(Close);

            list = tran.GetChildComponent<UIListVertical>("Root/Content/List");
            tran.GetChildComponent<ButtonSimple>("Root/Content/Refuse").AppendClick(OnRefuseAllButtonClicked);
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            CaltariaUnityEventManager.AddListener("TeamInvitationChanged", OnTeamInvitationChanged);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener("TeamInvitationChanged", OnTeamInvitationChanged);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override void OnSubEnable()
        {
            // Starting at zero makes the first Update fall below float.Epsilon, so a query goes
            // out on the first frame after enabling.
            updateAvailableInvitationsTimeSpan = 0;
        }

        protected override void OnSubDisable()
        {
            // Null-checked so nothing is marked read when no manager instance is available.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.InstanceWithNotCreate != null)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.InstanceWithNotCreate.MarkInvitationListRead();
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            list.Clear();
            var msgs = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetInvitationMessages();
            for (int i = 0; i < msgs.Count; i++)
            {
                // The cast requires the list's cells to be TeamInvitationCell; belongDialog lets
                // each cell reach UpdateAvailableInvitations.
                TeamInvitationCell cell = (TeamInvitationCell)list.Add(msgs[i]);
                cell.belongDialog = this;
            }
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        /// <summary>
        /// Only raises a flag; the query is sent on the next Update, so several calls within one
        /// frame produce a single request.
        /// </summary>
        public void UpdateAvailableInvitations()
        {
            needUpdateAvailableInvitations = true;
        }

        void OnRefuseAllButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RefuseAllInvitations();
        }

        void OnTeamInvitationChanged()
        {
            // Rebuilds the list through the base SetContent with no data.
            SetContent(null);
        }

        void Update()
        {
            updateAvailableInvitationsTimeSpan -= Time.deltaTime;
            // Adding the interval instead of assigning it carries the overshoot forward: with an
            // interval of 10 and the timer at -0.02, the next query comes after 9.98 seconds.
            if (updateAvailableInvitationsTimeSpan < float.Epsilon)
            {
                needUpdateAvailableInvitations = true;
                updateAvailableInvitationsTimeSpan += GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.UpdateAvailableInvitationsTimeSpan;
            }
            // Either the timer or UpdateAvailableInvitations can raise the flag, and it is cleared
            // after exactly one request.
            if (needUpdateAvailableInvitations)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestQueryAvailableInvitations();
                needUpdateAvailableInvitations = false;
            }
        }
    }
}
