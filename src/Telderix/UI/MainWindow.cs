/*
 * Drives the main-scene HUD window. InitUI resolves child widgets by hierarchy path once, wires
 * the joystick, camera-rotate and button callbacks, and caches the nodes and texts that later
 * refreshes change. OnOpened calls RefreshContent, which fills player info, task cells, activity
 * entry visibility, pending reward popups and new-equipment tips from global manager singletons.
 * RegisterEvent and UnregisterEvent keep a matched set of listeners so single pieces refresh on
 * notifications, while a few one-shot listeners are added on click and removed in their own
 * handlers. Enable and disable switch the main camera's culling mask, the off switch after a
 * delay, and the top, bottom and task panels slide through named animation clips.
 */
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.MainScene;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.modules.login;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MainWindow : FullScreenWindow
	{
		/// <summary>
		/// Sprite names for the handle arrows of the bottom, top and task panels in hidden and
		/// shown state; the task pair uses the two bottom sprites with the roles swapped.
		/// </summary>
		private const string bHideHandle = "ui_main_jiantou1";

		private const string bShowHandle = "ui_main_jiantou2";

		private const string tHideHandle = "ui_main_jiantou3";

		private const string tShowHandle = "ui_main_jiantou4";

		private const string taskHideHandle = "ui_main_jiantou2";

		private const string taskShowHandle = "ui_main_jiantou1";

		/// <summary>
		/// Clip names played on the window's Animation component to slide each panel in or out.
		/// </summary>
		private const string bShow = "BottomShow";

		private const string bHide = "BottomHide";

		private const string topBarShowKey = "TopShow";

		private const string topBarHideKey = "TopHide";

		private const string taskShow = "TaskShow";

		private const string taskHide = "TaskHide";

		/// <summary>
		/// Visibility flags for the three sliding panels; all start shown, and each handle sprite
		/// and clip is picked from its flag.
		/// </summary>
		private bool isButtomShow = true;

		private bool isTopShow = true;

		private bool isTaskShow = true;

		/// <summary>
		/// Parent under which ShowEquipTip places the EquipmentTipCell instances it creates.
		/// </summary>
		private Transform tipsCellPanel;

		private Animation animator;

		private Image bHandle;

		/// <summary>
		/// Main-scene camera object, looked up by name on first enable and kept; its culling mask
		/// is switched between all layers and none.
		/// </summary>
		private GameObject wushuangCameraGo;

		/// <summary>
		/// Header widget references, filled in InitUI and written by RefreshContent,
		/// SetVipLevelText and OnPlayerLevelUp.
		/// </summary>
		private PlayerInfo player;

		private Image topHandle;

		/// <summary>
		/// Cells for the first main task and the current main-scene task; each is hidden when there
		/// is no task to show.
		/// </summary>
		private SimpleTaskCell mainTaskCell;

		private BaseTaskCell baseTaskCell;

		private Image taskHandle;

		private Transform taskPanelRoot;

		private NotificationPanel notificationPanel;

		/// <summary>
		/// Activity entry nodes whose active state UpdateActivityState sets from ActivityManager
		/// flags; their label texts are only rewritten while a node is active.
		/// </summary>
		private GameObject firstRechargeNode;

		private GameObject activityNode;

		private GameObject openServerActivityNode;

		private GameObject beginnerOpenServerActivityNode;

		private GameObject sevenDayLoginNode;

		private GameObject beginnerSevenDayLoginNode;

		/// <summary>
		/// Tip texts under the two seven-day login entries, filled from the tomorrow-tips getters.
		/// </summary>
		private Text sevenDayLoginTipText;

		private Text beginnerSevenDayLoginTipText;

		private GameObject timeLimitLotteryNode;

		private GameObject touzifuliNode;

		private GameObject xianshiyouhuiNode;

		/// <summary>
		/// Label and image of the VIP entry, set from the player's VIP config when one is returned.
		/// </summary>
		private Text vipNodeNameText;

		private Image vipNodeImg;

		private GameObject testPayRewardNode;

		private GameObject baoKuanNode;

		private GameObject zhanLiChongCiNode;

		private GameObject zhaoCaiJinBaoNode;

		private GameObject chongZhiFanXianNode;

		/// <summary>
		/// Set by SetFadeOut and cleared by SetFadeIn, so repeated fade-out calls run the fade only
		/// once.
		/// </summary>
		private bool isFadeOuted;

		public bool IsBottomShow => isButtomShow;

		/// <summary>
		/// Assigning a different value swaps the top handle sprite and plays TopShow or TopHide;
		/// assigning the current value does nothing, so no clip replays.
		/// </summary>
		public bool IsTopShow
		{
			get
			{
				return isTopShow;
			}
			set
			{
				if (isTopShow != value)
				{
					isTopShow = value;
					topHandle.sprite = SpriteManager.GetSprite(isTopShow ? "ui_main_jiantou4" : "ui_main_jiantou3");
					animator.Play(isTopShow ? "TopShow" : "TopHide");
				}
			}
		}

		/// <summary>
		/// Same pattern for the left task panel: a change swaps the handle sprite and plays
		/// TaskShow or TaskHide, an equal value is ignored.
		/// </summary>
		public bool IsTaskShow
		{
			get
			{
				return isTaskShow;
			}
			set
			{
				if (isTaskShow != value)
				{
					isTaskShow = value;
					taskHandle.sprite = SpriteManager.GetSprite(isTaskShow ? "ui_main_jiantou1" : "ui_main_jiantou2");
					animator.Play(isTaskShow ? "TaskShow" : "TaskHide");
				}
			}
		}

		/// <summary>
		/// Runs once to resolve widgets and attach callbacks. Most FindChild and GetChildComponent
		/// results are used without a null check, so each path must exist in the prefab; only
		/// RotatePanel is treated as optional.
		/// </summary>
		protected override void InitUI()
		{
			animator = GetComponent<Animation>();
			Transform transform = base.transform.FindChild("Root");
			// Joystick begin, end and speed events are forwarded to the main-scene manager
			// singleton.
			JoystickController childComponent = MonoExt.GetChildComponent<JoystickController>(tran, "Joystick");
			childComponent.OnMoveBegin.AddListener(GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.onLeftJoyStickMoveStart);
			childComponent.OnMoveEnd.AddListener(GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.onLeftJoyStickMoveEnd);
			childComponent.OnMoveSpeed.AddListener(GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.onLeftJoyStickMoveSpreed);
			Transform parent = transform.FindChild("Module");
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent, "Test"), OnBattle);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent, "Competitive"), OnCompetitive);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent, "Battle"), OnPveClick);
			// The bottom handle toggles the bottom menu; its first child image is kept so
			// ButtomDisplay can swap the arrow sprite.
			Transform transform2 = transform.FindChild("ButtomMenu");
			Button childComponent2 = MonoExt.GetChildComponent<Button>(transform2, "Handle");
			MonoExt.AppendClick(childComponent2, ButtomDisplay);
			bHandle = MonoExt.GetChildComponent<Image>(childComponent2, 0);
			Transform parent2 = transform2.FindChild("Mask/Root");
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Store"), OnStore);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Assistant"), OnClickedAssistantButton);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Social"), OnSocial);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Rank"), OnRank);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Legion"), OnLegion);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Pack "), OnPack);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Mecha"), OnMecha);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Commander"), OnCommander);
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent2, "Achievments"), OnClickedAchievmentsButton);
			// Top menu: the handle toggles IsTopShow, and the buttons under Mask/Root and
			// Activity2 open their windows or send their requests.
			Transform transform3 = transform.FindChild("TopMenu");
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(transform3, "Handle"), TopDisplay);
			topHandle = MonoExt.GetChildComponent<Image>(transform3, "Handle/Handle");
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(transform3, "Mask/Root/LotteryRecruit"), delegate ()
			{
				OnLotteryRecruit();
			});
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(transform3, "Mask/Root/LotteryForge"), delegate ()
			{
				OnLotteryForge();
			});
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(transform3, "Mask/Root/RewardHall"), delegate ()
			{
				OnRewardHall();
			});
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(transform3, "Mask/Root/PlayerActivity"), delegate ()
			{
				OnPlayerActivity();
			});
			MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(transform3, "Mask/Root/Vip"), OnVip);
			MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(transform3, "Mask/Root/HallOfFame"), OnHallOfFame);
			MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(transform3, "Activity2/Recharge"), OnRecharge);
			// transform4 is reused for each activity entry: find the node, attach its click
			// handler, then keep its GameObject for UpdateActivityState.
			Transform transform4 = transform3.FindChild("Activity2/Activity");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnActivity);
			activityNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/FirstRechagrge");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), delegate ()
			{
				OnFirstRecharge();
			});
			firstRechargeNode = transform4.gameObject;
			transform4 = transform3.FindChild("Mask/Root/OpenServerActivity");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnOpenServerActivity);
			openServerActivityNode = transform4.gameObject;
			vipNodeNameText = MonoExt.GetChildComponent<Text>(transform3, "Mask/Root/Vip/Text");
			vipNodeImg = MonoExt.GetChildComponent<Image>(transform3, "Mask/Root/Vip");
			transform4 = transform3.FindChild("Mask/Root/BeginnerOpenServerActivity");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnBeginnerOpenServerActivity);
			beginnerOpenServerActivityNode = transform4.gameObject;
			transform4 = transform3.FindChild("Mask/Root/TestPayReward");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickTestPayReward);
			testPayRewardNode = transform4.gameObject;
			transform4 = transform3.FindChild("Mask/Root/BaoKuanTeMai");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickBaoKuanTeMai);
			baoKuanNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/SevenDayLogin");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnSevenDayLogin);
			sevenDayLoginNode = transform4.gameObject;
			sevenDayLoginTipText = MonoExt.GetChildComponent<Text>(transform4, "Tip");
			transform4 = transform3.FindChild("Activity2/BeginnerSevenDayLogin");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnBeginnerSevenDayLogin);
			beginnerSevenDayLoginNode = transform4.gameObject;
			beginnerSevenDayLoginTipText = MonoExt.GetChildComponent<Text>(transform4, "Tip");
			transform4 = transform3.FindChild("Activity2/TimeLimitLottery");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickTimeLimitLottery);
			timeLimitLotteryNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/TouZiFuLi");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickTouZiFuLi);
			touzifuliNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/XianShiYouHui");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickXianShiYouHui);
			xianshiyouhuiNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/ZhanLiChongCi");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickZhanLiChongCi);
			zhanLiChongCiNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/ZhaoCaiJinBao");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickZhaoCaiJinBao);
			zhaoCaiJinBaoNode = transform4.gameObject;
			transform4 = transform3.FindChild("Activity2/ChongZhiFanXian");
			MonoExt.AppendClick(transform4.GetComponent<ButtonSimple>(), OnClickChongZhiFanXian);
			chongZhiFanXianNode = transform4.gameObject;
			// Goes through the setter, which only changes the sprite and plays a clip when the
			// value differs from the field.
			IsTopShow = true;
			// When present, RotatePanel's press down, pressing and press up events drive the
			// camera angle change start, update and end.
			PointerPressingButton childComponent3 = MonoExt.GetChildComponent<PointerPressingButton>(tran, "RotatePanel");
			if (childComponent3 != null)
			{
				childComponent3.OnPressDown.AddListener(CaltariaCamera.Instance.OnChangeAngleStart);
				childComponent3.OnPressing.AddListener(CaltariaCamera.Instance.OnChangeAngleUpate);
				childComponent3.OnPressUp.AddListener(CaltariaCamera.Instance.OnChangeAngleEnd);
			}
			// Header widgets are stored into player; the avatar button opens SettingWindow.
			parent = transform.FindChild("PlayerInfo");
			player.icon = MonoExt.GetChildComponent<Image>(parent, "Avatar/Icon");
			player.name = MonoExt.GetChildComponent<Text>(parent, "Name");
			player.vipObj = parent.FindChild("Vip").gameObject;
			player.vipLevelText = MonoExt.GetChildComponent<Text>(parent, "Vip/VipLevelText");
			player.level = MonoExt.GetChildComponent<Text>(parent, "Avatar/Lv");
			player.fightValue = MonoExt.GetChildComponent<Text>(parent, "FightValuePanel/FightValue");
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent, "Avatar/Icon"), delegate ()
			{
				CaltariaWinManager.Show<SettingWindow>();
			});
			// Holding the fight value panel shows TeamTipsWindow anchored to the panel, and
			// releasing closes it if it is still open.
			LongPressButton longPress = MonoExt.GetChildComponent<LongPressButton>(parent, "FightValuePanel");
			longPress.onClickUp.AddListener(delegate
			{
				if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(TeamTipsWindow).Name))
				{
					CaltariaWinManager.GetWindow<TeamTipsWindow>().Close();
				}
			});
			longPress.onClickDown.AddListener(delegate
			{
				CaltariaWinManager.Show<TeamTipsWindow>(longPress.transform);
			});
			// Left panel: tabs open the team and task windows, the handle toggles IsTaskShow, and
			// the panel root is kept as taskPanelRoot.
			parent = transform.FindChild("LeftPanel");
			MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(parent, "Tabs/Team"), OnTeam);
			MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(parent, "Tabs/Task"), OnShowTaskDetail);
			mainTaskCell = MonoExt.GetChildComponent<SimpleTaskCell>(parent, "TaskList/CellLayout/MainTask");
			baseTaskCell = MonoExt.GetChildComponent<BaseTaskCell>(parent, "TaskList/CellLayout/BaseTask");
			MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(parent, "Tabs/Handle"), OnTaskHideClick);
			taskHandle = MonoExt.GetChildComponent<Image>(parent, "Tabs/Handle/Handle");
			taskPanelRoot = parent;
			// Both panels are looked up from tran by their full path under Root.
			tipsCellPanel = MonoExt.GetChildComponent<Transform>(tran, "Root/TipsCellPanel");
			notificationPanel = MonoExt.GetChildComponent<NotificationPanel>(tran, "Root/BottomNotificationPanel");
		}

		/// <summary>
		/// Finds the CaltariaCamera object once, then sets its culling mask to -1 so it renders
		/// every layer again, undoing a switch-off from DelayDisableMainCamera; it also clears the
		/// PVE result jump string.
		/// </summary>
		protected override void OnSubEnable()
		{
			if (wushuangCameraGo == null)
			{
				wushuangCameraGo = GameObject.Find("CaltariaCamera");
			}
			if (wushuangCameraGo != null && wushuangCameraGo.GetComponent<Camera>() != null)
			{
				wushuangCameraGo.GetComponent<Camera>().cullingMask = -1;
			}
			GamePlayerInfoManager.Instance.pveFightResultFinderJumpString = string.Empty;
		}

		/// <summary>
		/// Waits through CaltariaWaitForSecondsRealtime(2f), then sets the camera's culling mask to
		/// 0 so it renders nothing, but only if this window still exists and is still inactive; if
		/// the window was enabled again within the delay, the camera stays on. The this == null
		/// test relies on Unity's overloaded equality for destroyed objects.
		/// </summary>
		private IEnumerator DelayDisableMainCamera()
		{
			yield return new CaltariaWaitForSecondsRealtime(2f);
			if (!(this == null) && !(base.gameObject == null) && !MonoExt.IsDestroyed(base.gameObject) && !base.gameObject.activeInHierarchy)
			{
				wushuangCameraGo.GetComponent<Camera>().cullingMask = 0;
			}
		}

		/// <summary>
		/// Starts the delayed switch-off on the global game manager instead of this window, because
		/// a MonoBehaviour's coroutines stop when its GameObject is deactivated and cannot be
		/// started on an inactive one.
		/// </summary>
		protected override void OnSubDisable()
		{
			if (wushuangCameraGo != null && wushuangCameraGo.GetComponent<Camera>() != null)
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("主窗口关闭的时候，主城的摄像机不需要渲染");
				}
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(DelayDisableMainCamera());
			}
		}

		/// <summary>
		/// Marks the TCP helper as connecting only if an instance already exists, without creating
		/// one, then clears and refreshes the content.
		/// </summary>
		protected override void OnOpened()
		{
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.InstanceWithNotCreate != null)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.SetCurrentNetState2Connecting();
			}
			ClearContent();
			RefreshContent();
			// When first recharge is open, the first-recharge window is fetched one frame after
			// opening.
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.FirstRechargeIsOpen)
			{
				StartCoroutine(DelayPreloadFirstRechargeWindow());
			}
			// Runs once per login option: the flag is saved before the notice is shown, so later
			// openings skip this block, ranking season request included. The notice only appears
			// when ActivityManager reports it on and it is not already open.
			if (!GamePlayerInfoManager.Instance.GetLoginPersistenceOption("Has_Show_LoginNoticeWindow_Once"))
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonGetRankingSeasonInfo();
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("Has_Show_LoginNoticeWindow_Once", true);
				if (GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetLoginNoticeStatus() && !GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(LoginNoticeWindow).Name))
				{
					CaltariaWinManager.Show<LoginNoticeWindow>();
				}
			}
			GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportFirstEnterMainScene();
		}

		/// <summary>
		/// Yields one frame, then calls GetWindow without Show, so the window is obtained here but
		/// not opened.
		/// </summary>
		private IEnumerator DelayPreloadFirstRechargeWindow()
		{
			yield return null;
			CaltariaWinManager.GetWindow<FirstRechargeWindow>();
		}

		protected override void OnClosed()
		{
		}

		/// <summary>
		/// The passed data is ignored; it calls the two managers and returns this window.
		/// </summary>
		protected override UIWindow SetInnerContent(object data)
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.ShowNotDipslayRedirectIAPWindow(false);
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.RegisterGuideListener();
			return this;
		}

		/// <summary>
		/// Rebuilds everything visible from current manager state: army group dialogs, fight value,
		/// avatar, name, VIP and level, both task cells, activity entries, chat and notification
		/// panels, then pending reward popups and new-equipment tips.
		/// </summary>
		public override void RefreshContent()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.TryToShowInvitedJoinGroupDialog();
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.TryToShowJoinGroupAcceptedDialog();
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.TryToShowDisbandDialog();
			SetFigthValueText();
			player.icon.sprite = SpriteManager.GetSprite(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLeaderAvatarUrl(), SpriteModule.MechaHead);
			player.name.text = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName();
			SetVipLevelText();
			player.level.text = $"{GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel()}";
			OnMainTaskUpdate();
			OnBaseTaskUpdate();
			UpdateActivityState();
			chatPanel.RefreshContent();
			notificationPanel.RefreshContent();
			ShowTaskReward();
			ShowEquipTip();
		}

		public override void ClearContent()
		{
		}

		/// <summary>
		/// Each listener added here has a matching RemoveListener in UnregisterEvent with the same
		/// name, type and handler; keep both lists in step when an event is added.
		/// </summary>
		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener("OnPlayerLevelUp", OnPlayerLevelUp);
			CaltariaUnityEventManager.AddListener("OnMainTaskUpdate", OnMainTaskUpdate);
			CaltariaUnityEventManager.AddListener("MainSceneTaskUpdatedFromLocal", OnBaseTaskUpdate);
			CaltariaUnityEventManager.AddListener<ActivityGetFirstChargeListProtoBufResponse>("OnGetFirstRechargeInfo", OnGetFirstRechargeInfo);
			CaltariaUnityEventManager.AddListener("OnGetServerActivityBaseData", OnOpenServerActivityWindow);
			CaltariaUnityEventManager.AddListener("OnActivityStateChangedNotify", UpdateActivityState);
			CaltariaUnityEventManager.AddListener<DataNotifyDelayedDroppedPackChanged>("OnDataNotifyDelayedDroppedPackChanged", OnDataNotifyDelayedDroppedPackChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipLevelChanged);
			CaltariaUnityEventManager.AddListener("OnBeginnerGetServerActivityBaseData", OnBeginnerOpenServerActivityWindow);
			CaltariaUnityEventManager.AddListener("OnServerActivityNameChanged", OnUpdateOpenServerActivityName);
			CaltariaUnityEventManager.AddListener("OnTimeLimitDiscountNotify", OnTimeLimitDiscountChanged);
			CaltariaUnityEventManager.AddListener("OnGetTestPayRewardNotify", OnTestPayRewardChanged);
			CaltariaUnityEventManager.AddListener("OnPopularPromotionDailyInfoChanged", OnGetPopularPromotionShowInfo);
			CaltariaUnityEventManager.AddListener("OnNewTimeLimitBufferNotify", OnNewTimeLimitBufferInfoNotify);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener("OnPlayerLevelUp", OnPlayerLevelUp);
			CaltariaUnityEventManager.RemoveListener("OnMainTaskUpdate", OnMainTaskUpdate);
			CaltariaUnityEventManager.RemoveListener("MainSceneTaskUpdatedFromLocal", OnBaseTaskUpdate);
			CaltariaUnityEventManager.RemoveListener<ActivityGetFirstChargeListProtoBufResponse>("OnGetFirstRechargeInfo", OnGetFirstRechargeInfo);
			CaltariaUnityEventManager.RemoveListener("OnGetServerActivityBaseData", OnOpenServerActivityWindow);
			CaltariaUnityEventManager.RemoveListener("OnActivityStateChangedNotify", UpdateActivityState);
			CaltariaUnityEventManager.RemoveListener<DataNotifyDelayedDroppedPackChanged>("OnDataNotifyDelayedDroppedPackChanged", OnDataNotifyDelayedDroppedPackChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipLevelChanged);
			CaltariaUnityEventManager.RemoveListener("OnBeginnerGetServerActivityBaseData", OnBeginnerOpenServerActivityWindow);
			CaltariaUnityEventManager.RemoveListener("OnServerActivityNameChanged", OnUpdateOpenServerActivityName);
			CaltariaUnityEventManager.RemoveListener("OnTimeLimitDiscountNotify", OnTimeLimitDiscountChanged);
			CaltariaUnityEventManager.RemoveListener("OnGetTestPayRewardNotify", OnTestPayRewardChanged);
			CaltariaUnityEventManager.RemoveListener("OnPopularPromotionDailyInfoChanged", OnGetPopularPromotionShowInfo);
			CaltariaUnityEventManager.RemoveListener("OnNewTimeLimitBufferNotify", OnNewTimeLimitBufferInfoNotify);
		}

		/// <summary>
		/// For each entry, sets active from its ActivityManager flag and, only when activeSelf is
		/// then true, writes its label from GetActivityNameByType or the matching button-name
		/// getter. The label goes to the first Text that GetComponentInChildren finds under the
		/// node. The VIP entry is only updated when GetMyVipConfig returns a config.
		/// </summary>
		private void UpdateActivityState()
		{
			ActivityManager instance = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance;
			firstRechargeNode.gameObject.SetActive(instance.FirstRechargeIsOpen);
			openServerActivityNode.gameObject.SetActive(instance.ServerOpenActivityIsOpen);
			// The open-server name comes from OpenServerActivityManager and is set through the
			// same method that handles name-change events.
			if (instance.ServerOpenActivityIsOpen)
			{
				OnUpdateOpenServerActivityName();
			}
			sevenDayLoginNode.gameObject.SetActive(instance.SevenDayActivityIsOpen);
			if (sevenDayLoginNode.activeSelf)
			{
				string activityNameByType = instance.GetActivityNameByType(15);
				sevenDayLoginNode.GetComponentInChildren<Text>().text = activityNameByType;
				string tomorrowTips = instance.GetTomorrowTips();
				sevenDayLoginTipText.text = tomorrowTips;
			}
			beginnerOpenServerActivityNode.SetActive(instance.BeginnerServerOpenActivityIsOpen);
			beginnerSevenDayLoginNode.SetActive(instance.BeginnerSevenDayActivityIsOpen);
			if (beginnerSevenDayLoginNode.activeSelf)
			{
				string tomorrowTips2 = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.GetTomorrowTips();
				beginnerSevenDayLoginTipText.text = tomorrowTips2;
			}
			timeLimitLotteryNode.SetActive(instance.TimeLimitLotteryIsOpen);
			if (timeLimitLotteryNode.activeSelf)
			{
				string activityNameByType2 = instance.GetActivityNameByType(17);
				timeLimitLotteryNode.GetComponentInChildren<Text>().text = activityNameByType2;
			}
			touzifuliNode.SetActive(instance.TouZiFuLiIsOpen);
			if (touzifuliNode.activeSelf)
			{
				string activityNameByType3 = instance.GetActivityNameByType(20);
				touzifuliNode.GetComponentInChildren<Text>().text = activityNameByType3;
			}
			zhanLiChongCiNode.SetActive(instance.ZhanLiChongCiIsAvailable);
			if (zhanLiChongCiNode.activeSelf)
			{
				string zhanLiChongCiBtnName = instance.GetZhanLiChongCiBtnName();
				zhanLiChongCiNode.GetComponentInChildren<Text>().text = zhanLiChongCiBtnName;
			}
			zhaoCaiJinBaoNode.SetActive(instance.ZhaoCaiJinBaoIsAvailable);
			if (zhaoCaiJinBaoNode.activeSelf)
			{
				string zhaoCaiJinBaoBtnName = instance.GetZhaoCaiJinBaoBtnName();
				zhaoCaiJinBaoNode.GetComponentInChildren<Text>().text = zhaoCaiJinBaoBtnName;
			}
			chongZhiFanXianNode.SetActive(instance.TeShuHuoDongIsAvailable);
			if (chongZhiFanXianNode.activeSelf)
			{
				string chongZhiFanXianBtnName = instance.GetChongZhiFanXianBtnName();
				chongZhiFanXianNode.GetComponentInChildren<Text>().text = chongZhiFanXianBtnName;
			}
			xianshiyouhuiNode.SetActive(instance.TimeLimitDiscountIsOpen);
			testPayRewardNode.SetActive(instance.TestPayRewardIsAvaliable);
			TvipLevelinfo4Proto myVipConfig = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
			if (myVipConfig != null)
			{
				vipNodeNameText.text = myVipConfig.vipName;
				vipNodeImg.sprite = SpriteManager.GetSprite(myVipConfig.vipIcon, SpriteModule.Vip);
			}
		}

		/// <summary>
		/// Does nothing while the entry is hidden; UpdateActivityState calls it again when the
		/// entry becomes active.
		/// </summary>
		private void OnUpdateOpenServerActivityName()
		{
			if (openServerActivityNode.activeSelf)
			{
				openServerActivityNode.GetComponentInChildren<Text>().text = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ActivityName;
			}
		}

		/// <summary>
		/// Handlers for single-flag notifications that toggle just one entry instead of rerunning
		/// UpdateActivityState.
		/// </summary>
		private void OnTimeLimitDiscountChanged()
		{
			ActivityManager instance = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance;
			xianshiyouhuiNode.SetActive(instance.TimeLimitDiscountIsOpen);
		}

		private void OnTestPayRewardChanged()
		{
			ActivityManager instance = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance;
			testPayRewardNode.SetActive(instance.TestPayRewardIsAvaliable);
		}

		/// <summary>
		/// Most module buttons follow this shape: MoudleIsUnLock with the module id, which shows a
		/// toast when locked, then show the window.
		/// </summary>
		private void OnPveClick()
		{
			if (MoudleIsUnLock(10))
			{
				CaltariaWinManager.Show<BattleWindow>();
			}
		}

		/// <summary>
		/// When chapter map entry 0 is null or holds no chapters, shows a toast and requests PVE
		/// info instead of opening ChapterWindow, so the player has to tap again once the data has
		/// arrived.
		/// </summary>
		private void OnBattle()
		{
			if (!MoudleIsUnLock(9))
			{
				return;
			}
			if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVEChaptersMap()[0] == null || GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVEChaptersMap()[0].Count < 1)
			{
				Toast.ShowTip(Localization.GetTextByKey("MainWindow.cs.toastTip"));
				LoginLoginLogicScene.getPveInfo();
			}
			else
			{
				CaltariaWinManager.Show<ChapterWindow>();
			}
		}

		private void OnCompetitive()
		{
			if (MoudleIsUnLock(11))
			{
				CaltariaWinManager.Show<ArenaChooseWindow>();
			}
		}

		private void OnRecharge()
		{
			if (MoudleIsUnLock(26))
			{
				CaltariaWinManager.Show<IOSIAPWindow>();
			}
		}

		/// <summary>
		/// Looks up the config for the player's VIP level and jumps to a URL of the form
		/// vip|vipLevel= followed by its vipUrl; a vipUrl of 3 gives vip|vipLevel=3.
		/// </summary>
		private void OnVip()
		{
			if (!MoudleIsUnLock(27))
			{
				return;
			}
			PlayerVipInfo vipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo();
			int vipLevel = vipInfo.vipLevel;
			TvipLevelinfo4Proto vipLevelConfigByLevel = VipUtil.GetVipLevelConfigByLevel(vipLevel);
			string url = $"vip|vipLevel={vipLevelConfigByLevel.vipUrl}";
			GecaoshoulieGameManager.JumpTo(url);
		}

		private void OnShowTaskDetail()
		{
			CaltariaWinManager.Show<MainTaskWindow>();
		}

		/// <summary>
		/// Takes the first delayed dropped pack from the shared list in GamePlayerInfoManager,
		/// removes it so it is not shown twice, and shows its rewards; closing that window chains
		/// into ShowNextTaskReward. With nothing pending it does nothing.
		/// </summary>
		private void ShowTaskReward()
		{
			List<DroppedPack> delayedDroppedPackList = GamePlayerInfoManager.Instance.DelayedDroppedPackList;
			if (delayedDroppedPackList.Count > 0)
			{
				List<RewardEntity> rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(delayedDroppedPackList[0]);
				delayedDroppedPackList.RemoveAt(0);
				RewardWindow rewardWindow = CaltariaWinManager.Show<RewardWindow>(rewardInfos);
				rewardWindow.onClose = ShowNextTaskReward;
			}
		}

		/// <summary>
		/// After a reward window closes, waits 0.5 s through a TimeOut on this object, then shows
		/// the next pack. The count is checked again inside the delay because the list is shared
		/// and may have been emptied meanwhile. With three packs pending, the first shows at once
		/// and each of the other two follows 0.5 s after the previous one closes.
		/// </summary>
		private void ShowNextTaskReward()
		{
			List<DroppedPack> nextDroppedPacks = GamePlayerInfoManager.Instance.DelayedDroppedPackList;
			if (nextDroppedPacks.Count > 0)
			{
				TimeOut.Create(base.gameObject, delegate
				{
					if (nextDroppedPacks.Count == 0)
					{
						return;
					}
					List<RewardEntity> rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(nextDroppedPacks[0]);
					nextDroppedPacks.RemoveAt(0);
					RewardWindow rewardWindow = CaltariaWinManager.Show<RewardWindow>(rewardInfos);
					rewardWindow.onClose = ShowNextTaskReward;
				}, 0.5f).Lanuch();
			}
		}

		private void OnStore()
		{
			if (MoudleIsUnLock(8))
			{
				CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.Normal);
			}
		}

		private void OnSocial()
		{
			if (MoudleIsUnLock(7))
			{
				CaltariaWinManager.Show<SocialWindow>();
			}
		}

		private void OnRank()
		{
			if (MoudleIsUnLock(6))
			{
				CaltariaWinManager.Show<LeaderboardWindow>();
			}
		}

		/// <summary>
		/// A player whose army group id is above 0 enters the group scene; otherwise
		/// GroupCreateRetrieveWindow opens.
		/// </summary>
		private void OnLegion()
		{
			if (!MoudleIsUnLock(5))
			{
				return;
			}
			if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId() > 0)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterArmyGroupScene();
			}
			else
			{
				CaltariaWinManager.Show<GroupCreateRetrieveWindow>();
			}
		}

		private void OnPack()
		{
			if (MoudleIsUnLock(4))
			{
				CaltariaWinManager.Show<PackageWindow>();
			}
		}

		/// <summary>
		/// Achievements and assistant windows open with no unlock check.
		/// </summary>
		private void OnClickedAchievmentsButton()
		{
			CaltariaWinManager.Show<AchievementsWindow>();
		}

		private void OnClickedAssistantButton()
		{
			CaltariaWinManager.Show<AssistantChooseWindow>();
		}

		/// <summary>
		/// The mecha window is opened in steps: GetWindow, Open, switch to detail display, then
		/// SetContent.
		/// </summary>
		private void OnMecha()
		{
			if (MoudleIsUnLock(2))
			{
				MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
				window.Open();
				window.RunForDisplayDetailMechaInfo();
				window.SetContent();
			}
		}

		private void OnCommander()
		{
			if (MoudleIsUnLock(1))
			{
				CaltariaWinManager.Show<CommanderWindow>();
			}
		}

		/// <summary>
		/// Public and static, so it can be called without a MainWindow instance. If
		/// GamePlayerInfoManager says the function id cannot be opened, shows the localized toast
		/// with the level needed and returns false.
		/// </summary>
		public static bool MoudleIsUnLock(int modeId)
		{
			if (!GamePlayerInfoManager.Instance.CanOpenGameFunc(modeId, out int neededPlayerLevel))
			{
				Toast.ShowTip(Localization.GetTextByKey("MainWindow.cs.ji_hou_jie_suo"), neededPlayerLevel);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Flips the bottom flag on each call with no equality guard, so every tap swaps the sprite
		/// and plays BottomShow or BottomHide.
		/// </summary>
		public void ButtomDisplay()
		{
			isButtomShow = !isButtomShow;
			bHandle.sprite = SpriteManager.GetSprite(isButtomShow ? "ui_main_jiantou2" : "ui_main_jiantou1");
			animator.Play(isButtomShow ? "BottomShow" : "BottomHide");
		}

		private void TopDisplay()
		{
			IsTopShow = !IsTopShow;
		}

		/// <summary>
		/// Pairs recommended equipment with new equipment by equipId and equipSeq and creates one
		/// tip cell per match under tipsCellPanel. All new equipment is then cleared, so a later
		/// refresh creates no tips for the same items. With no new equipment nothing is created or
		/// cleared.
		/// </summary>
		public void ShowEquipTip()
		{
			List<EquipmentInfo> newEquipments = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNewEquipments();
			if (newEquipments.Count != 0)
			{
				List<EquipmentInfo> recommandEquipments = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetRecommandEquipments();
				string tipPrefabName = typeof(EquipmentTipCell).Name;
				for (int i = 0; i < recommandEquipments.Count; i++)
				{
					for (int j = 0; j < newEquipments.Count; j++)
					{
						EquipmentInfo equipInfo = recommandEquipments[i];
						EquipmentInfo equipmentInfo = newEquipments[j];
						if (equipInfo.equipId == equipmentInfo.equipId && equipInfo.equipSeq == equipmentInfo.equipSeq)
						{
							EquipmentTipCell equipCell = GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.LoadAndInstantiate<EquipmentTipCell>(tipPrefabName);
							equipCell.SetContent(equipInfo, false);
							equipCell.RemoveListener();
							// equipCell is declared inside the loop, so each delegate captures its
							// own cell; tapping mounts that equipment and destroys only that cell.
							equipCell.AddListener(delegate(int id, long serverId)
							{
								GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipMountEquipment(id, serverId);
								UnityEngine.Object.Destroy(equipCell.gameObject);
							});
							// worldPositionStays false keeps the prefab's local layout values when
							// it is placed under the panel.
							equipCell.transform.SetParent(tipsCellPanel, worldPositionStays: false);
						}
					}
				}
				GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.RemoveAllNewEquipments();
			}
		}

		/// <summary>
		/// Adds a one-shot listener before requesting ranking type 1; OnGetHallOfFameDataRes
		/// removes it when the list changes.
		/// </summary>
		private void OnHallOfFame()
		{
			CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetHallOfFameDataRes);
			GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType(1);
		}

		private void OnLotteryRecruit()
		{
			if (MoudleIsUnLock(23))
			{
				CaltariaWinManager.Show<LotteryRecruitWindow>();
			}
		}

		private void OnLotteryForge()
		{
			if (MoudleIsUnLock(24))
			{
				CaltariaWinManager.Show<LotteryForgeWindow>();
			}
		}

		private void OnRewardHall()
		{
			if (MoudleIsUnLock(22))
			{
				CaltariaWinManager.Show<RewardHallWindow>();
			}
		}

		private void OnPlayerActivity()
		{
			if (MoudleIsUnLock(25))
			{
				CaltariaWinManager.Show<PlayerActivityWindow>();
			}
		}

		private void OnActivity()
		{
			CaltariaWinManager.Show<ServerActivityWindow>();
		}

		/// <summary>
		/// These entries send a request instead of opening a window; the window opens from the
		/// matching event handler registered in RegisterEvent.
		/// </summary>
		private void OnFirstRecharge()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityGetFirstChargeList();
		}

		private void OnOpenServerActivity()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.StartUpGetStartUpRewardInfo();
		}

		private void OnBeginnerOpenServerActivity()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.BegingerGetBeginnerRewardInfo();
		}

		private void OnSevenDayLogin()
		{
			CaltariaWinManager.Show<SevenDaySignWindow>();
		}

		/// <summary>
		/// Adds a one-shot listener, then requests the login info; OnGetBeginnerSevenDayLogin
		/// removes it and opens the window.
		/// </summary>
		private void OnBeginnerSevenDayLogin()
		{
			CaltariaUnityEventManager.AddListener("OnBeginnerSevenDaySignNotify", OnGetBeginnerSevenDayLogin);
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.BegingerGetSevenDayLoginInfo();
		}

		private void OnGetBeginnerSevenDayLogin()
		{
			CaltariaUnityEventManager.RemoveListener("OnBeginnerSevenDaySignNotify", OnGetBeginnerSevenDayLogin);
			CaltariaWinManager.Show<BeginnerSevenDaySignWindow>();
		}

		private void OnClickTimeLimitLottery()
		{
			CaltariaWinManager.Show<TimeLimitLotteryWindow>();
		}

		private void OnClickTouZiFuLi()
		{
			CaltariaWinManager.Show<ActivityTouZiFuLiWindow>();
		}

		private void OnClickZhanLiChongCi()
		{
			CaltariaWinManager.Show<ZhanLiChongCiWindow>();
		}

		private void OnClickXianShiYouHui()
		{
			CaltariaWinManager.Show<TimeLimitDiscountWindow>();
		}

		private void OnClickTestPayReward()
		{
			CaltariaWinManager.Show<TestPayRewardWindow>();
		}

		/// <summary>
		/// Only requests the shop list; OnGetPopularPromotionShowInfo opens BaoKuanTeMaiWindow when
		/// the daily info changed event fires.
		/// </summary>
		private void OnClickBaoKuanTeMai()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.PopularPromotionGetShopList();
		}

		private void OnGetPopularPromotionShowInfo()
		{
			CaltariaWinManager.Show<BaoKuanTeMaiWindow>();
		}

		private void OnClickZhaoCaiJinBao()
		{
			CaltariaWinManager.Show<ZhaoCaiJinBaoWindow>();
		}

		private void OnClickChongZhiFanXian()
		{
			CaltariaWinManager.Show<ChongZhiFanXianWindow>();
		}

		/// <summary>
		/// Opens the same window, passing true as its data, when the new buffer notification
		/// arrives.
		/// </summary>
		private void OnNewTimeLimitBufferInfoNotify()
		{
			CaltariaWinManager.Show<BaoKuanTeMaiWindow>(true);
		}

		private void OnTaskHideClick()
		{
			IsTaskShow = !IsTaskShow;
		}

		private void OnTeam()
		{
			CaltariaWinManager.Show<TeamWindow>();
		}

		private void OnDataNotifyDelayedDroppedPackChanged(DataNotifyDelayedDroppedPackChanged notify)
		{
			ShowTaskReward();
		}

		private void OnVipLevelChanged(DataNotifyVipInfoChanged notify)
		{
			SetVipLevelText();
		}

		/// <summary>
		/// Shows the VIP badge as v plus the level, v5 for level 5, only when leader info exists,
		/// VIP info is not null and the level is above 0; otherwise hides it.
		/// </summary>
		private void SetVipLevelText()
		{
			if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HasMechaLeaderInfo() && GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo() != null && GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel > 0)
			{
				player.vipObj.SetActive(true);
				player.vipLevelText.text = "v" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
			}
			else
			{
				player.vipObj.SetActive(false);
			}
		}

		private void OnOpenServerActivityWindow()
		{
			CaltariaWinManager.Show<ServerOpenActivityWindow>();
		}

		private void OnBeginnerOpenServerActivityWindow()
		{
			CaltariaWinManager.Show<BeginnerOpenServerActivityWindow>();
		}

		private void OnPlayerLevelUp()
		{
			player.level.text = $"{GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel()}";
		}

		/// <summary>
		/// Shows only the first task of type Main and hides the cell when the list is empty.
		/// </summary>
		private void OnMainTaskUpdate()
		{
			List<net.telderix.gecaoshoulie.mgameproto.task.Task> tasks = GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.GetTasks(TaskType.Main);
			if (tasks.Count > 0)
			{
				mainTaskCell.gameObject.SetActive(true);
				mainTaskCell.SetContent(tasks[0]);
			}
			else
			{
				mainTaskCell.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Uses InstanceWithNotCreate so the scene task manager is not created just to be read;
		/// with no manager or no current task the cell is hidden. completed is true for Completed
		/// or any later state.
		/// </summary>
		private void OnBaseTaskUpdate()
		{
			if (GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate == null || GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask == null)
			{
				baseTaskCell.gameObject.SetActive(false);
				return;
			}
			baseTaskCell.gameObject.SetActive(true);
			BaseTaskInfo info = default(BaseTaskInfo);
			info.id = GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.taskId;
			info.title = GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.taskName;
			info.completed = ((GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.taskState >= MainSceneTaskState.Completed) ? true : false);
			// The description follows the state: receive text before accepting, progress text
			// while in progress, submit text once completed or rewarded, empty for any other
			// state.
			switch (GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.taskState)
			{
			case MainSceneTaskState.CanReceive:
				info.desc = GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.receiveTaskDescription;
				break;
			case MainSceneTaskState.InProgress:
				info.desc = GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.taskProgressDescription;
				break;
			case MainSceneTaskState.Completed:
			case MainSceneTaskState.Rewarded:
				info.desc = GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.CurrentMainSceneTask.taskEntity.submitTaskDescription;
				break;
			default:
				info.desc = string.Empty;
				break;
			}
			baseTaskCell.SetContent(info);
		}

		/// <summary>
		/// Removes its own listener first so later rank list changes do not reopen the window, and
		/// returns quietly when there is no fight force data. At most the first three roles are
		/// shown, so 10 roles give a 3-entry list through GetRange, while all 10 player ids go to
		/// UpdataWorshipableTargets.
		/// </summary>
		private void OnGetHallOfFameDataRes()
		{
			CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetHallOfFameDataRes);
			DataNotifyRankingGetRankListByTypeChanged rankDataByType = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankDataByType(RankType.FIGHT_FORCE);
			if (rankDataByType == null)
			{
				return;
			}
			List<RoleRankInfo> roles = rankDataByType.roles;
			List<RoleRankInfo> playerList = (roles.Count >= 3) ? roles.GetRange(0, 3) : roles;
			HallOfFameWindow window = CaltariaWinManager.Show<HallOfFameWindow>(playerList);
			List<int> list = new List<int>();
			for (int i = 0; i < roles.Count; i++)
			{
				list.Add(roles[i].player_id);
			}
			window.UpdataWorshipableTargets(RankType.FIGHT_FORCE, list);
		}

		private void OnGetFirstRechargeInfo(ActivityGetFirstChargeListProtoBufResponse response)
		{
			CaltariaWinManager.Show<FirstRechargeWindow>(response);
		}

		/// <summary>
		/// The fight value is the total force of the strongest mecha team, formatted by
		/// ToTenThousandString.
		/// </summary>
		private void SetFigthValueText()
		{
			List<MechaInfo> strongestForceMechaTeam = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetStrongestForceMechaTeam();
			player.fightValue.text = MonoExt.ToTenThousandString(strongestForceMechaTeam.GetTotalForce());
		}

		/// <summary>
		/// Guarded so a repeated fade-out does nothing; SetFadeIn always fades in and clears the
		/// flag.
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

		/// <summary>
		/// Held in a field, not a property, so InitUI can assign its members in place with
		/// player.name = and the like; through a property that assignment would not compile.
		/// </summary>
		private struct PlayerInfo
		{
			public Text name;

			public Text level;

			public Text fightValue;

			public Image icon;

			public Text vipLevelText;

			public GameObject vipObj;
		}
	}
}
