/*
 * A full-screen army group hub window whose buttons open group features, either directly or
 * through a manager request. InitUI binds the child buttons, the joystick and the camera rotate
 * panel. Most feature handlers share one gate: they take the first base-table row whose feature
 * flag is non-zero and compare its level with the cached group level. If the group is too low they
 * show a toast; otherwise they send a manager request. Server replies come back through events or
 * through the public Show methods. A coroutine can poll server time and open the question feature
 * once its time window starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;

namespace Telderix.UI
{
	public class GroupMainWindow: FullScreenWindow
	{
		public ArmyRoastExpPanel expPanel;

		private Animator winAnimator;

		private bool isShowTopBar;

		private Layout autoLayout;

		private Button groupInfoButton;

		private Button joinControlButton;

		private Button membersButton;

        private Button crystalNucleusButton;

		private Button donationButton;

		private Button questionButton;

		private Button rebelButton;

		private Button storeButton;

		private Button worshipButton;

		private Button showHideButton;

		private Coroutine checkQuestionOpenCoroutine;

		private bool isRequested;

		private bool isFadeOuted;

        /// <summary>
        /// Yields twice to skip two frames, then polls server time once per frame until startTime.
        /// After that it acts only while the time is inside [startTime, endTime]. For example, with
        /// start 100, end 200 and a server time of 90, it waits until 100 and then calls
        /// OnClickQuestion. If a frame jumps straight to 250, nothing opens. The question is
        /// reopened if its window is closed, or if it is open but has no answer info or its answer
        /// status is 1.
        /// </summary>
        private IEnumerator CheckQuestionOpen(long startTime, long endTime)
		{
			int i = 0;
			while (i < 2)
			{
				yield return 1;

				i++;
			}

			long curTime = TimeUtil.serverTime;

			while (curTime < startTime)
			{
				yield return 1;

				curTime = TimeUtil.serverTime;
			}

			if (curTime >= startTime && curTime <= endTime)
			{
				var win = CaltariaWinManager.GetWindow<ArmyQuestionMainWindow>();
				if (!win.IsOpened() || (win.IsOpened() && (!ArmyRoastManager.Instance.HasAnswerInfo() || ArmyRoastManager.Instance.GetAnswerInfoStatus() == 1)))
				{
					OnClickQuestion();
				}
			}
		}

		public GroupMainWindow()
		{
		}

		/// <summary>
		/// The setter only fires an animator trigger, so winAnimator must be assigned first, as
		/// InitUI does before setting the initial value.
		/// </summary>
		private bool IsShowTopBar
		{
			get	{ return isShowTopBar; }
			set {
				isShowTopBar = value;
				winAnimator.SetTrigger(isShowTopBar ? "ShowTopBar" : "HidTopBar");
			}
		}

		protected override void InitUI()
		{
			// Must run before IsShowTopBar is set further down, because the setter uses the
			// animator.
			winAnimator = tran.GetComponent<Animator>();

			var pointerPressingBtn = tran.GetChildComponent<PointerPressingButton>("RotatePanel");
			// The rotate panel is optional and null-checked; every other child looked up here is
			// assumed to exist.
			if (pointerPressingBtn != null)
			{
				pointerPressingBtn.OnPressDown.AddListener(CaltariaCamera.Instance.OnChangeAngleStart);
				pointerPressingBtn.OnPressing.AddListener(CaltariaCamera.Instance.OnChangeAngleUpate);
				pointerPressingBtn.OnPressUp.AddListener(CaltariaCamera.Instance.OnChangeAngleEnd);
			}

			var backBtn = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
			backBtn.AppendClick(Close);

			crystalNucleusButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/CrystalNucleus");
			crystalNucleusButton.AppendClick(OnClickRoast);

			donationButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/Donation");
			donationButton.AppendClick(OnClickDonation);

			questionButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/Question");
			questionButton.AppendClick(OnClickQuestion);

			rebelButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/Rebel");
			rebelButton.AppendClick(OnClickDestroyRebel);

			storeButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/Store");
			storeButton.AppendClick(OnClickStore);

			worshipButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/Worship");
			worshipButton.AppendClick(OnClickWorship);

			var guildBossButton = tran.GetChildComponent<Button>("MenuTop/Mask/Root/Boss");
			guildBossButton.AppendClick(OnClickGuildBoss);

			showHideButton = tran.GetChildComponent<Button>("MenuTop/ShowHide");
			showHideButton.AppendClick(() => { IsShowTopBar = !IsShowTopBar; });
			IsShowTopBar = true;

			autoLayout = tran.GetChildComponent<Layout>("MenuBottom");

			groupInfoButton = tran.GetChildComponent<Button>("MenuBottom/GroupInfo");
			groupInfoButton.AppendClick(OnClickGroupInfo);

			joinControlButton = tran.GetChildComponent<Button>("MenuBottom/JoinControl");
			joinControlButton.AppendClick(OnClickJoinCtrl);
			// Hidden until OnGetAllMemebers checks the player's duty.
			joinControlButton.gameObject.SetActive(false);

			membersButton = tran.GetChildComponent<Button>("MenuBottom/Members");
			membersButton.AppendClick(OnClickGroupMembers);

			expPanel = AddPanel<ArmyRoastExpPanel>(tran);
			expPanel.Hide();
			// Moved to the first sibling so it draws behind the other children; the joystick below
			// gets the same treatment.
			expPanel.transform.SetAsFirstSibling();

			var joystick = tran.GetChildComponent<JoystickController>("Joystick");
			joystick.OnMoveBegin.AddListener(CaltariaMainSceneManager.Instance.onLeftJoyStickMoveStart);
			joystick.OnMoveEnd.AddListener(CaltariaMainSceneManager.Instance.onLeftJoyStickMoveEnd);
			joystick.OnMoveSpeed.AddListener(CaltariaMainSceneManager.Instance.onLeftJoyStickMoveSpreed);
			joystick.transform.SetAsFirstSibling();

			SetLocalization();
		}

		private void SetLocalization()
		{
			joinControlButton.transform.FindChild("Text").GetComponent<Text>().SetLocalizationEx("armyGroup_joinGroup");
			membersButton.transform.FindChild("Text").GetComponent<Text>().SetLocalizationEx("armyGroup_groupMember");
			groupInfoButton.transform.FindChild("Text").GetComponent<Text>().SetLocalizationEx("armyGroup_groupInfo");

			crystalNucleusButton.transform.Find("Text").GetComponent<Text>().SetLocalizationEx("jun_tuan_jing_he");
			donationButton.transform.Find("Text").GetComponent<Text>().SetLocalizationEx("mei_ri_juan_xian");
			questionButton.transform.Find("Text").GetComponent<Text>().SetLocalizationEx("jun_tuan_da_ti");
			rebelButton.transform.Find("Text").GetComponent<Text>().SetLocalizationEx("jiao_mie_pan_jun");
			storeButton.transform.Find("Text").GetComponent<Text>().SetLocalizationEx("jun_tuan_shang_dian_24118");
			worshipButton.transform.Find("Text").GetComponent<Text>().SetLocalizationEx("jun_tuan_mo_bai");
			tran.FindChild("MenuTop/Mask/Root/Boss").Find("Text").GetComponent<Text>().SetLocalizationEx("shi_jie_boss");
		}

		/// <summary>
		/// isRequested limits the answer-times request to once per enable cycle, and OnSubDisable
		/// clears it. The flag is set even when the early return fires for group id 0.
		/// </summary>
		protected override void OnSubEnable()
		{
			if (!isRequested)
			{
				isRequested = true;

				if (ArmyGroupManager.Instance.GroupDataCache.groupdId == 0) return;

				// The required level comes from the first table row with openAnswer non-zero, the
				// same row OnClickQuestion gates on.
				var jun_tuan_mo_bai = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_jun_tuan_mo_bai => _jun_tuan_mo_bai.openAnswer != 0);
				if (ArmyGroupManager.Instance.GroupDataCache.level >= jun_tuan_mo_bai.level)
				{
					ArmyRoastManager.Instance.ArmyRoastGetAnswerActivityTimes();
				}
			}
		}

		/// <summary>
		/// Stops any pending question poll and clears the request flag, so the next enable asks the
		/// server again.
		/// </summary>
		protected override void OnSubDisable()
		{
			if (checkQuestionOpenCoroutine != null)
			{
				StopCoroutine(checkQuestionOpenCoroutine);
				checkQuestionOpenCoroutine = null;
			}

			isRequested = false;
		}

		protected override void OnOpened()
		{
			ArmyRoastManager.Instance.ArmyRoastGetRoastInfoEx();
		}

		protected override void OnClosed()
		{
			// Only when no other window remains in the open track does closing leave the roast,
			// reset its data and return to the main scene.
			if (CaltariaWinManager.Instance.GetWinOpenTrack().Length == 0)
			{
				ArmyRoastManager.Instance.GoAwayByChangeScene();
				ArmyRoastManager.Instance.ResetData();

				GecaoshoulieGameManager.Instance.EnterMainScene();
			}
		}

		/// <summary>
		/// Shows the join control button only to a commander or vice commander. Sort is called
		/// afterwards so the bottom layout reflects the new visibility.
		/// </summary>
		private void OnGetAllMemebers()
		{
			ArmyGroupDuty duty = ArmyGroupManager.Instance.GetMyPermission();
			bool show = duty == ArmyGroupDuty.COMMANDER || duty == ArmyGroupDuty.VICE_COMMANDER;

			joinControlButton.gameObject.SetActive(show);
			autoLayout.Sort();
		}

		private void OnClickDestroyRebel()
		{
			// For example, if this row needs level 5 and the group is level 3, the toast is
			// formatted with 2 and no request is sent.
			var jiao_mie_pan_jun = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_jiao_mie_pan_jun => _jiao_mie_pan_jun.openDestroyRebel != 0);
			if (ArmyGroupManager.Instance.GroupDataCache.level < jiao_mie_pan_jun.level) {
				Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), jiao_mie_pan_jun.level - ArmyGroupManager.Instance.GroupDataCache.level);
				return;
			}
			DestroyRebelManager.Instance.DestroyRebelGetBaseInfoFirst();
		}

		public void OnClickRoast()
		{
			var jun_tuan_jing_he = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_jun_tuan_jing_he => _jun_tuan_jing_he.openLegionCrystal != 0);
			if (ArmyGroupManager.Instance.GroupDataCache.level < jun_tuan_jing_he.level) {
				Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), jun_tuan_jing_he.level - ArmyGroupManager.Instance.GroupDataCache.level);
				return;
			}
			// Opening the roast window itself is left to ShowRoastWindow.
			ArmyRoastManager.Instance.ArmyRoastGetRoastInfo(ArmyGroupManager.Instance.GroupDataCache.groupdId);
		}

		public void ShowRoastWindow()
		{
			CaltariaWinManager.Show<ArmyRoastMainWindow>(null);
		}

		/// <summary>
		/// Sets content only when the panel is hidden, so a second call does not reset a panel that
		/// is already showing.
		/// </summary>
		public void ShowExpWindow()
		{
			if (!expPanel.IsShow)
			{
				expPanel.Show().SetContent(null);
			}
		}

		public void HideExpPanel()
		{
			expPanel.Hide();
		}

		private void OnClickQuestion()
		{
			// Uses the openAnswer row, so the gate matches the level check in OnSubEnable.
			var jun_tuan_da_ti = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_jun_tuan_banner => _jun_tuan_banner.openAnswer != 0);
			if (ArmyGroupManager.Instance.GroupDataCache.level < jun_tuan_da_ti.level) {
				Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), jun_tuan_da_ti.level - ArmyGroupManager.Instance.GroupDataCache.level);
				return;
			}
			ArmyRoastManager.Instance.ArmyRoastGetLatestQuestion(ArmyGroupManager.Instance.GroupDataCache.groupdId);
		}

		public void ShowQuestionWindow()
		{
			CaltariaWinManager.Show<ArmyQuestionMainWindow>(null);
		}
        private void OnClickGuildBoss()
        {
			var jun_tuan_BOSS = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_jun_tuan_bossv1 => _jun_tuan_bossv1.openLegionBoss != 0);
			if (ArmyGroupManager.Instance.GroupDataCache.level < jun_tuan_BOSS.level) {
				Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), jun_tuan_BOSS.level - ArmyGroupManager.Instance.GroupDataCache.level);
				return;
			}
			GuildBossManager.Instance.ArmyBossGetArmyBossRaidDetail();
        }
      
        /// <summary>
        /// Handler for the boss base-info event; opens the boss window with whatever info the
        /// manager currently holds.
        /// </summary>
        private void OnGetGuildBossBaseInfoResult()
        {
            GuildBossBaseInfo bossInfo = GuildBossManager.Instance.GetBossBaseInfo();
            CaltariaWinManager.Show<GuildBossWindow>(bossInfo);
        }

		/// <summary>
		/// The only top-menu feature here with no level gate.
		/// </summary>
		private void OnClickWorship()
		{
			LegionHallOfFameManager.Instance.ReqOpenWindow ();
		}

		private void OnClickStore()
		{
			var jun_tuan_shang_dian = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_jun_tuan_shang_dian => _jun_tuan_shang_dian.openLegionStore != 0);
			if (ArmyGroupManager.Instance.GroupDataCache.level < jun_tuan_shang_dian.level) {
				Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), jun_tuan_shang_dian.level - ArmyGroupManager.Instance.GroupDataCache.level);
				return;
			}
			CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.Guild);
		}

		private void OnClickDonation()
		{
			var mei_ri_juan_xian = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(_mei_ri_juan_xian => _mei_ri_juan_xian.openDailyDonation != 0);
			if (ArmyGroupManager.Instance.GroupDataCache.level < mei_ri_juan_xian.level) {
				Toast.ShowTip(Localization.GetTextByKey("GroupMainWindow.cs.jun_tuan_deng_ji_cha"), mei_ri_juan_xian.level - ArmyGroupManager.Instance.GroupDataCache.level);
				return;
			}
			CaltariaWinManager.Show<GroupDailyDonationWindow>();
		}

		private void OnClickGroupInfo()
		{
			CaltariaWinManager.Show<GroupInfoWindow>();
		}

		private void OnClickJoinCtrl()
		{
			CaltariaWinManager.Show<GroupRecruitWindow>();
		}

		private void OnClickGroupMembers()
		{
			CaltariaWinManager.Show<GroupMemberWindow>();
		}

		/// <summary>
		/// Every listener added here has a matching removal in UnregisterEvent; keep the two lists
		/// paired.
		/// </summary>
		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnGetAllMemebers, OnGetAllMemebers);
            CaltariaUnityEventManager.AddListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnGetAllMemebers, OnGetAllMemebers);
			CaltariaUnityEventManager.RemoveListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		/// <summary>
		/// isFadeOuted makes repeated fade-outs a no-op until SetFadeIn clears it; SetFadeIn itself
		/// always runs.
		/// </summary>
		public override void SetFadeOut()
		{
			if (!isFadeOuted)
			{
				isFadeOuted = true;

				this.FadeOutGameChildObjects();
			}
		}

		public override void SetFadeIn()
		{
			isFadeOuted = false;

			this.FadeInGameChildObjects();
		}

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// A true red-point check stores a login-persistence option.
			if (Telderix.UI.ArmyGroupManager.CheckGroupRoastRedPoint())
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("GroupRoastRedPoint", true);

 			}

			// Applies the permission-based button visibility from the current member data each
			// time content is set.
			OnGetAllMemebers();

			return this;
		}

		/// <summary>
		/// Does nothing once endTime has passed, or while the window's GameObject is inactive in
		/// the hierarchy, since Unity coroutines need an active object. The handle is stored so
		/// OnSubDisable can stop the poll.
		/// </summary>
		public void StartCheckQuestionOpen(long startTime, long endTime)
		{
			if (TimeUtil.serverTime < endTime)
			{
				if (this.gameObject.activeInHierarchy)
				{
					checkQuestionOpenCoroutine = StartCoroutine(CheckQuestionOpen(startTime, endTime));
				}
			}
		}
	}
}
