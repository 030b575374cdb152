/*
 * Shows the team-raid lobby for the sub-raid selected in TeamRaidManager: its card art, rewards,
 * challenge counts, the open teams for that raid, and the buttons for creating, joining,
 * auto-matching, sweeping or changing raid. InitUI caches child widgets and wires every button
 * once; SetContent then fills the card from the SubRaidConfig, sets which buttons are shown and
 * enabled, and asks the manager for the available teams. The reply comes back through the
 * "AvailableTeamInfosReceived" event, which syncs the list cells in place. Auto-match starts a
 * local countdown that keeps the match button disabled, and on finishing it may offer to create a
 * team or keep matching.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using UnityEngine.Events;

namespace Telderix.UI
{
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;

	public class TeamListPanel : UIPanel
	{
        /// <summary>
        /// Invoked by the My Team button; when nothing is subscribed the click does nothing.
        /// </summary>
        public System.Action myTeamButtonClicked;

        private UIListVertical teamList;
        private Text challengeCount;
        private Image icon;
        private Image bg;
        private Image subCopyImage;
        private Image typeIcon;

        private UIListHorizontal rewardList;
        private Text recommendFightValueText;
        private Text raidName;
        private Text subRaidChallengeCountText;

        private Text tips;
        private Button myTeamBtn;
        private Button createTeamBtn;
        private Button autoMatching;
        private Text autoMatchingTxt;
        private Button changeRaidBtn;
        private Button oneKeySweepBtn;

        private GameObject inviteRedPoint;

        /// <summary>
        /// Kept so the countdown's finish callback can destroy the interval it belongs to.
        /// </summary>
        private RealTimeInterval autoMatchInterval;
        /// <summary>
        /// True from a successful auto-join request until its countdown ends; SetContent reads it
        /// so a refresh during the countdown keeps the match button disabled.
        /// </summary>
        private bool isAutoMatchCding;
		/// <summary>
		/// Caches every widget by fixed child path and attaches click handlers, so it has to run
		/// before SetContent or the other methods, which use these fields.
		/// </summary>
		public override void InitUI()
		{
            teamList = tran.GetChildComponent<UIListVertical>("TeamList/List");
            tips = tran.GetChildComponent<Text>("TeamList/Empty");

            typeIcon = tran.GetChildComponent<Image>("Card/BottomBg/TypeIcon");
            bg = tran.GetChildComponent<Image>("Card/Bg");
            subCopyImage = tran.GetChildComponent<Image>("Card/Image");
            challengeCount = tran.GetChildComponent<Text>("ChallengeCount/Label");
            icon = tran.GetChildComponent<Image>("Card/Icon");
            recommendFightValueText = tran.GetChildComponent<Text>("Card/RecommendFightValuePanel/RecommendFightValue");
            raidName = tran.GetChildComponent<Text>("Card/BottomBg/RaidName");
            subRaidChallengeCountText = tran.GetChildComponent<Text>("Card/BottomBg/ChallengeCount");

            rewardList = tran.GetChildComponent<UIListHorizontal>("Rewards/List");
		    autoMatching = tran.GetChildComponent<Button>("Btns/AutoMatching");
		    autoMatching.AppendClick(OnAutoMatchingButtonClicked);
		    autoMatchingTxt = autoMatching.GetChildComponent<Text>("Text");

		    myTeamBtn = tran.GetChildComponent<Button>("Btns/MyTeam");
		    myTeamBtn.AppendClick(OnMyTeamButtonClicked);
		    var inviteListTran = tran.FindChild("Btns/InviteList");
		    Button inviteListBtn = inviteListTran.GetComponent<Button>();
            inviteListBtn.AppendClick(OnInviteListButtonClicked);
		    // The Tip child is the red dot shown while invitations are pending; UpdateInviteTip
		    // toggles it.
		    inviteRedPoint = inviteListTran.FindChild("Tip").gameObject;

            createTeamBtn = tran.GetChildComponent<Button>("Btns/CreateTeam");
            createTeamBtn.AppendClick(OnCreateTeamButtonClicked);
            changeRaidBtn = tran.GetChildComponent<Button>("Btns/ChangeRaid");
            changeRaidBtn.AppendClick(OnChangeRaidButtonClicked);

		    oneKeySweepBtn = tran.GetChildComponent<Button>("Btns/OneKeySweep");
		    oneKeySweepBtn.AppendClick(OnOneKeySweepButtonClicked);
		    
		    ButtonSimple rule = tran.GetChildComponent<ButtonSimple>("Rule");
		    rule.AppendClick(OnRuleButtonClicked);
		}

	    /// <summary>
	    /// Listeners exist only while the panel is active, and OnDisable removes the same pair, so
	    /// hidden panels get no team or invitation updates.
	    /// </summary>
	    private void OnEnable()
	    {
	        CaltariaUnityEventManager.AddListener("TeamInvitationChanged", OnTeamInvitationChanged);
	        CaltariaUnityEventManager.AddListener<List<TeamInfo>>("AvailableTeamInfosReceived", OnAvailableTeamInfosReceived);
	    }
        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("TeamInvitationChanged", OnTeamInvitationChanged);
            CaltariaUnityEventManager.RemoveListener<List<TeamInfo>>("AvailableTeamInfosReceived", OnAvailableTeamInfosReceived);
        }

	    /// <summary>
	    /// Reads everything from the manager's selectedRaidId, not from data; the argument is
	    /// unused.
	    /// </summary>
	    public override void SetContent(object data = null)
		{
            SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);

            raidName.text = subRaidConfig.raidName;
            // Fills both challenge-count texts from the same selected sub-raid config.
            UpdateRaidInfo();
            recommendFightValueText.text = string.Format("{0}", subRaidConfig.recommendFightValue);

            // An element type of zero or less hides the type icon instead of loading a sprite for
            // it.
            typeIcon.gameObject.SetActive(subRaidConfig.raidElementType > 0);
            if (subRaidConfig.raidElementType > 0)
            {
                typeIcon.sprite = UIMappings.ElementTypeToIcon2(subRaidConfig.raidElementType);
            }

            // Exactly one of icon and subCopyImage is enabled: the sub-raid-type icon when
            // raidImage is empty, the raid's own image otherwise.
            icon.enabled = string.IsNullOrEmpty(subRaidConfig.raidImage);
            icon.sprite = GetIconBySubRaidType(subRaidConfig.raidType);
            bg.sprite = GetBackgroundByRaidType(subRaidConfig.belongRaidConfig.raidType);

            subCopyImage.enabled = !string.IsNullOrEmpty(subRaidConfig.raidImage);
            subCopyImage.sprite = SpriteManager.GetSprite(subRaidConfig.raidImage, SpriteModule.Team);

            rewardList.Clear();
            List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(subRaidConfig.dropShow);
		    rewardList.AddRange(rewards.ToArray());
		    // My Team and Auto Matching are mutually exclusive: in a team the first is shown,
		    // otherwise the second.
		    myTeamBtn.gameObject.SetActive(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming());
            autoMatching.gameObject.SetActive(!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming());
		    bool isPlayerLevelPass = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsPlayerLevelPass(subRaidConfig);
            bool isMapLevelPass = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsMapLevelPass(subRaidConfig);
            // Matching needs both unlock checks and no running countdown.
            autoMatching.SetEnable(isPlayerLevelPass && isMapLevelPass && !isAutoMatchCding);

            // Only a captain already in a team gets Change Raid; everyone else sees Create Team,
            // which is disabled while in a team even if the level checks pass.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming() && GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsCaptain())
            {
                changeRaidBtn.gameObject.SetActive(true);
                createTeamBtn.gameObject.SetActive(false);
                changeRaidBtn.SetEnable(isPlayerLevelPass && isMapLevelPass);
            }
            else
            {
                changeRaidBtn.gameObject.SetActive(false);
                createTeamBtn.gameObject.SetActive(true);
                createTeamBtn.SetEnable(!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming() && isPlayerLevelPass && isMapLevelPass);
            }

            // The list is emptied before the team request below; cells are rebuilt when the reply
            // event arrives.
            teamList.Clear();

		    UpdateInviteTip();

            // Tips doubles as the lock message here (red) and as the empty-list text in
            // OnAvailableTeamInfosReceived (white).
            tips.enabled = false;
		    if (!isPlayerLevelPass || !isMapLevelPass)
		    {
                tips.enabled = true;
                tips.color = Color.red;
		        // When both checks fail, the player-level message wins and the map requirement is
		        // not shown.
		        if (!isPlayerLevelPass)
		        {
                    tips.SetLocalizationFormatEx("zhi_hui_guan_deng_ji_da_dao_hou_jie_suo", subRaidConfig.requiredPlayerLevel);
                }
		        else
		        {
		            string chapterTitle = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetChapterTitle(subRaidConfig.requiredMapLevelId);
                    tips.SetLocalizationFormatEx("ni_xu_xian_tong_guan", chapterTitle);
		        }

                // 不满足解锁条件时，没必要向服务器请求队列.
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.TeamRaidGetAvailableTeam(0);
            }
		    else
		    {
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.TeamRaidGetAvailableTeam(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
            }
            
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

        #region EventChanged
		private void OnAutoMatchingButtonClicked()
		{
		    // OnAutoJoinTeamRequested is handed to the manager as a callback, so the countdown
		    // starts only when the manager calls it.
		    GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestAutoJoinTeamWithCheck(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId, OnAutoJoinTeamRequested);
        }

		/// <summary>
		/// Starts the local auto-match cooldown. With AutoJoinCd of 10 the button shows "10 S" at
		/// once, each tick callback lowers it by one ("9 S", "8 S", …), and the finish callback
		/// restores the localized label and re-enables the button. Both callbacks close over
		/// localCdSeconds, while localForCdSeconds keeps the starting value for the interval
		/// itself.
		/// </summary>
		private void OnAutoJoinTeamRequested()
        {
            isAutoMatchCding = true;
            int localCdSeconds = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.AutoJoinCd;
            int localForCdSeconds = localCdSeconds;
            autoMatchingTxt.text = string.Format("{0} S", localCdSeconds);
            autoMatching.SetEnable(false);
            // The interval is created on the window manager's GameObject, not on this panel.
            autoMatchInterval = RealTimeInterval.Create(GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.gameObject, () =>
            {
                localCdSeconds--;
                autoMatchingTxt.text = string.Format("{0} S", localCdSeconds);
            }, () =>
            {
                // Destroys the interval component once its run is over, so each request creates a
                // fresh one.
                Destroy(autoMatchInterval);
                autoMatching.SetEnable(true);
                autoMatchingTxt.SetLocalizationEx("zi_dong_pi_pei");
                isAutoMatchCding = false;
                // Runs after isAutoMatchCding is cleared, so if the player picks Continue Matching
                // the new countdown can start cleanly.
                ShowTipForAutoMatchDone();
            }, localForCdSeconds, 1f);
            autoMatchInterval.Lanuch();
        }
        
		//临时队伍
		private void OnMyTeamButtonClicked()
		{
		    if (myTeamButtonClicked != null)
		    {
		        myTeamButtonClicked();
		    }
		}

		//邀请队伍
		private void OnInviteListButtonClicked()
		{
            CaltariaWinManager.Show<TeamInvitationListDialog>(null);
        }

		//创建队伍
		private void OnCreateTeamButtonClicked()
		{
		    GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestCreateTeamWithCheck(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
		}

        //更改副本类型
        private void OnChangeRaidButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.TeamRaidChangeRaidUnionId(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId, 0);
        }

        //一键扫荡
        private void OnOneKeySweepButtonClicked()
        {
            // When sweeping is unavailable, a confirm dialog is shown instead, and its confirm
            // button closes it and opens IOSIAPWindow; the sweep window is not opened on that
            // path.
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.CanOneKeySweep())
            {
                ConfirmDialog confirmDialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
                confirmDialog.confirmAction = delegate(Button btn)
                {
                    confirmDialog.Close();
                    CaltariaWinManager.Show<IOSIAPWindow>(null);
                };
                // Content is set before Open so the dialog shows the localized confirm label and
                // message at once.
                confirmDialog.SetContent(new ConfirmDialog.Data() { confirmStr = Localization.GetTextByKey("li_ji_qian_wang"), text = Localization.GetTextByKey("zu_dui_yi_jian_sao_dang_wei_kai_qi") });
                confirmDialog.Open();
                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.EnterTeamSweepWindow(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
        }

        private void OnRuleButtonClicked()
        {
            // Only the Chinese title and rules text come from localization; the English title is
            // the fixed string "rule".
            CommonRuleTextDialog.Show(new RuleRankEntity{titleCn = Localization.GetTextByKey("destroyrebel_rule"), titleEn = "rule",
                rules = Localization.GetTextByKey("zu_dui_wan_fa_jie_shao")}, false);
        }

        /// <summary>
        /// While the player is in a team at the selected raid the red dot is left as it was, not
        /// recomputed.
        /// </summary>
        private void OnTeamInvitationChanged()
        {
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeamingAt(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId))
            {
                UpdateInviteTip();
            }
        }

        /// <summary>
        /// Syncs the team list with a server reply. If the selected sub-raid is not passed, nothing
        /// changes and SetContent's list and tips stay. Otherwise teams for other raids are
        /// dropped, an empty result shows a white "no team" tip, and the existing cells are diffed
        /// against the rest: cells {A,B} with reply {B,C} end up as {B updated, C added}, with A
        /// removed.
        /// </summary>
        private void OnAvailableTeamInfosReceived(List<TeamInfo> availableTeamInfos)
        {
            int currentRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId;
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsSubRaidPass(currentRaidId))
            {
                return;
            }

            // Removes entries from the list the event delivered, so any other handler of the same
            // event sees the filtered list too.
            availableTeamInfos.RemoveAll(teamInfo => teamInfo.raidUnionId != currentRaidId);
            if (availableTeamInfos.Count < 1)
            {
                tips.enabled = true;
                tips.color = Color.white;
                tips.text = Localization.GetTextByKey("dang_qian_wu_dui_wu");

                teamList.Clear();
                return;
            }

            tips.enabled = false;

            // Walks backward so removing a cell does not shift the indices still to be visited.
            for (int i = teamList.Cells.Count - 1; i >= 0; i--)
            {
                TeamListCell teamCell = (TeamListCell)teamList.Cells[i];
                // A cell stays only if its teamId still appears in the reply.
                int teamIndex = availableTeamInfos.FindIndex(teamInfo => teamInfo.teamId == teamCell.teamId);
                if (teamIndex < 0)
                {
                    teamList.RemoveAt(i);
                }
            }

            for (int i = 0; i < availableTeamInfos.Count; i++)
            {
                TeamInfo teamInfo = availableTeamInfos[i];
                // Matches by teamId so a team already shown is refreshed in place and keeps its
                // cell and position.
                int index = teamList.FindIndex<TeamListCell>(item => item.teamId == teamInfo.teamId);
                if (index < 0)
                {
                    // New teams are appended at the end, so the order follows the cells kept plus
                    // the reply order, not the reply order alone.
                    teamList.Add(teamInfo);
                }
                else
                {
                    teamList[index].SetContent(teamInfo);
                }
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// Public so other code can refresh the counts without a full SetContent.
        /// </summary>
        public void UpdateRaidInfo()
        {
            SubRaidConfig curSubRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
            // Only purgatory raids show a per-sub-raid count; other raid types blank that text.
            if (curSubRaidConfig.belongRaidConfig.raidType == RaidType.PurgatotyRaid)
            {
                int subRaidChallengeCount = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetSubRaidChallengeCount(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
                // Remaining count never goes negative: max 5 with 3 used gives 2, shown "(2/5)" in
                // green, and 6 used gives 0, shown "(0/5)" in red.
                int subRaidSweepCount = Mathf.Max(curSubRaidConfig.maxBestChallengeCount - subRaidChallengeCount, 0);
                // Format slot {2} carries the colour as a rich-text tag around the whole
                // "(remaining/max)" text.
                subRaidChallengeCountText.text = string.Format("<color={2}>({0}/{1})</color>", subRaidSweepCount, curSubRaidConfig.maxBestChallengeCount, subRaidSweepCount>0?ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV):ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG));
            }
            else
            {
                subRaidChallengeCountText.text = string.Empty;
            }

            // The overall count is tracked per raid type, not per sub-raid, so all sub-raids of
            // one raid share it.
            int raidChallengeCount = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetRaidChallengeCount(curSubRaidConfig.belongRaidConfig.raidType);

            int sweepCount = Mathf.Max(curSubRaidConfig.belongRaidConfig.maxChallengeTimes - raidChallengeCount, 0);
            challengeCount.text = Localization.GetTextFormatEx("tiao_zhan_zong_ci_shu", curSubRaidConfig.belongRaidConfig.raidName, sweepCount, curSubRaidConfig.belongRaidConfig.maxChallengeTimes);
        }

        private void UpdateInviteTip()
        {
            List<InvitationMessage> invitationMessages = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetInvitationMessages();
            // The red dot shows while at least one invitation message is stored.
            inviteRedPoint.SetActive(invitationMessages.Count > 0);
        }

        /// <summary>
        /// Called when the auto-match countdown ends; it prompts only if the manager still reports
        /// matching and the player has not joined a team in the meantime.
        /// </summary>
        private void ShowTipForAutoMatchDone()
        {
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.isAutoMatching || GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
            {
                return;
            }
            
            ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data() { text = Localization.GetTextByKey("dang_qian_wu_ke_pi_pei_de_dui_wu"), confirmStr = Localization.GetTextByKey("chuang_jian_dui_wu"), cancelStr = Localization.GetTextByKey("ji_xu_pi_pei") });
            // Confirm skips further matching and requests a new team for the selected raid.
            dialog.confirmAction = delegate (Button button)
            {
                dialog.Close();
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestCreateTeam(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
            };

            dialog.cancelAction = delegate (Button button)
            {
                dialog.Close();
                // Cancel uses RequestAutoJoinTeam, not the WithCheck variant, then starts a new
                // countdown directly, since no callback is passed here.
                GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestAutoJoinTeam(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
                OnAutoJoinTeamRequested();
            };
        }
        #endregion

        /// <summary>
        /// Maps the sub-raid difficulty to a sprite in the Common module; an unknown value falls
        /// back to the Normal sprite and logs when logging is on.
        /// </summary>
        private Sprite GetIconBySubRaidType(SubRaidType subRaidType)
        {
            string bgName;
            switch (subRaidType)
            {
                case SubRaidType.Normal:
                    {
                        bgName = "ui_team_putong";
                    }
                    break;
                case SubRaidType.Easy:
                    {
                        bgName = "ui_team_jiandan";
                    }
                    break;
                case SubRaidType.Difficulty:
                    {
                        bgName = "ui_team_kunnan";
                    }
                    break;
                case SubRaidType.Purgatory:
                    {
                        bgName = "ui_team_lianyu";
                    }
                    break;
                default:
                    {
                        bgName = "ui_team_putong";
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log(string.Format("subRaidType = {0} is error type, maybe purgatoty raid.", subRaidType));
                        }
                    }
                    break;
            }

            return SpriteManager.GetSprite(bgName, SpriteModule.Common);
        }

        /// <summary>
        /// Maps the parent raid type to a card background in the Team module; an unknown value
        /// reuses the purgatory background and logs an error when error logging is on.
        /// </summary>
        private Sprite GetBackgroundByRaidType(RaidType raidType)
        {
            string bgName;
            switch (raidType)
            {
                case RaidType.HostageRescue:
                    {
                        bgName = "ui_team_ziyuanmijing";
                    }
                    break;
                case RaidType.EnergyGuardian:
                    {
                        bgName = "ui_team_shikongmijing";
                    }
                    break;
                case RaidType.PurgatotyRaid:
                    {
                        bgName = "ui_team_lianyufuben";
                    }
                    break;
                case RaidType.Colosseum:
                    {
                        bgName = "ui_team_doushouchang";
                    }
                    break;
                case RaidType.InvasionCarrier:
                    {
                        bgName = "ui_team_ruqinmujian";
                    }
                    break;
                default:
                    {
                        bgName = "ui_team_lianyufuben";
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogErrorFormat("mode ={0} is error type", raidType);
                        }
                    }
                    break;
            }

            return SpriteManager.GetSprite(bgName, SpriteModule.Team);
        }
    }
}
