using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// Puts a newly arrived team invitation in front of the player: a yes/no dialog naming the
    /// sender, where the invitation comes from and the raid. Yes agrees to it; no or close leaves
    /// it in the invitation list, where it can still be answered.
    /// </summary>
    public class TeamInvitationNotificationDialogController
    {
        public static readonly TeamInvitationNotificationDialogController Instance = new TeamInvitationNotificationDialogController();

        /// <summary>
        /// Does nothing when there is no invitation.
        /// </summary>
        public void ShowLatestInvitationMessage()
        {
            TeamRaidManager manager = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance;
            InvitationMessage message = manager.GetLatestInvitationMessage();
            if (message == null)
            {
                return;
            }

            string raidName = string.Empty;
            SubRaidConfig subRaidConfig = manager.FindSubRaidConfig(message.invitationInfo.raidUnionId);
            if (subRaidConfig != null)
            {
                raidName = string.Format("[{0}] {1}", subRaidConfig.belongRaidConfig.raidName, subRaidConfig.raidName);
            }
            string content = string.Format("{0} ({1})\n{2}",
                message.invitationInfo.invitationSenderInfo.fellowNickName,
                manager.GetTextWithInvitationSource((InvitationSource)message.invitationInfo.invitationSource),
                raidName);

            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data
            {
                Content = content,
                OnConfirmed = agreed =>
                {
                    if (agreed)
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.AgreeInvitation(message);
                    }
                }
            });
        }
    }
}
