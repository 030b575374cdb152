/*
 * Shows one team invitation: the sender's icon, name and level, where the invitation came from,
 * and which raid and sub raid it is for. Agree and Refuse forward the stored InvitationMessage to
 * TeamRaidManager and then ask the owning dialog to refresh its list.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using net.telderix.gecaoshoulie.mgameproto.gameplay.constant;
using net.telderix.gecaoshoulie.mgameproto.gamecommon.trpc;
using net.telderix.gecaoshoulie.mgameproto.mecha.manager;
using net.telderix.gecaoshoulie.mgameproto.mecha.constant;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.common;

namespace Telderix.UI
{
    public class TeamInvitationCell : UICell
    {
        /// <summary>
        /// Must be set before either button is clicked, because both handlers call it.
        /// </summary>
        public TeamInvitationListDialog belongDialog;

        Image icon;
        Text nick;
        Text level;
        Text from;
        Text raidName;
        InvitationMessage info;

        protected override void Init()
        {
            base.Init();

            icon = transform.GetChildComponent<Image>("Icon");
            nick = transform.GetChildComponent<Text>("Name");
            level = transform.GetChildComponent<Text>("Lv");
            from = transform.GetChildComponent<Text>("From");
            raidName = transform.GetChildComponent<Text>("CopyName");

            transform.GetChildComponent<ButtonSimple>("Agree").AppendClick(Agree);
            transform.GetChildComponent<ButtonSimple>("Refuse").AppendClick(Refuse);
        }

        public override void SetContent(params object[] args)
        {
            info = (InvitationMessage)args[0];
            icon.sprite = SpriteManager.GetSprite(info.invitationInfo.invitationSenderInfo.fellowIcon, SpriteModule.MechaHead);
            nick.text = info.invitationInfo.invitationSenderInfo.fellowNickName;
            level.text = info.invitationInfo.invitationSenderInfo.fellowLevel.ToString();
            // The invitation source arrives as a number and is cast to InvitationSource for the
            // manager's text lookup.
            from.text = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTextWithInvitationSource((InvitationSource)info.invitationInfo.invitationSource);
            // Looked up by raidUnionId. The text shows the parent raid's name in yellow, then the
            // sub raid's name in red.
            SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(info.invitationInfo.raidUnionId);
            raidName.text = string.Format("[<color=yellow>{0}</color>] — <color=red>{1}</color>", subRaidConfig.belongRaidConfig.raidName, subRaidConfig.raidName);
        }

        void Agree()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.AgreeInvitation(info);
            belongDialog.UpdateAvailableInvitations();
        }

        void Refuse()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RefuseInvitation(info);
            belongDialog.UpdateAvailableInvitations();
        }
    }
}
