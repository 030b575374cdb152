/*
 * Shows the player's own army group (name, id, leader, members, rank, level, money, team bonus,
 * health, announcement and a disband countdown), with buttons whose visibility depends on the
 * player's duty. OnOpened asks ArmyGroupManager for fresh details and at once renders its
 * GroupDataCache, and the OnUpdatedGroupInfo event renders the cache again when it changes.
 * SetInnerContent first puts the role-dependent buttons in a restricted state, then
 * SetContentByPermission turns on what the player's duty allows. Handlers send exit, disband or
 * withdraw-disband requests through the manager, or open the announcement editor, merge window or
 * rule dialog, and Update redraws the disband countdown every frame.
 */
using System;
using UnityEngine;
using System.Text;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

namespace Telderix.UI{
public class GroupInfoWindow : Dialog{
	GroupDetailEntity groupData;

	private Button editBtnButton;
	private Text announcementText;
	
	private Text coutdownDismmisonText;

	private Button dismissGroupBtnButton;
	private Text dismissGroupBtnText;

	private Text healthLevelText;
	private Button mergeGroupBtnButton;
	private Button ruleBtnButton;
	private Text healthTipText;


	private Text groupNameText;
	private Text groupIdText;
	private Text leaderText;
	private Text memberCountText;
	private Text rankText;
	private Text levelText;
	private Text groupMoneyText;
	private Text teamBonusText;

	private Button exitGroupButton;

	/// <summary>
	/// Widgets are found by fixed paths under tran, and SetLocalization runs last because it reads
	/// exitGroupButton, editBtnButton and mergeGroupBtnButton assigned here.
	/// </summary>
	protected override void InitUI ()
	{
		var closeBtn = tran.GetChildComponent<Button> ("Header/CloseBtn");
		closeBtn.AppendClick (Close);
		
#region left
	editBtnButton = tran.GetChildComponent<Button> ("Content/Announcement/EditBtn");
#endregion	
	
	announcementText = tran.GetChildComponent<Text>("Content/Announcement/Announcement");
	
	coutdownDismmisonText = tran.GetChildComponent<Text>("Content/CoutdownDismmison");
	
	dismissGroupBtnButton = tran.GetChildComponent<Button>("Content/DismissGroupBtn");
	dismissGroupBtnText = tran.GetChildComponent<Text>("Content/DismissGroupBtn/Text");

	healthLevelText = tran.GetChildComponent<Text>("Content/GroupHealth/HealthLevel");
	mergeGroupBtnButton= tran.GetChildComponent<Button>("Content/GroupHealth/MergeGroupBtn");
	ruleBtnButton = tran.GetChildComponent<Button>("Content/GroupHealth/RuleBtn");
	healthTipText = tran.GetChildComponent<Text>("Content/GroupHealth/Tip");


	groupNameText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (1)/UILabelLayout/GroupName");
	groupIdText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (2)/UILabelLayout/GroupId");
	leaderText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (3)/UILabelLayout/Leader");
	memberCountText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (4)/UILabelLayout/MemberCount");
	rankText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (5)/UILabelLayout/Rank");
	levelText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (6)/UILabelLayout/Level");
	groupMoneyText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (7)/UILabelLayout/GroupMoney");
	teamBonusText = tran.GetChildComponent<Text>("Content/LeftInfo/Item (8)/UILabelLayout/TeamBonus");


	ruleBtnButton.AppendClick(OnRuleBtn);
	mergeGroupBtnButton.AppendClick(OnClickedMergeButton);
	// groupData is read when the button is clicked, so the editor gets the id and announcement
	// from the most recent SetContent.
	editBtnButton.AppendClick(()=>{
		CaltariaWinManager.Show<GroupEditAnnouncementWindow>(new GroupEditAnnouncementWindow.Data{
			groupId = groupData.groupdId,
			announcement = groupData.announcement
		});
	});
	
	dismissGroupBtnButton.AppendClick(OnClickedDismissGroupButton);
	exitGroupButton = tran.GetChildComponent<Button>("Content/ExitGroup");
	exitGroupButton.AppendClick(OnClickedExitGroupButton);
	
	SetLocalization();
	
	}
	
	void SetLocalization()
	{
		exitGroupButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_exitGroup");

#region left title
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (1)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_group");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (2)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_groupID");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (3)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_leader");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (4)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_memberCount");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (5)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_rank");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (6)/UILabelLayout/Title").text = Localization.GetTextByKey("deng_ji");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (7)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_groupMoney");
	tran.GetChildComponent<Text>("Content/LeftInfo/Item (8)/UILabelLayout/Title").text = Localization.GetTextByKey("armyGroup_teamBonus");
#endregion	
	
	
	editBtnButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_edit");
	
	mergeGroupBtnButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_mergeGroup");
	}
	
	
	protected override void OnOpened ()
	{
		// The cached data is shown immediately and is replaced when the detail reply raises
		// OnUpdatedGroupInfo.
		GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupGetArmyGroupDetailInfo(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId);
		
		SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache);
	}
	
	protected override void OnClosed ()
	{
	}
	
	protected override void RegisterEvent ()
	{
		CaltariaUnityEventManager.AddListener(
			ArmyGroupEvents.OnUpdatedGroupInfo,
			OnUpdatedGroupInfo);
	}
	
	protected override void UnregisterEvent ()
	{
		
		CaltariaUnityEventManager.RemoveListener(
			ArmyGroupEvents.OnUpdatedGroupInfo,
			OnUpdatedGroupInfo);
	}
	
	
	protected override UIWindow SetInnerContent (object data)
	{
		// A null payload leaves every widget as it was.
		if (data != null) {
			groupData = (GroupDetailEntity)data;

			groupNameText.text = groupData.groupName;
			groupIdText.text = groupData.groupdId.ToString();
			leaderText.text = groupData.leader;
			memberCountText.text = groupData.groupEnrollment;
			levelText.text = groupData.level.ToString();
			rankText.text = groupData.rank;
			groupMoneyText.text = groupData.moneyupOfGrade;
			teamBonusText.text = GetAtributeTeamBonusString ();

			healthLevelText.SetLocalizationFormatEx("armyGroup_healthLevel", groupData.healthLevel);
			healthTipText.text = groupData.heatlhTip;
			
			announcementText.text = groupData.announcement;

			coutdownDismmisonText.gameObject.SetActive(groupData.isDisbanding);
			dismissGroupBtnText.text = groupData.isDisbanding ?
				Localization.GetTextByKey("armyGroup_Cancel") :
				Localization.GetTextByKey ("armyGroup_dismissGroup");

			// Dismiss and exit are hidden and edit is disabled here, and SetContentByPermission
			// must run afterwards to show or enable them for the player's duty. The merge button
			// is not reset here because both permission branches set it.
			dismissGroupBtnButton.gameObject.SetActive(false);


			
			editBtnButton.DisableUISelectable();
			exitGroupButton.gameObject.SetActive(false);
			
			SetContentByPermission();
		}
		return this;
	}
	
	/// <summary>
	/// Each "00%" in the localized template becomes "{0}% /", a trailing slash is trimmed, and
	/// splitting on '/' gives one format segment per bonus slot. Rows parsed from
	/// groupData.teamBonus are read as code and value: code 1 uses the first segment, 3 the second
	/// and 11 the third, and any other code is skipped. For example, a row {3, 15} appends the
	/// second segment with 15 in place of {0}. The template must yield at least three segments for
	/// code 11 to be formatted.
	/// </summary>
	string GetAtributeTeamBonusString()
	{
		string str = Localization.GetTextByKey("gong_ji_fang_yu_sheng_ming");
		str = str.Replace("00%", "{0}% /");
		str = str.TrimEnd('/');
		string[] strArr = str.Split('/');
		StringBuilder sb = new StringBuilder();
		int[][] arr = StringUtil.ToInt32Array2d(groupData.teamBonus);
		
		for (int i = 0; i < arr.Length; i++) {
			if (arr[i][0] == 1) {
				sb.Append(string.Format(strArr[0], arr[i][1]));
			} else if (arr[i][0] == 3) {
				sb.Append(string.Format(strArr[1], arr[i][1]));
			} else if (arr[i][0] == 11) {
				sb.Append(string.Format(strArr[2], arr[i][1]));
			}
		}
		return sb.ToString();
	}
	
	public override void RefreshContent ()
	{
	}
	
	public override void ClearContent ()
	{
	}
	
	void OnClickedExitGroupButton()
	{
		// The commander is stopped before any confirmation dialog is shown.
		if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission () == ArmyGroupDuty.COMMANDER) {
			Toast.ShowTip(Localization.GetTextByKey ("armyGroup_youAreLeaderTip"));
			return;
		}
		
		string confirmStr =Localization.GetTextByKey ("armyGroup_confirmExitGroup");
		CaltariaWinManager.Show<PanelDialog> (
			new PanelDialog.Data {
				Text = confirmStr,
				Mode = PanelDialog.Mode.YesOrNo,
				OnYes = () => {
					// The group id is read from the manager's cache when Yes is pressed, not from
					// groupData.
					int groupId = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId;
					GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupExitArmyGroup(groupId);
				}
			}
		);
	}

	void OnClickedMergeButton()
	{
		TcommCommconf4Proto conf = TcommCommconf4ProtoArrayCsvHelper.GetList().Find(
			delegate(TcommCommconf4Proto t) { return t.keyName == "group_allow_merge_time" ;});
		// The group's age in seconds is compared with group_allow_merge_time converted from days
		// to seconds. For example, a setting of 3 gives 259200 seconds, so a group created two
		// days ago (172800 seconds) gets the toast, and the merge window does not open.
		long longTime = (TimeUtil.serverTime - GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.createTimeMills)/1000;
		int conInt  = StringUtil.ToInteger(conf.valueStr)*24*60*60;
		
		if(longTime < conInt){
			Toast.ShowTip(Localization.GetTextFormatEx("jun_tuan_chuang_jian_tian_hou_cai_neng_shi_yong_he_tuan_gong_neng", StringUtil.ToInteger(conf.valueStr)));
			return ;
		}
		
		// This window closes before the merge window opens.
		Close();
		CaltariaWinManager.Show<GroupMergeWindow>(null);
	}
	
	private void OnUpdatedGroupInfo()
	{
		SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache);
	}
	
	void SetContentByPermission()
	{
		if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission () == ArmyGroupDuty.COMMANDER) {
			// 只有军团长可以解散
			dismissGroupBtnButton.gameObject.SetActive(true);
			exitGroupButton.gameObject.SetActive(false);

			 mergeGroupBtnButton.gameObject.SetActive(true);
			 
		} else {
			// 其他人 退出军团
			exitGroupButton.gameObject.SetActive(true);
			dismissGroupBtnButton.gameObject.SetActive(false);

			mergeGroupBtnButton.gameObject.SetActive(false);
		}
		
		// 副军团长以上可以编辑
		if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission () == ArmyGroupDuty.COMMANDER  ||
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission () == ArmyGroupDuty.VICE_COMMANDER) {
			// Editing is enabled only here, and because SetInnerContent disables it first, every
			// other duty keeps it disabled.
			editBtnButton.EnableUISelectable();

		}
	}
	void OnClickedDismissGroupButton()
	{
		// A group that is already disbanding gets a withdraw request without confirmation.
		if(groupData.isDisbanding)
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupWithdrawDisbandArmyGroup(groupData.groupdId);
		}
		else
		{
			bool isCountDown;
			// The end time is withDrawDisbandTime plus disbandCd converted from seconds to
			// milliseconds. When the helper reports isCountDown false, only a tip with the
			// returned time string is shown; otherwise a yes/no dialog sends the disband request
			// using the id from groupData.
			string timeStr =  TimeUtil.GetCountDownTimeToEndtime(groupData.withDrawDisbandTime + (groupData.disbandCd*1000L), out isCountDown);
			if(!isCountDown)
			{
				Toast.ShowTip(Localization.GetTextFormatEx("armyGroup_afterDismissTip",timeStr));
			}
			else
			{
				string confirmStr = Localization.GetTextByKey("armyGroup_confirmDismissGroup");
				CaltariaWinManager.Show<PanelDialog> (
					new PanelDialog.Data {
						Text = confirmStr,
						Mode = PanelDialog.Mode.YesOrNo,
						OnYes = () => {

							GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupDisbandArmyGroup(groupData.groupdId);
						}
					}
				);
			}
		}
	}

	
	void OnRuleBtn()
	{
		string tip =  Localization.GetTextByKey("armyGroup_healthDegreeRule");
		// titleCn takes localized text while titleEn is a fixed English string.
		RuleRankEntity  ent = new RuleRankEntity
		{
			titleCn =  Localization.GetTextByKey("jian_kang_du_shuo_ming"),
			titleEn = "Health Degree",
			rules = tip
		};
		
		CommonRuleTextDialog.Show(ent, true);
		
	}
	
	void Update()
	{
		if(groupData.isDisbanding)
		{
			// The remaining time is disbandCd in milliseconds minus the time elapsed since
			// disbandTime, clamped at zero and shown in seconds. For example, disbandCd 3600 with
			// 600000 ms elapsed leaves 3000000 ms, displayed as 3000 seconds.
			long coutdown = (groupData.disbandCd * 1000L) - (TimeUtil.serverTime - groupData.disbandTime);
			if(coutdown < 0)
				coutdown = 0;
			coutdownDismmisonText.SetLocalizationFormatEx("armyGroup_dismissGroupCountDown", 
				UIMappings.ToVariableHmsTime(coutdown/1000L));
			}
	}
}
}
