/*
 * A list cell for one pending join application to an army group, showing the applicant's name,
 * level, weekly activity and online status. SetContent receives the application model as its first
 * argument and keeps it. The agree and refuse buttons send that stored member's playerId to
 * ArmyGroupManager, so SetContent must run before either button is pressed.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GroupCandidateCell : UICell
    {
        private Transform tran;
        private ArmyGroupJoinApplyMemberModel candiate;
        private Text last7DActivityText;
        private Text levelText;
        private Text onlineText;
        private Text playerNameText;
        private Button refuseBtnButton;
        private Button agreeBtnButton;

        protected override void Awake()
        {
            // UICell's own Awake runs first, before this cell's lookups.
            base.Awake();
            tran = transform;
            agreeBtnButton = tran.GetChildComponent<Button>("AgreeBtn");
            last7DActivityText = tran.GetChildComponent<Text>("Last7dActivity");
            levelText = tran.GetChildComponent<Text>("Level");
            onlineText = tran.GetChildComponent<Text>("Online");
            playerNameText = tran.GetChildComponent<Text>("PlayerName");
            refuseBtnButton = tran.GetChildComponent<Button>("RefuseBtn");
            refuseBtnButton.AppendClick(RefuseCandidate);
            agreeBtnButton.AppendClick(AgreeCandiate);
            SetLocalization();
        }

        private void SetLocalization()
        {
            // Button captions are set from localization keys once, in Awake.
            refuseBtnButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_refuse");
            agreeBtnButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_agree");
        }

        private void AgreeCandiate()
        {
            ArmyGroupManager.Instance.ArmyGroupAcceptArmyGroupApplication(candiate.member.playerId);
        }

        private void RefuseCandidate()
        {
            ArmyGroupManager.Instance.ArmyGroupDiscardArmyGroupApplication(candiate.member.playerId);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be an ArmyGroupJoinApplyMemberModel; any other type makes the cast
            // throw, and an empty args array makes the indexing throw.
            candiate = (ArmyGroupJoinApplyMemberModel)args[0];
            playerNameText.text = candiate.member.playerName;
            levelText.text = candiate.member.playerLevel.ToString();
            last7DActivityText.text = candiate.member.weeklyActivity.ToString();
            if (candiate.isLogin)
            {
                onlineText.SetLocalizationEx("armyGroup_highlightOnline");
            }
            else
            {
                // An offline member shows the elapsed time, server time minus lastLogin, formatted
                // by UIMappings.ToBeforeDateFormat; for example, serverTime 10000 and lastLogin
                // 6400 give 3600.
                long beforeDate = TimeUtil.serverTime - candiate.lastLogin;
                onlineText.text = UIMappings.ToBeforeDateFormat(beforeDate);
            }
        }
    }
}
