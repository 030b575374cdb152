/*
 * A row in the army-group member list showing one member's name, level, duty, title, weekly and
 * total contribution, and online state, plus an operation button that opens a context menu. Which
 * of the three menus opens depends on the viewer's own permission from ArmyGroupManager and, for a
 * vice commander, on the target's duty. SetContent activates the menu object matching the viewer's
 * permission and hides all three, so a refilled row starts with its menus closed. The viewer's own
 * row is highlighted and its operation button disabled.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using UMAPI;
using UMAPI.UI;

namespace Telderix.UI
{
    public class GroupMemberCell : UICell
    {
        private Transform tran;
        private ArmyGroupMemberItemModel memberData;
        private Text historicalDonationText;
        private Text levelText;
        private Text onlineText;
        private Text playerNameText;
        private Text positionText;
        private Text titleText;
        private Text weeklyDonationText;
        private Button operationBtnButton;
        private Image selectedImage;
        private Transform menuDock;
        /// <summary>
        /// Assigned in the inspector rather than found in Awake. Both SetContent and the click
        /// handler use all three menus.
        /// </summary>
        public GroupPersonnelMenuView menuOfLeaderTran;
        public GroupPersonnelMenuView menuOfViceLeaderTran;
        public GroupPersonnelMenuView menuOfMemberTran;
        private Transform triangleDock;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;
            selectedImage = tran.GetChildComponent<Image>("SelectedImage");
            historicalDonationText = tran.GetChildComponent<Text>("HistoricalDonation");
            levelText = tran.GetChildComponent<Text>("Level");
            onlineText = tran.GetChildComponent<Text>("Online");
            playerNameText = tran.GetChildComponent<Text>("PlayerName");
            positionText = tran.GetChildComponent<Text>("Position");
            titleText = tran.GetChildComponent<Text>("Title");
            weeklyDonationText = tran.GetChildComponent<Text>("WeeklyDonation");
            operationBtnButton = tran.GetChildComponent<Button>("OperationBtn");
            menuDock = tran.GetChildComponent<Transform>("MenuDock");
            triangleDock = tran.GetChildComponent<Transform>("TriangleDock");
            // Starts hidden. It is passed with menuDock to the menu's Toggle.
            triangleDock.gameObject.SetActive(false);

            operationBtnButton.AppendClick(() =>
            {
                // Permission is read at click time, not taken from the last SetContent.
                var permission = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission();
                if (permission == ArmyGroupDuty.COMMANDER)
                {
                    menuOfLeaderTran.Toggle(menuDock, triangleDock, memberData);
                }
                else if (permission == ArmyGroupDuty.VICE_COMMANDER)
                {
                    // A vice commander gets the vice-leader menu for every other member. For a
                    // member whose duty is 1, they get only the plain member menu.
                    if (memberData.duty != 1/*军团长*/)
                    {
                        menuOfViceLeaderTran.Toggle(menuDock, triangleDock, memberData);
                    }
                    else
                    {
                        menuOfMemberTran.Toggle(menuDock, triangleDock, memberData);
                    }
                }
                else
                {
                    menuOfMemberTran.Toggle(menuDock, triangleDock, memberData);
                }
            });
			
			SetLocalization ();
        }
		
		private void SetLocalization()
		{
			operationBtnButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_operation");
		}

        public override void SetContent(params object[] args)
        {
            memberData = (ArmyGroupMemberItemModel)args[0];
            // Compares the row's player id with the current player's id to decide the highlight.
            bool isSelf = memberData.member.playerId == GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
            var permission = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission();

            selectedImage.gameObject.SetActiveEfficiently(isSelf);
            menuOfLeaderTran.gameObject.SetActive(permission == ArmyGroupDuty.COMMANDER);
            menuOfViceLeaderTran.gameObject.SetActive(permission == ArmyGroupDuty.VICE_COMMANDER);
            // Enabled only for the NEWCOMER and BABY permissions; any other permission leaves this
            // menu object inactive.
            menuOfMemberTran.gameObject.SetActive(permission == ArmyGroupDuty.NEWCOMER || permission == ArmyGroupDuty.BABY);
            menuOfMemberTran.Hide();
            menuOfLeaderTran.Hide();
            menuOfViceLeaderTran.Hide();

            playerNameText.text = memberData.member.playerName;
            levelText.text = memberData.member.playerLevel.ToString();
            positionText.text = ArmyGroupUtil.GetDutyName(memberData.duty);
            // A title of 0 leaves the field blank instead of looking up a name.
            titleText.text = (memberData.member.title == 0) ? "" : ArmyGroupUtil.GetTitleName(memberData.member.title);
            weeklyDonationText.text = memberData.member.weeklyContribution.ToString();
            historicalDonationText.text = memberData.member.totalContribution.ToString();
            if (memberData.isLogin)
            {
                onlineText.SetLocalizationEx("armyGroup_highlightOnline");
            }
            else
            {
                // The time elapsed since the last login. For example, a serverTime of 10000 and a
                // lastLogin of 7000 give 3000, which is then formatted as relative text.
                long timeInterval = TimeUtil.serverTime - memberData.lastLogin;
                onlineText.text = timeInterval.ToBeforeDateFormat();
            }

            // The player's own row cannot be operated on, so its button is disabled. Every other
            // row re-enables it, which resets a row that earlier showed the player.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId == memberData.member.playerId)
            {
                operationBtnButton.DisableUISelectable();
            }
            else
            {
                operationBtnButton.EnableUISelectable();
            }
        }
    }
}
