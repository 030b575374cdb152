/*
 * Runs the in-fight HUD for the player's own role collection and turns touch input into fight
 * commands. InitUI looks up named children under tran, wires the button listeners and picks
 * background panels by fight type. InitData then fills portraits and skill icons and creates the
 * optional sub-panels this fight needs. OnUpdate is called each frame with deltaTime; it redraws
 * bars, cooldowns, the combo counter and the boss HUD, then forwards the tick to whichever
 * sub-panels exist. Button callbacks check the current RoleViewer's state and send skill,
 * switch-role or stop-move commands through SyncEventSender.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.FightGuide;
using Telderix.NewPk.Core;
using Telderix.UI;
using DG.Tweening;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// Full-screen window that lives for one fight. RegisterEvent and UnregisterEvent pair up to
	/// follow role switches, and most other state is rebuilt by InitUI and InitData.
	/// </summary>
	public class BLFightWindow : FullScreenWindow
	{
		public BLFlyBloodSystem flyBloodSystem;

		/// <summary>
		/// Found at Global/DeadWarnning and hidden in InitUI; RefreshRoles ticks it each frame with
		/// the main role's normalized HP.
		/// </summary>
		public BLDeadWarnning deadWarning;

		/// <summary>
		/// Sprite put on the boss KZ icon when the boss's GetRestraint() is below 1; youshiSprite
		/// is used above 1, and the icon is hidden at exactly 1.
		/// </summary>
		public Sprite lieshiSprite;

		public BLPkBrokenScreen blPkBrokenScreen;

		/// <summary>
		/// Any serialized value is replaced in InitUI by SubCanvas03/Joystick, whose move and stop
		/// events are routed to PkUIManager.
		/// </summary>
		public BLJoystickController joystick;

		public Text role2NameText;

		public Text role3NameText;

		/// <summary>
		/// All four subCanvas fields are reassigned in InitUI from tran's direct children;
		/// DisableControl checks them before hiding anything.
		/// </summary>
		public Transform subCanvas00;

		public Transform subCanvas01;

		public Transform subCanvas02;

		public Transform subCanvas03;

		public Sprite youshiSprite;

		private Button addFriendPlayer1;

		private Button addFriendPlayer2;

		private Material additive;

		private UISpriteAnimationFxLoader aiRunFxLoader;

		private Transform aiRuningAniImage;

		private LongPressButton attackBtn;

		private Transform attackNormalTransform;

		private Transform attackPressedTransform;

		private Transform attackTransfrom;

		private Image Boss0Image;

		private Image BosshP__1Image;

		private Image BosshP_Eff_1Image;

		private Image BosshP_Indicator_1Image;

		private Image BosshP_KILLED_1Image;

		private Text BosshP_Text;

		private Transform bossHudTrans;

		private Image BossKzIconImage;

		private Text bossNameText;

		private Image BosstypeIconExImage;

		private Image BosstypeIconImage;

		private Button chatEmotionButton;

		private ChatEmotionPanel chatEmotionPanel;

		/// <summary>
		/// Three pooled Text tips (Middle/Message/Image01..03) reused in rotation by
		/// showEnergyNotEnoughTips; a tip's enabled flag marks it as still on screen.
		/// </summary>
		private List<Text> energyTipList = new List<Text>();

		private Transform countDownTrans;

		private Text debugText;

		private BLPKUIBuffBar effectStates4MainRole;

		private BLPKUIBuffBar effectStates4Role2;

		private BLPKUIBuffBar effectStates4Role3;

		/// <summary>
		/// Number of tips actually started; (energyTipsShowCount + 1) modulo the list size picks
		/// the next slot, and it only advances when a slot is free.
		/// </summary>
		private int energyTipsShowCount;

		/// <summary>
		/// Anchored position of the first tip, captured in InitUI; every tip starts its float from
		/// here and is put back here when hidden.
		/// </summary>
		private Vector3 energyTipsStartPos = Vector3.zero;

		private BLFightCountDown fightCountDown;

		private Image frontImage;

		/// <summary>
		/// Grayscale UI material loaded in InitUI. Icons are marked unusable by assigning it, and
		/// the code compares by reference so a material is only swapped when the state actually
		/// changes.
		/// </summary>
		private Material greyScale;

		/// <summary>
		/// Resting anchored position of the combo character image; SetComboInfo bounces it upward
		/// by at most 65 units above this point.
		/// </summary>
		private Vector2 hitCharBasePos;

		public CaltariaTextExt fightProgress;

		private GameObject hitCombo;

		private Image hitComboCharImage;

		private RectTransform hitComboCharImageTrans;

		/// <summary>
		/// Original anchored positions of the combo backgrounds, index-matched with
		/// hitComboBgTypeList, restored before each shake so shakes do not drift.
		/// </summary>
		private List<Vector2> hitComboBgPoints = new List<Vector2>();

		private List<RectTransform> hitComboBgTypeList = new List<RectTransform>();

		private Text hitComboNumText;

		private RectTransform hitComboNumTextTrans;

		/// <summary>
		/// Resting anchored position of the combo number; its bounce is capped at 40 units above
		/// this point.
		/// </summary>
		private Vector2 hitCountBasePos;

		private Image iconBGImage;

		private Image iconImage;

		/// <summary>
		/// Tip animation timing: a tip moves imageDistanceInervel units over imageMoveDuration and
		/// stays imageVisibleTime in total, so with 0.5 and 1.5 it is hidden 1.0 s after the
		/// fade-in ends.
		/// </summary>
		private float imageDistanceInervel = 30f;

		private float imageMoveDuration = 0.5f;

		private float imageVisibleTime = 1.5f;

		private Text levelText;

		private Text nameText;

		private Image netStateIconImage;

		private Image[] netStateIconImageArray = new Image[3];

		/// <summary>
		/// True until the end of the first OnUpdate. While it is set, SetEnergyPercent sets segment
		/// fills silently, so the opening fill plays no add or remove effects.
		/// </summary>
		private bool once = true;

		/// <summary>
		/// Add and remove effect loaders, index-matched with playerEnergyList: index i plays when
		/// segment i fills or empties.
		/// </summary>
		private List<UISpriteAnimationFxLoader> playerEnergyAddEffectList = new List<UISpriteAnimationFxLoader>();

		private List<UISpriteAnimationFxLoader> playerEnergyDelEffectList = new List<UISpriteAnimationFxLoader>();

		/// <summary>
		/// The ten energy segment images filled in InitUI; SetEnergyPercent treats them as equal
		/// slices of the 0..1 energy range.
		/// </summary>
		private List<Image> playerEnergyList = new List<Image>();

		private LongPressButton pkAiButton;

		private Image pkAiImage;

		private BLPkBloodSplatter blPkBloodSplatter;

		private BLBossHPBar bossHpBar;

		public Button pkPauseButton;

		private BLTimeCdText pkTimeCdText;

		private BLPKUIBuffBar pkUIBuffBar4Boss;

		private PointerPressingButton pointerPressingButton;

		private PvPFightPanel pvpFightPanel;

		private JishuQhPanel jishuQhPanel;

		private RankedGameFightPanel rankedGameFightPanel;

		private RankedGameKuangbaoPanel rankedGameKuangbaoPanel01;

		private RankedGameKuangbaoPanel rankedGameKuangbaoPanel02;

		private Image role2BloodImage;

		private Image role2cdImage;

		private Text role2countdownText;

		private UISpriteAnimationFxLoader role2endingEffectImage;

		private Image role2iconBGImage;

		private Image role2iconImage;

		private LongPressButton role2PressBtn;

		private Transform role2Skill;

		private Image role2SkillBgImage;

		private Button role2SkillButton;

		private Transform role2SkillcdBorder;

		private Image role2SkillcdImage;

		private Text role2SkillcountdownText;

		private UISpriteAnimationFxLoader role2SkillendingEffectImage;

		private Image role2SkilliconImage;

		private Text role2SkilltextText;

		private List<Transform> role2StarCountList = new List<Transform>();

		private Transform role2Trans;

		private Image role2typeExIconImage;

		private Image role2typeIconImage;

		private Image role3BloodImage;

		private Image role3cdImage;

		private Text role3countdownText;

		private UISpriteAnimationFxLoader role3endingEffectImage;

		private Image role3iconBGImage;

		private Image role3iconImage;

		private LongPressButton role3PressBtn;

		private Transform role3Skill;

		private Image role3SkillBgImage;

		private Button role3SkillButton;

		private Transform role3SkillcdBorder;

		private Image role3SkillcdImage;

		private Text role3SkillcountdownText;

		private UISpriteAnimationFxLoader role3SkillendingEffectImage;

		private Image role3SkilliconImage;

		private Text role3SkilltextText;

		private List<Transform> role3StarCountList = new List<Transform>();

		private Transform role3Trans;

		private Image role3typeExIconImage;

		private Image role3typeIconImage;

		private Image roleBloodImage;

		private Image roleBloodCdImage;

		private List<Transform> roleStarCountList = new List<Transform>();

		private Image roleHdImage;

		private RectTransform roleHdTransform;

		private DoubleClickButton rotatePanelButton;

		private LongPressButton shanbiButton;

		private Transform shanbiCdBorderTransform;

		private Image shanbiCdImage;

		private Text shanbicountdownText;

		private UISpriteAnimationFxLoader shanbiendingEffectImage;

		private Image shanbiImage;

		private Image shandian1;

		private Image shandian2;

		private Image skill01BgIconImage;

		private LongPressButton skill01Button;

		private Transform skill01CdBorderTransform;

		private Image skill01CdImage;

		private Text skill01countdownText;

		private UISpriteAnimationFxLoader skill01endingEffectImage;

		private Text skill01EnergyNeedCountText;

		private Image skill02BgIconImage;

		private LongPressButton skill02Button;

		private Transform skill02CdBorderTransform;

		private Image skill02CdImage;

		private Text skill02countdownText;

		private UISpriteAnimationFxLoader skill02endingEffectImage;

		private Text skill02EnergyNeedCountText;

		private Image skill03BgIconImage;

		private LongPressButton skill03Button;

		private Transform skill03CdBorderTransform;

		private Image skill03CdImage;

		private Text skill03countdownText;

		private UISpriteAnimationFxLoader skill03endingEffectImage;

		private Text skill03EnergyNeedCountText;

		private BatijipoPanel batijipoPanel;

		private BossTimePanel bossTimePanel;

		private TeamFightPanel teamFightPanel;

		private Image typeExIconImage;

		private Image typeIconImage;

		public FeatureIdentity[] identities;

		/// <summary>
		/// Tint applied with greyScale to unusable skill icons; also handed to the assistant panel
		/// each frame.
		/// </summary>
		public Color greyColor = new Color(0.43f, 0.43f, 0.43f, 0.94f);

		public AssistantSkillPanel assistantSkillPanel;

		/// <summary>
		/// Cleared whenever the boss viewer differs from uiBoss, so RefreshBossHudUI re-runs
		/// SetBossInfo and rebinds the buff bar once for the new boss.
		/// </summary>
		private bool initBossHud;

		/// <summary>
		/// Boss viewer shown on the previous frame, used only to detect a boss change.
		/// </summary>
		private RoleViewer uiBoss;

		/// <summary>
		/// Trailing HP bar tuning: after a hit, the trailing bar aims to close the gap in hpcdTime
		/// seconds, at a fill speed clamped between hpcdMinSpeed and hpcdMaxSpeed per second.
		/// </summary>
		public float hpcdTime = 0.6f;

		public float hpcdMinSpeed = 0.1f;

		public float hpcdMaxSpeed = 0.6f;

		/// <summary>
		/// Current drain speed of the trailing bar in fill units per second; 0 means it is already
		/// caught up.
		/// </summary>
		public float hpcdSpeed = 1f;

		/// <summary>
		/// Main role's normalized HP as seen on the last change; RefreshRoles compares the live
		/// value against it to tell damage from healing.
		/// </summary>
		public float cachedNormalizedHp = 1f;

		/// <summary>
		/// Cached fill threshold per energy segment index, computed on first use from the segment
		/// count.
		/// </summary>
		private Dictionary<int, float> percentTmps = new Dictionary<int, float>();

		/// <summary>
		/// Last batch count written to fightProgress; starting at -1 makes the first valid count
		/// always write.
		/// </summary>
		private int lastCur4FightProgress = -1;

		/// <summary>
		/// Tweens btnTrans to k times the given base scale on x and y, leaving z alone. Callers
		/// pass the scale captured when listeners were wired, so repeated presses do not compound.
		/// </summary>
		public void btnOnPressDown(Transform btnTrans, Vector3 btnScale, float k, float duration)
		{
			ShortcutExtensions.DOScale(btnTrans, new Vector3(k * btnScale.x, k * btnScale.y, btnScale.z), duration);
		}

		/// <summary>
		/// Same tween as press-down; callers pass k = 1 to return the icon to the scale captured at
		/// wiring time.
		/// </summary>
		public void btnOnPressUp(Transform btnTrans, Vector3 btnScale, float k, float duration)
		{
			ShortcutExtensions.DOScale(btnTrans, new Vector3(k * btnScale.x, k * btnScale.y, btnScale.z), duration);
		}

		public override void ClearContent()
		{
		}

		/// <summary>
		/// Hides the player's controls for fight classes where input is not allowed (InitData calls
		/// it for the Starcraft plunder/capture, unlimited mine and cross-server war capture
		/// classes). Each reference is checked first, so a missing node only logs an error instead
		/// of stopping the rest.
		/// </summary>
		public void DisableControl()
		{
			Transform transform = tran.Find("SubCanvas00/Bg07");
			if (transform)
			{
				transform.gameObject.SetActiveEfficiently(false);
			}
			else if (BLDebug.isLogEnabled && BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("找不到bottomBg");
			}
			if (subCanvas02)
			{
				subCanvas02.gameObject.SetActiveEfficiently(false);
			}
			else if (BLDebug.isLogEnabled && BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("找不到subcanvas02");
			}
			if (assistantSkillPanel != null)
			{
				assistantSkillPanel.gameObject.SetActive(false);
			}
			// The button group is only hidden when SubCanvas03 exists, while the joystick and the
			// two support-skill panels below are hidden either way.
			if ((bool)subCanvas03)
			{
				if ((bool)rotatePanelButton)
				{
					rotatePanelButton.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)pkPauseButton)
				{
					pkPauseButton.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)role2SkillButton)
				{
					role2SkillButton.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)role2Skill)
				{
					role2Skill.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)role3Skill)
				{
					role3Skill.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)role3SkillButton)
				{
					role3SkillButton.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)pkAiButton)
				{
					pkAiButton.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)attackBtn)
				{
					attackBtn.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)shanbiButton)
				{
					shanbiButton.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)skill01Button)
				{
					skill01Button.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)skill02Button)
				{
					skill02Button.gameObject.SetActiveEfficiently(false);
				}
				if ((bool)skill03Button)
				{
					skill03Button.gameObject.SetActiveEfficiently(false);
				}
			}
			else if (BLDebug.isLogEnabled && BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("找不到subcanvas03");
			}
			if (joystick != null)
			{
				joystick.gameObject.SetActiveEfficiently(false);
			}
			if (role2Skill != null)
			{
				role2Skill.gameObject.SetActiveEfficiently(false);
			}
			if (role3Skill != null)
			{
				role3Skill.gameObject.SetActiveEfficiently(false);
			}
		}

		/// <summary>
		/// Fetches a named effect from ResEffectManager and parents it at the origin of pa. It
		/// moves the effect to layer 5 (Unity's UI layer), sets its UIDepth, scales it and returns
		/// it inactive. On any exception it logs and returns null, so every caller checks for null
		/// before showing the effect.
		/// </summary>
		public Transform GetSetEffectInUI(string name, Transform pa, float scale = 1f)
		{
			try
			{
				GameObject original = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.GetEffect(name);
				Transform transform = original.transform;
				transform.parent = pa;
				transform.localPosition = Vector3.zero;
				transform.gameObject.SetLayerInChildren(5);
				UIDepth orAddComponent = transform.GetOrAddComponent<UIDepth>();
				orAddComponent.SetDepth(0, 6666);
				ParticleSystem[] componentsInChildren = transform.GetComponentsInChildren<ParticleSystem>();
				ParticleSystem[] array = componentsInChildren;
				foreach (ParticleSystem particleSystem in array)
				{
					// Each particle system's own local scale is multiplied, so scale 0.5 halves
					// every system relative to its prefab size.
					particleSystem.transform.localScale = particleSystem.transform.localScale * scale;
				}
				// Kept inactive until DisplayEffect toggles it on for a button press.
				transform.gameObject.SetActive(false);
				return transform;
			}
			catch (Exception)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("GetSetEffectInUI|出错|name=" + name + "|pa=" + pa + "|scale=" + scale);
				}
			}
			return null;
		}

		/// <summary>
		/// Does nothing unless InitBossTimePanel has run, which InitData only does for non-team,
		/// non-boss fight types whose lineup includes a BOSS collection.
		/// </summary>
		public void EnableBossCamBg(bool value, string bsName, float duration, float fadeTime)
		{
			if (bossTimePanel != null)
			{
				if (value)
				{
					bossTimePanel.ShowUI(bsName, duration, fadeTime);
				}
				else
				{
					bossTimePanel.HideUI();
				}
			}
		}

		public void OnBossBgUpdate(float deltaTime)
		{
			if (bossTimePanel != null)
			{
				bossTimePanel.OnUpdate(deltaTime);
			}
		}

		/// <summary>
		/// Lazily creates the chat emotion panel under SubCanvas03; OnClickedChatEmotionButton
		/// calls it on the first click.
		/// </summary>
		public void InitChatEmtionPanel()
		{
			if (chatEmotionPanel == null)
			{
				Transform root = tran.Find("SubCanvas03");
				chatEmotionPanel = AddPanel<ChatEmotionPanel>(root);
			}
		}

		public void InitPvPFightPanel()
		{
			if (pvpFightPanel == null)
			{
				Transform root = tran.Find("PvPFight");
				pvpFightPanel = AddPanel<PvPFightPanel>(root);
			}
		}

		/// <summary>
		/// Creates the panel at most once, and only when the current role collection has the
		/// JishuQianghua passive skill; otherwise the field stays null and OnUpdate skips it.
		/// </summary>
		public void InitJishuQhPanel()
		{
			if (!(jishuQhPanel == null))
			{
				return;
			}
			bool flag = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().HasJishuQianghuaPassiveSkill();
			if (flag)
			{
				Transform parent = tran.Find("SubCanvas02/JishuQhPanel");
				jishuQhPanel = AddPanel<JishuQhPanel>(parent);
				return;
			}
			return;
		}

		/// <summary>
		/// Runs once per window because of the null guard. Besides creating the ranked panel, it
		/// hides the support-skill buttons and panels, pause, Bg02 to Bg06 and the chat button. Of
		/// these, only the Pause image lookup is null-checked.
		/// </summary>
		public void InitRankedGameFightPanel()
		{
			if (rankedGameFightPanel == null)
			{
				Transform root = tran.Find("RankedGame");
				rankedGameFightPanel = AddPanel<RankedGameFightPanel>(root);
				rankedGameFightPanel.SetRoleInfo(greyScale);
				role2SkillButton.gameObject.SetActiveEfficiently(false);
				role3SkillButton.gameObject.SetActiveEfficiently(false);
				role2Skill.gameObject.SetActiveEfficiently(false);
				role3Skill.gameObject.SetActiveEfficiently(false);
				pkPauseButton.gameObject.SetActiveEfficiently(false);
				Image childComponent = tran.GetChildComponent<Image>("SubCanvas02/Pause");
				if (childComponent != null)
				{
					childComponent.gameObject.SetActiveEfficiently(false);
				}
				Transform childComponent2 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
				childComponent2.gameObject.SetActive(false);
				Transform childComponent3 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
				childComponent3.gameObject.SetActive(false);
				Transform childComponent4 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg04");
				childComponent4.gameObject.SetActive(false);
				Transform childComponent5 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg05");
				childComponent5.gameObject.SetActive(false);
				Transform childComponent6 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg06");
				childComponent6.gameObject.SetActive(false);
				chatEmotionButton.gameObject.SetActiveEfficiently(false);
			}
		}

		/// <summary>
		/// Slot 01 sits on the main portrait and is always created. Slot 02 sits on the second
		/// portrait and is created only when the collection holds more than one role. Both start
		/// disabled and hidden until SetActiveRankedGameKuangbaoPanel turns them on.
		/// </summary>
		public void InitRankedGameKuangbaoPanel()
		{
			if (rankedGameKuangbaoPanel01 == null)
			{
				Transform root = tran.Find("SubCanvas01/Team01/Icon/Rgkb");
				rankedGameKuangbaoPanel01 = AddPanel<RankedGameKuangbaoPanel>(root);
				rankedGameKuangbaoPanel01.enabled = false;
				rankedGameKuangbaoPanel01.SetActive(false);
			}
			// For example, a collection with a single role gives 1 < 1 = false, so no second panel
			// is made and later calls skip it by its null check.
			bool flag = 1 < PkLogicManager.GetInstance().GetCrtRoleCollection().GetRoleCount();
			if (flag && rankedGameKuangbaoPanel02 == null)
			{
				Transform root2 = tran.Find("SubCanvas01/Team02/HeadIcon/Icon/Rgkb");
				rankedGameKuangbaoPanel02 = AddPanel<RankedGameKuangbaoPanel>(root2);
				rankedGameKuangbaoPanel02.enabled = false;
				rankedGameKuangbaoPanel02.SetActive(false);
			}
		}

		/// <summary>
		/// isCrt selects the player's own side; otherwise the request goes to the ranked panel,
		/// which handles the opponent.
		/// </summary>
		public void SetActiveRankedGameKuangbaoPanel(bool isCrt, bool active)
		{
			if (isCrt)
			{
				if (rankedGameKuangbaoPanel01 != null)
				{
					rankedGameKuangbaoPanel01.SetActive(active);
				}
				if (!(rankedGameKuangbaoPanel02 != null))
				{
					return;
				}
				// Turning slot 02 on is skipped when the second role is missing or dead, so a dead
				// teammate never shows it; turning it off is applied unconditionally.
				if (active)
				{
					RoleViewer secondRoleViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().GetSecondRoleViewer();
					if (secondRoleViewer == null || secondRoleViewer.role.stateMachine.IsDead())
					{
						return;
					}
				}
				rankedGameKuangbaoPanel02.SetActive(active);
			}
			else if (rankedGameFightPanel != null)
			{
				rankedGameFightPanel.SetActiveRankedGameKuangbaoPanel(active);
			}
		}

		public void InitTeamFightPanel()
		{
			if (teamFightPanel == null)
			{
				Transform root = tran.Find("TeamFight");
				teamFightPanel = AddPanel<TeamFightPanel>(root);
			}
		}

		/// <summary>
		/// Instantiates the boss HUD prefab from Resources under SubCanvas02 with a fixed anchored
		/// offset; InitUI calls it and then looks the result up by path.
		/// </summary>
		public void InitBossHudUI()
		{
			string path = "UI/Window/Fight/BossHud";
			Transform transform = tran.Find("SubCanvas02");
			GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load<GameObject>(path));
			// InitUI finds the instance as SubCanvas02/BossHud right after this call, so the name
			// must match that path.
			gameObject.name = "BossHud";
			RectTransform component = gameObject.GetComponent<RectTransform>();
			gameObject.transform.parent = transform;
			component.localScale = Vector3.one;
			component.anchoredPosition = new Vector3(0f, -15.3f, 0f);
		}

		/// <summary>
		/// Skipped for the same four fight classes for which InitData calls DisableControl, which
		/// would hide the panel anyway.
		/// </summary>
		public void InitAssistantPanel()
		{
			if (PkLogicManager.GetInstance().fightClass is StarcraftPlunderFightClass || PkLogicManager.GetInstance().fightClass is StarcraftCaptureFightClass || PkLogicManager.GetInstance().fightClass is UnlimitedMineFightClass || PkLogicManager.GetInstance().fightClass is CrossServerWarCaptureFightClass)
			{
				return;
			}
			if (assistantSkillPanel == null)
			{
				Transform root = tran.Find("SubCanvas03/Assistant");
				assistantSkillPanel = AddPanel<AssistantSkillPanel>(root);
			}
		}

		public void InitBossTimePanel()
		{
			if (bossTimePanel == null)
			{
				bossTimePanel = AddPanel<BossTimePanel>(tran);
			}
		}

		/// <summary>
		/// Creates the panel on first use and shows it on every call.
		/// </summary>
		public void ShowBatijipo()
		{
			if (batijipoPanel == null)
			{
				batijipoPanel = AddPanel<BatijipoPanel>(tran);
			}
			if (batijipoPanel != null)
			{
				batijipoPanel.ShowPanel();
			}
		}

		public void OnClickedAttackButton()
		{
			PkUIManager.GetInstance().OnAttackCalled();
		}

		/// <summary>
		/// Per-frame entry point. RefreshRoles runs before once is cleared, so the first frame's
		/// energy refresh stays silent. The optional panels are each null-checked because only some
		/// fight types create them.
		/// </summary>
		public void OnUpdate(float deltaTime)
		{
			ProfileSample.BeginSample("BLFightWindow.OnUpdate");
			if (pkTimeCdText != null)
			{
				pkTimeCdText.OnUpdate(deltaTime);
			}
			RefreshRoles(deltaTime);
			RefreshComboInfo();
			RefreshBossHudUI(deltaTime);
			once = false;
			if (teamFightPanel != null)
			{
				teamFightPanel.OnUpdate();
			}
			if (pvpFightPanel != null)
			{
				pvpFightPanel.OnUpdate();
			}
			if (rankedGameFightPanel != null)
			{
				rankedGameFightPanel.OnUpdate(deltaTime);
			}
			if (jishuQhPanel != null)
			{
				jishuQhPanel.OnUpdate(deltaTime);
			}
			if (batijipoPanel != null)
			{
				batijipoPanel.OnUpdate(deltaTime);
			}
			if (assistantSkillPanel != null)
			{
				assistantSkillPanel.OnUpdate(greyScale, greyColor, deltaTime);
			}
			RefreshUIEffect(deltaTime);
			RefreshFightProgress();
			ProfileSample.EndSample();
		}

		/// <summary>
		/// blPkBloodSplatter is assigned in InitUI, so InitUI must have run before the first
		/// OnUpdate.
		/// </summary>
		private void RefreshUIEffect(float deltaTime)
		{
			blPkBloodSplatter.OnUpdate(deltaTime);
		}

		/// <summary>
		/// Editor context-menu test: adds 1 to 19 hits (the int Random.Range excludes 20) and shows
		/// a background different from the one currently visible.
		/// </summary>
		[ContextMenu("模拟测试连击")]
		public void testSetHitComboInfo()
		{
			BLPKComboHits pkComboHits = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().GetPkComboHits();
			int num = UnityEngine.Random.Range(1, 20);
			for (int i = 0; i < num; i++)
			{
				pkComboHits.MakeOneHit();
			}
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning("模拟连击后的连击信息为：" + pkComboHits);
			}
			int num2 = UnityEngine.Random.Range(0, hitComboBgTypeList.Count);
			// If the random pick is already showing, the next index is used with wraparound; for
			// example, with 3 backgrounds and index 2 active, index 0 is shown.
			if (hitComboBgTypeList[num2].gameObject.activeInHierarchy)
			{
				num2++;
				num2 %= hitComboBgTypeList.Count;
			}
			for (int j = 0; hitComboBgTypeList != null && j < hitComboBgTypeList.Count; j++)
			{
				RectTransform rectTransform = hitComboBgTypeList[j];
				if (j == num2)
				{
					rectTransform.gameObject.SetActive(true);
				}
				else
				{
					rectTransform.gameObject.SetActive(false);
				}
			}
			hitComboCharImageTrans.gameObject.SetActive(true);
			hitComboNumText.text = Localization.GetTextByKey("PKFightWindow.cs.hitComboNumText") + pkComboHits.hitCount;
		}

		public void RefreshComboInfo()
		{
			BLPKComboHits pkComboHits = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().GetPkComboHits();
			SetComboInfo(pkComboHits);
		}

		/// <summary>
		/// Redraws the combo widget from hitInfo. A null argument changes nothing, and a hit count
		/// of zero or less hides the widget. Otherwise it may trigger blood or broken-screen
		/// effects, bounces the number and character, recolours, switches and shakes backgrounds.
		/// Exceptions are logged, so one bad frame does not stop OnUpdate.
		/// </summary>
		public void SetComboInfo(BLPKComboHits hitInfo)
		{
			if (hitInfo == null)
			{
				return;
			}
			if (hitInfo.hitCount <= 0)
			{
				resetHitComboUI();
				return;
			}
			try
			{
				if (!hitCombo.gameObject.activeSelf)
				{
					hitCombo.SetActive(true);
				}
				// The blood and broken-screen effects honour the player's settings: each only
				// plays when its closeJianXue or closeSuiping flag is 0.
				if (blPkBloodSplatter != null && GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting.closeJianXue == 0 && hitInfo.IsTimeToBlood())
				{
					blPkBloodSplatter.Show();
				}
				if (blPkBrokenScreen != null && GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting.closeSuiping == 0 && hitInfo.IsTimeToBroken())
				{
					blPkBrokenScreen.Show();
				}
				string hitCountStr = hitInfo.hitCountStr;
				// flag records whether the displayed count changed this frame; a change makes the
				// text rise, and no change lets it sink back.
				bool flag = hitComboNumText.text != hitCountStr;
				hitComboNumText.text = hitCountStr;
				bool flag2 = hitInfo.IsTimeToJumpHeigher();
				// Bounce step: frameHitsCount plus 5 when IsTimeToJumpHeigher. For example, with
				// base y 0, current y 10 and 3 frame hits, a changed count moves the number to
				// min(13, 40) = 13 and the character by 3 × 1.625 = 4.875.
				int num = hitInfo.frameHitsCount + (flag2 ? 5 : 0);
				Vector2 anchoredPosition = hitComboNumTextTrans.anchoredPosition;
				float num2 = anchoredPosition.y - hitCountBasePos.y;
				bool flag3 = false;
				if (flag)
				{
					// Once the number sits exactly at its +40 cap, a new hit has a 40% chance
					// (random above 0.6) to nudge it down 2 units. flag3 makes the character take
					// its matching 8.125 drop on the same frame.
					if (anchoredPosition.y == hitCountBasePos.y + 40f)
					{
						flag3 = 0.6f < UnityEngine.Random.Range(0f, 1f);
						if (flag3)
						{
							anchoredPosition.y = Mathf.Max(anchoredPosition.y - 2f, hitCountBasePos.y);
						}
					}
					else
					{
						anchoredPosition.y = Mathf.Min(anchoredPosition.y + num, hitCountBasePos.y + 40f);
					}
				}
				else
				{
					// With no new hit, both parts sink by the same step toward their base
					// positions and stop there.
					anchoredPosition.y = Mathf.Max(anchoredPosition.y - num, hitCountBasePos.y);
				}
				hitComboNumTextTrans.anchoredPosition = anchoredPosition;
				Vector2 anchoredPosition2 = hitComboCharImageTrans.anchoredPosition;
				float num3 = anchoredPosition2.y - hitCharBasePos.y;
				if (flag)
				{
					if (anchoredPosition2.y == hitCharBasePos.y + 65f)
					{
						if (flag3)
						{
							anchoredPosition2.y = Mathf.Max(anchoredPosition2.y - 8.125f, hitCharBasePos.y);
						}
					}
					else
					{
						// 1.625 equals 65/40, so the character reaches its +65 cap after the same
						// number of steps as the number reaches +40.
						anchoredPosition2.y = Mathf.Min(anchoredPosition2.y + num * 1.625f, hitCharBasePos.y + 65f);
					}
				}
				else
				{
					anchoredPosition2.y = Mathf.Max(anchoredPosition2.y - num * 1.625f, hitCharBasePos.y);
				}
				hitComboCharImageTrans.anchoredPosition = anchoredPosition2;
				if (hitInfo.IsTimeToChanageColor())
				{
					hitComboNumText.color = Color.red;
				}
				else
				{
					hitComboNumText.color = Color.white;
				}
				// flag4 also feeds the shake below, where a background that was just switched gets
				// a larger stretch.
				bool flag4 = hitInfo.IsTimeToSwitchBg();
				if (flag4)
				{
					// Same reroll as in the test method: a pick that is already active moves to
					// the next index so the visible background really changes.
					int num4 = UnityEngine.Random.Range(0, hitComboBgTypeList.Count);
					if (hitComboBgTypeList[num4].gameObject.activeInHierarchy)
					{
						num4++;
						num4 %= hitComboBgTypeList.Count;
					}
					for (int i = 0; hitComboBgTypeList != null && i < hitComboBgTypeList.Count; i++)
					{
						RectTransform rectTransform = hitComboBgTypeList[i];
						if (i == num4)
						{
							rectTransform.gameObject.SetActive(true);
						}
						else
						{
							rectTransform.gameObject.SetActive(false);
						}
					}
				}
				if (!hitInfo.IsTimeToScaleBg())
				{
					return;
				}
				for (int j = 0; hitComboBgTypeList != null && j < hitComboBgTypeList.Count; j++)
				{
					RectTransform rectTransform2 = hitComboBgTypeList[j];
					if (!rectTransform2.gameObject.activeInHierarchy)
					{
						continue;
					}
					// The background is put back at its recorded point before shaking, so earlier
					// shakes never accumulate an offset.
					rectTransform2.anchoredPosition = hitComboBgPoints[j];
					// Stretch target: 1.2 on x and z (3.6 when the background just switched), with
					// y held at 1.
					Vector3 a = Vector3.one * 1.2f * (flag4 ? 3 : 1);
					a.y = 1f;
					Sequence sequence = DOTween.Sequence();
					// The tweens run in parallel from time 0: a 0.16 s position shake plus a 0.04
					// s stretch, then from 0.04 s a 0.16 s return to unit scale.
					TweenSettingsExtensions.Insert(sequence, 0f, rectTransform2.DOShakeAnchorPos(0.16f, 8f, 10, 90f));
					TweenSettingsExtensions.Insert(sequence, 0f, ShortcutExtensions.DOScale(rectTransform2, a, 0.04f));
					TweenSettingsExtensions.Insert(sequence, 0.04f, ShortcutExtensions.DOScale(rectTransform2, Vector3.one, 0.16f));
				}
			}
			catch (Exception ex)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("刷新连击点|" + ex + " | " + ex.StackTrace);
				}
			}
		}

		public override void RefreshContent()
		{
		}

		/// <summary>
		/// Redraws the main, second and third role widgets from the current collection viewer; does
		/// nothing if there is no viewer.
		/// </summary>
		public void RefreshRoles(float deltaTime)
		{
			RoleCollectionViewer crtRoleCollectionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
			if (crtRoleCollectionViewer != null)
			{
				RoleViewer firstRoleViewer = crtRoleCollectionViewer.GetFirstRoleViewer();
				if (firstRoleViewer.IsRoleDead())
				{
					if (iconImage.material != greyScale)
					{
						iconImage.material = greyScale;
					}
					if (rankedGameKuangbaoPanel01 != null)
					{
						rankedGameKuangbaoPanel01.SetActive(false);
					}
				}
				else if (iconImage.material == greyScale)
				{
					iconImage.material = null;
				}
				roleBloodImage.fillAmount = firstRoleViewer.GetNoramlizedHp();
				// Trailing HP bar. Healing snaps the trailing bar up and stops it. Damage places
				// it at least 0.02 above the new HP and sets a drain speed. For example, HP 0.8 to
				// 0.5 gives a trailing bar at 0.8 and speed clamp(0.3/0.6, 0.1, 0.6) = 0.5 per
				// second.
				if (roleBloodImage.fillAmount != cachedNormalizedHp)
				{
					if (cachedNormalizedHp < roleBloodImage.fillAmount)
					{
						cachedNormalizedHp = roleBloodImage.fillAmount;
						roleBloodCdImage.fillAmount = cachedNormalizedHp;
						hpcdSpeed = 0f;
					}
					else
					{
						// The trailing bar restarts from cachedNormalizedHp, the previous HP, not
						// from its own partly drained fill. A small hit such as 0.50 to 0.49 still
						// shows a 0.02 sliver and drains at the minimum speed of 0.1.
						roleBloodCdImage.fillAmount = roleBloodImage.fillAmount + Mathf.Max(cachedNormalizedHp - roleBloodImage.fillAmount, 0.02f);
						cachedNormalizedHp = roleBloodImage.fillAmount;
						hpcdSpeed = Mathf.Clamp((roleBloodCdImage.fillAmount - cachedNormalizedHp) / hpcdTime, hpcdMinSpeed, hpcdMaxSpeed);
					}
				}
				else
				{
					// No HP change this frame: the trailing bar drains by hpcdSpeed × deltaTime
					// but never drops below the real HP.
					roleBloodCdImage.fillAmount = Mathf.Max(roleBloodImage.fillAmount, roleBloodCdImage.fillAmount - hpcdSpeed * deltaTime);
				}
				SetEnergyPercent(firstRoleViewer.GetNormalizedMP());
				roleHdImage.fillAmount = firstRoleViewer.GetNormalizedHD();
				effectStates4MainRole.OnUpdate(deltaTime);
				deadWarning.OnUpdate(deltaTime, firstRoleViewer.GetNoramlizedHp());
				// Cooldown pattern used for every skill button: while time remains, show the
				// seconds rounded up (2.1 s shows 3) and the border. On the first frame at zero,
				// play the one-shot ending effect and hide the border. The border's active state
				// is what keeps the effect to one play per cooldown.
				float skill01CdLeftTime = firstRoleViewer.GetSkill01CdLeftTime();
				if (skill01CdLeftTime > 0f)
				{
					skill01countdownText.text = Mathf.CeilToInt(skill01CdLeftTime).ToString();
					skill01CdBorderTransform.gameObject.SetActive(true);
				}
				else if (skill01CdBorderTransform.gameObject.activeInHierarchy)
				{
					skill01endingEffectImage.loopOption = false;
					skill01endingEffectImage.enabled = true;
					skill01endingEffectImage.Play();
					skill01countdownText.text = string.Empty;
					skill01CdBorderTransform.gameObject.SetActive(false);
				}
				skill01CdImage.fillAmount = firstRoleViewer.GetSkill01CdLeftNormalizedTime();
				// The icon is greyed when the role is dead, the skill reports IsPlayDisable, or
				// the fight guide has not yet unlocked the skill1 feature.
				if (firstRoleViewer.IsRoleDead() || firstRoleViewer.role.GetSkillManager().GetFirstSkill().IsPlayDisable() || !GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkFightGuideManager.IsFeatureActive(FeatureMapping.skill1FeatureId))
				{
					if (skill01BgIconImage.material != greyScale)
					{
						skill01BgIconImage.material = greyScale;
					}
					skill01BgIconImage.color = greyColor;
				}
				else
				{
					if (skill01BgIconImage.material == greyScale)
					{
						skill01BgIconImage.material = null;
					}
					skill01BgIconImage.color = Color.white;
				}
				float skill02CdLeftTime = firstRoleViewer.GetSkill02CdLeftTime();
				if (skill02CdLeftTime > 0f)
				{
					skill02countdownText.text = Mathf.CeilToInt(skill02CdLeftTime).ToString();
					skill02CdBorderTransform.gameObject.SetActive(true);
				}
				else if (skill02CdBorderTransform.gameObject.activeInHierarchy)
				{
					skill02endingEffectImage.loopOption = false;
					skill02endingEffectImage.enabled = true;
					skill02endingEffectImage.Play();
					skill02countdownText.text = string.Empty;
					skill02CdBorderTransform.gameObject.SetActive(false);
				}
				skill02CdImage.fillAmount = firstRoleViewer.GetSkill02CdLeftNormalizedTime();
				if (firstRoleViewer.IsRoleDead() || firstRoleViewer.role.GetSkillManager().GetSecondSkill().IsPlayDisable() || !GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkFightGuideManager.IsFeatureActive(FeatureMapping.skill2FeatureId))
				{
					if (skill02BgIconImage.material != greyScale)
					{
						skill02BgIconImage.material = greyScale;
					}
					skill02BgIconImage.color = greyColor;
				}
				else
				{
					if (skill02BgIconImage.material == greyScale)
					{
						skill02BgIconImage.material = null;
					}
					skill02BgIconImage.color = Color.white;
				}
				float skill03CdLeftTime = firstRoleViewer.GetSkill03CdLeftTime();
				if (skill03CdLeftTime > 0f)
				{
					skill03countdownText.text = Mathf.CeilToInt(skill03CdLeftTime).ToString();
					skill03CdBorderTransform.gameObject.SetActive(true);
				}
				else if (skill03CdBorderTransform.gameObject.activeInHierarchy)
				{
					skill03endingEffectImage.loopOption = false;
					skill03endingEffectImage.enabled = true;
					skill03endingEffectImage.Play();
					skill03countdownText.text = string.Empty;
					skill03CdBorderTransform.gameObject.SetActive(false);
				}
				skill03CdImage.fillAmount = firstRoleViewer.GetSkill03CdLeftNormalizedTime();
				if (firstRoleViewer.IsRoleDead() || firstRoleViewer.role.GetSkillManager().GetThirdSkill().IsPlayDisable() || !GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkFightGuideManager.IsFeatureActive(FeatureMapping.skill3FeatureId))
				{
					if (skill03BgIconImage.material != greyScale)
					{
						skill03BgIconImage.material = greyScale;
					}
					skill03BgIconImage.color = greyColor;
				}
				else
				{
					if (skill03BgIconImage.material == greyScale)
					{
						skill03BgIconImage.material = null;
					}
					skill03BgIconImage.color = Color.white;
				}
				// The dodge button only tracks cooldown when the role has a fangun skill and the
				// guide has unlocked it; otherwise it stays greyed.
				Skill fangunSkill = firstRoleViewer.role.GetSkillManager().GetFangunSkill();
				if (fangunSkill != null && GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkFightGuideManager.IsFeatureActive(FeatureMapping.shanbiFeatureId))
				{
					float shanbiCdLeftTime = firstRoleViewer.GetShanbiCdLeftTime();
					if (shanbiCdLeftTime > 0f)
					{
						shanbicountdownText.text = Mathf.CeilToInt(shanbiCdLeftTime).ToString();
						if (!shanbiCdBorderTransform.gameObject.activeInHierarchy)
						{
							shanbiCdBorderTransform.gameObject.SetActive(true);
						}
					}
					else if (shanbiCdBorderTransform.gameObject.activeInHierarchy)
					{
						shanbiendingEffectImage.loopOption = false;
						shanbiendingEffectImage.enabled = true;
						shanbiendingEffectImage.Play();
						shanbicountdownText.text = string.Empty;
						shanbiCdBorderTransform.gameObject.SetActive(false);
					}
					shanbiCdImage.fillAmount = firstRoleViewer.GetShanbiCdLeftNormalizedTime();
					if (firstRoleViewer.role.stateMachine.IsDead())
					{
						if (shanbiImage.material != greyScale)
						{
							shanbiImage.material = greyScale;
							shanbiImage.color = greyColor;
						}
					}
					else if (shanbiImage.material == greyScale)
					{
						shanbiImage.material = null;
						shanbiImage.color = Color.white;
					}
				}
				else if (shanbiImage.material != greyScale)
				{
					shanbiImage.material = greyScale;
					shanbiImage.color = greyColor;
				}
				// AI button: while the guide feature is unlocked, a running animation shows AI is
				// on. When AI goes off, the animation stops and the icon is greyed only for a
				// ghost role. Before the feature unlocks, the icon is always greyed.
				if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkFightGuideManager.IsFeatureActive(FeatureMapping.aiFeatureId))
				{
					if (PkViewManager.GetInstance().aiEnable)
					{
						if (!aiRunFxLoader.IsPlaying)
						{
							aiRunFxLoader.Play();
						}
						if (pkAiImage.material == greyScale)
						{
							pkAiImage.material = null;
							pkAiImage.color = Color.white;
						}
					}
					else if (aiRunFxLoader.IsPlaying)
					{
						if (firstRoleViewer.IsGhost() && pkAiImage.material != greyScale)
						{
							pkAiImage.material = greyScale;
						}
						if (aiRunFxLoader.IsPlaying)
						{
							aiRunFxLoader.Stop();
						}
					}
				}
				else
				{
					pkAiImage.material = greyScale;
					pkAiImage.color = greyColor;
				}
				// Second slot: a dead role greys its portrait and hides its skill panel and ranked
				// slot 02. A living role gets its skill panel back, except in the Starcraft
				// capture/plunder, mine and ranking season fight types.
				RoleViewer secondRoleViewer = crtRoleCollectionViewer.GetSecondRoleViewer();
				if (secondRoleViewer != null)
				{
					if (secondRoleViewer.IsRoleDead())
					{
						if (role2iconImage.material != greyScale)
						{
							role2iconImage.material = greyScale;
						}
						if (role2Skill.gameObject.activeSelf)
						{
							role2Skill.gameObject.SetActive(false);
						}
						if (rankedGameKuangbaoPanel02 != null)
						{
							rankedGameKuangbaoPanel02.SetActive(false);
						}
					}
					else
					{
						if (role2iconImage.material == greyScale)
						{
							role2iconImage.material = null;
						}
						if (PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.STAR_CRAFT_CAPTURE && PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.STAR_CRAFT_PLUNDER && PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.MINE && PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.RANKING_SEASON && !role2Skill.gameObject.activeSelf)
						{
							role2Skill.gameObject.SetActive(true);
						}
					}
					role2BloodImage.fillAmount = secondRoleViewer.GetNoramlizedHp();
					float switchRoleCdLeftTime = secondRoleViewer.GetSwitchRoleCdLeftTime();
					// For the switch cooldown there is no border, so a non-empty countdown text is
					// what marks that the ending effect is still due.
					if (switchRoleCdLeftTime > 0f)
					{
						role2countdownText.text = Mathf.CeilToInt(switchRoleCdLeftTime).ToString();
					}
					else if (role2countdownText.text != string.Empty)
					{
						role2endingEffectImage.loopOption = false;
						role2endingEffectImage.enabled = true;
						role2endingEffectImage.Play();
						role2countdownText.text = string.Empty;
					}
					role2cdImage.fillAmount = secondRoleViewer.GetSwitchRoleCdLeftNormalizedTime();
					// The support skill cooldown and grey state are only updated while its panel
					// is visible in the hierarchy.
					if (role2Skill.gameObject.activeInHierarchy)
					{
						float skill03CdLeftTime2 = secondRoleViewer.GetSkill03CdLeftTime();
						if (skill03CdLeftTime2 > 0f)
						{
							role2SkillcountdownText.text = Mathf.CeilToInt(skill03CdLeftTime2).ToString();
							if (!role2SkillcdBorder.gameObject.activeInHierarchy)
							{
								role2SkillcdBorder.gameObject.SetActive(true);
							}
						}
						else if (role2SkillcdBorder.gameObject.activeInHierarchy)
						{
							role2SkillendingEffectImage.loopOption = false;
							role2SkillendingEffectImage.enabled = true;
							role2SkillendingEffectImage.Play();
							role2SkillcountdownText.text = string.Empty;
							role2SkillcdBorder.gameObject.SetActive(false);
						}
						role2SkillcdImage.fillAmount = secondRoleViewer.GetSkill03CdLeftNormalizedTime();
						// The support skill is greyed when its role is dead or the skill reports
						// IsMpless.
						if (secondRoleViewer.IsRoleDead() || secondRoleViewer.role.GetSkillManager().GetThirdSkill().IsMpless())
						{
							if (role2SkilliconImage.material != greyScale)
							{
								role2SkilliconImage.material = greyScale;
							}
							if (role2SkillBgImage.material != greyScale)
							{
								role2SkillBgImage.material = greyScale;
							}
						}
						else
						{
							if (role2SkilliconImage.material == greyScale)
							{
								role2SkilliconImage.material = null;
							}
							if (role2SkillBgImage.material == greyScale)
							{
								role2SkillBgImage.material = null;
							}
						}
					}
					effectStates4Role2.OnUpdate(deltaTime);
				}
				// Third slot mirrors the second, except that it has no ranked panel to hide.
				RoleViewer thirdRoleViewer = crtRoleCollectionViewer.GetThirdRoleViewer();
				if (thirdRoleViewer != null)
				{
					if (thirdRoleViewer.IsRoleDead())
					{
						if (role3iconImage.material != greyScale)
						{
							role3iconImage.material = greyScale;
						}
						if (role3Skill.gameObject.activeSelf)
						{
							role3Skill.gameObject.SetActive(false);
						}
					}
					else
					{
						if (role3iconImage.material == greyScale)
						{
							role3iconImage.material = null;
						}
						if (PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.STAR_CRAFT_CAPTURE && PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.STAR_CRAFT_PLUNDER && PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.MINE && PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.RANKING_SEASON && !role3Skill.gameObject.activeSelf)
						{
							role3Skill.gameObject.SetActive(true);
						}
					}
					role3BloodImage.fillAmount = thirdRoleViewer.GetNoramlizedHp();
					float switchRoleCdLeftTime2 = thirdRoleViewer.GetSwitchRoleCdLeftTime();
					if (switchRoleCdLeftTime2 > 0f)
					{
						role3countdownText.text = Mathf.CeilToInt(switchRoleCdLeftTime2).ToString();
					}
					else if (role3countdownText.text != string.Empty)
					{
						role3endingEffectImage.loopOption = false;
						role3endingEffectImage.enabled = true;
						role3endingEffectImage.Play();
						role3countdownText.text = string.Empty;
					}
					role3cdImage.fillAmount = thirdRoleViewer.GetSwitchRoleCdLeftNormalizedTime();
					if (role3Skill.gameObject.activeInHierarchy)
					{
						float skill03CdLeftTime3 = thirdRoleViewer.GetSkill03CdLeftTime();
						if (skill03CdLeftTime3 > 0f)
						{
							role3SkillcountdownText.text = Mathf.CeilToInt(skill03CdLeftTime3).ToString();
							if (!role3SkillcdBorder.gameObject.activeInHierarchy)
							{
								role3SkillcdBorder.gameObject.SetActive(true);
							}
						}
						else if (role3SkillcdBorder.gameObject.activeInHierarchy)
						{
							role3SkillendingEffectImage.loopOption = false;
							role3SkillendingEffectImage.enabled = true;
							role3SkillendingEffectImage.Play();
							role3SkillcountdownText.text = string.Empty;
							role3SkillcdBorder.gameObject.SetActive(false);
						}
						role3SkillcdImage.fillAmount = thirdRoleViewer.GetSkill03CdLeftNormalizedTime();
						if (thirdRoleViewer.IsRoleDead() || thirdRoleViewer.role.GetSkillManager().GetThirdSkill().IsMpless())
						{
							if (role3SkilliconImage.material != greyScale)
							{
								role3SkilliconImage.material = greyScale;
							}
							if (role3SkillBgImage.material != greyScale)
							{
								role3SkillBgImage.material = greyScale;
							}
						}
						else
						{
							if (role3SkilliconImage.material == greyScale)
							{
								role3SkilliconImage.material = null;
							}
							if (role3SkillBgImage.material == greyScale)
							{
								role3SkillBgImage.material = null;
							}
						}
					}
					effectStates4Role3.OnUpdate(deltaTime);
				}
			}
		}

		/// <summary>
		/// Fills the boss HUD header. BOSS-type roles show their shortName and other roles their
		/// nickName. The HP bar is reset with the viewer's bloodVolume and max HP.
		/// </summary>
		public void SetBossInfo(RoleViewer bossViewer)
		{
			if (bossViewer.role.GetRoleType() != RoleType.BOSS)
			{
				bossNameText.text = bossViewer.nickName;
			}
			else
			{
				bossNameText.text = bossViewer.shortName;
			}
			BosstypeIconImage.sprite = UIMappings.ElementTypeToIcon2(bossViewer.GetElementType());
			BosstypeIconExImage.sprite = UIMappings.ElementTypeToIcon2(bossViewer.GetEnergyType());
			bossHpBar.Init(bossViewer.bloodVolume, bossViewer.GetMaxHp());
		}

		/// <summary>
		/// Shows energy as whole segments plus a partial front bar. The percent is clamped to 0..1,
		/// each segment is full when its threshold is reached, and frontImage gets the fractional
		/// tenth. For example, 0.45 fills the first four of ten segments and sets the front bar to
		/// 4.5 − 4 = 0.5.
		/// </summary>
		public void SetEnergyPercent(float percent)
		{
			if (playerEnergyList == null || playerEnergyList.Count < 1)
			{
				return;
			}
			if (percent > 1f)
			{
				percent = 1f;
			}
			if (percent < 0f)
			{
				percent = 0f;
			}
			for (int i = 0; i < playerEnergyList.Count; i++)
			{
				Image image = playerEnergyList[i];
				if (!(image != null))
				{
					continue;
				}
				if (!percentTmps.ContainsKey(i))
				{
					// Threshold for segment i is (i + 1)/N cut to two decimals, so with ten
					// segments index 3 needs about 0.4. Thresholds are cached once, so the segment
					// count must not change after the first call.
					float num = 1f / playerEnergyList.Count;
					percentTmps.Add(i, (int)((i + 1) * num * 100f) / 100f);
				}
				float num2 = percentTmps[i];
				if (num2 <= percent)
				{
					// Add or remove effects only play on a real 0→1 or 1→0 transition, and never
					// before the first OnUpdate has finished.
					if (image.fillAmount == 0f && !once)
					{
						UISpriteAnimationFxLoader uISpriteAnimationFxLoader = playerEnergyAddEffectList[i];
						uISpriteAnimationFxLoader.loopOption = false;
						uISpriteAnimationFxLoader.Play();
					}
					if (image.fillAmount != 1f)
					{
						image.fillAmount = 1f;
					}
				}
				else
				{
					if (image.fillAmount == 1f && !once)
					{
						UISpriteAnimationFxLoader uISpriteAnimationFxLoader2 = playerEnergyDelEffectList[i];
						uISpriteAnimationFxLoader2.loopOption = false;
						uISpriteAnimationFxLoader2.Play();
					}
					if (image.fillAmount != 0f)
					{
						image.fillAmount = 0f;
					}
				}
			}
			// The factor 10 assumes ten segments, matching the ten images InitUI registers.
			float num3 = percent * 10f;
			int num4 = Mathf.FloorToInt(num3);
			float num5 = num3 - num4;
			if (frontImage.fillAmount != num5)
			{
				frontImage.fillAmount = num5;
			}
		}

		/// <summary>
		/// Index 0, 1 or 2 refreshes the icon and energy cost of skill 1, 2 or 3; any other index
		/// is ignored.
		/// </summary>
		public void SwitchSkillSprite(RoleViewer roleViewer, int index)
		{
			switch (index)
			{
			case 0:
				skill01BgIconImage.sprite = SpriteManager.GetSprite(roleViewer.GetSkill01Icon(), SpriteModule.SkillIcon);
				skill01EnergyNeedCountText.text = string.Empty + roleViewer.GetSkill01Cost();
				break;
			case 1:
				skill02BgIconImage.sprite = SpriteManager.GetSprite(roleViewer.GetSkill02Icon(), SpriteModule.SkillIcon);
				skill02EnergyNeedCountText.text = string.Empty + roleViewer.GetSkill02Cost();
				break;
			case 2:
				skill03BgIconImage.sprite = SpriteManager.GetSprite(roleViewer.GetSkill03Icon(), SpriteModule.SkillIcon);
				skill03EnergyNeedCountText.text = string.Empty + roleViewer.GetSkill03Cost();
				break;
			}
		}

		/// <summary>
		/// Rebuilds the static parts of all three role slots. InitData calls it, and so does every
		/// SwitchRoleSuccEvent. It also resets the trailing HP bar to the new role's HP, so a
		/// switch does not play a drain.
		/// </summary>
		public void SetRoleInfos()
		{
			RoleCollectionViewer crtRoleCollectionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
			if (crtRoleCollectionViewer != null)
			{
				RoleViewer firstRoleViewer = crtRoleCollectionViewer.GetFirstRoleViewer();
				nameText.text = firstRoleViewer.longName;
				// Quality comes from star level in bands of five: stars 1 to 5 give quality 1, and
				// star 7 gives (6/5) + 1 = 2.
				iconBGImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((firstRoleViewer.starLevel - 1) / 5 + 1));
				iconImage.sprite = SpriteManager.GetSprite(firstRoleViewer.headIcon, SpriteModule.MechaHead);
				typeIconImage.sprite = UIMappings.ElementTypeToIcon2(firstRoleViewer.GetElementType());
				typeExIconImage.sprite = UIMappings.ElementTypeToIcon2(firstRoleViewer.GetEnergyType());
				levelText.text = "Lv." + firstRoleViewer.GetLevel();
				roleBloodImage.fillAmount = firstRoleViewer.GetNoramlizedHp();
				roleBloodCdImage.fillAmount = roleBloodImage.fillAmount;
				cachedNormalizedHp = roleBloodImage.fillAmount;
				hpcdSpeed = 0f;
				SetEnergyPercent(firstRoleViewer.GetNormalizedMP());
				roleHdImage.fillAmount = firstRoleViewer.GetNormalizedHD();
				skill01BgIconImage.sprite = SpriteManager.GetSprite(firstRoleViewer.GetSkill01Icon(), SpriteModule.SkillIcon);
				skill01CdImage.fillAmount = firstRoleViewer.GetSkill01CdLeftNormalizedTime();
				skill01EnergyNeedCountText.text = string.Empty + firstRoleViewer.GetSkill01Cost();
				skill02BgIconImage.sprite = SpriteManager.GetSprite(firstRoleViewer.GetSkill02Icon(), SpriteModule.SkillIcon);
				skill02CdImage.fillAmount = firstRoleViewer.GetSkill02CdLeftNormalizedTime();
				skill02EnergyNeedCountText.text = string.Empty + firstRoleViewer.GetSkill02Cost();
				skill03BgIconImage.sprite = SpriteManager.GetSprite(firstRoleViewer.GetSkill03Icon(), SpriteModule.SkillIcon);
				skill03CdImage.fillAmount = firstRoleViewer.GetSkill03CdLeftNormalizedTime();
				skill03EnergyNeedCountText.text = string.Empty + firstRoleViewer.GetSkill03Cost();
				shanbiCdImage.fillAmount = firstRoleViewer.GetShanbiCdLeftNormalizedTime();
				// Binding uiBuffBar lets each role viewer push its buff changes to its own bar;
				// OnRoleBufferChanged draws the current buffs right away.
				firstRoleViewer.uiBuffBar = effectStates4MainRole;
				effectStates4MainRole.OnRoleBufferChanged(firstRoleViewer);
				RoleViewer secondRoleViewer = crtRoleCollectionViewer.GetSecondRoleViewer();
				if (secondRoleViewer != null)
				{
					role2Trans.gameObject.SetActive(true);
					role2iconBGImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((secondRoleViewer.starLevel - 1) / 5 + 1));
					role2iconImage.sprite = SpriteManager.GetSprite(secondRoleViewer.headIcon, SpriteModule.MechaHead);
					role2typeIconImage.sprite = UIMappings.ElementTypeToIcon2(secondRoleViewer.GetElementType());
					role2typeExIconImage.sprite = UIMappings.ElementTypeToIcon2(secondRoleViewer.GetEnergyType());
					role2BloodImage.fillAmount = secondRoleViewer.GetNoramlizedHp();
					role2SkilliconImage.sprite = SpriteManager.GetSprite(secondRoleViewer.GetSkill03Icon(), SpriteModule.SkillIcon);
					role2NameText.text = secondRoleViewer.shortName;
					role2SkilltextText.text = string.Empty + secondRoleViewer.GetSkill03Cost();
					secondRoleViewer.uiBuffBar = effectStates4Role2;
					effectStates4Role2.OnRoleBufferChanged(secondRoleViewer);
				}
				else
				{
					role2Trans.gameObject.SetActive(false);
					role2Skill.gameObject.SetActive(false);
				}
				RoleViewer thirdRoleViewer = crtRoleCollectionViewer.GetThirdRoleViewer();
				if (thirdRoleViewer != null)
				{
					role3Trans.gameObject.SetActive(true);
					role3iconBGImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((thirdRoleViewer.starLevel - 1) / 5 + 1));
					role3iconImage.sprite = SpriteManager.GetSprite(thirdRoleViewer.headIcon, SpriteModule.MechaHead);
					role3typeIconImage.sprite = UIMappings.ElementTypeToIcon2(thirdRoleViewer.GetElementType());
					role3typeExIconImage.sprite = UIMappings.ElementTypeToIcon2(thirdRoleViewer.GetEnergyType());
					role3BloodImage.fillAmount = thirdRoleViewer.GetNoramlizedHp();
					role3SkilliconImage.sprite = SpriteManager.GetSprite(thirdRoleViewer.GetSkill03Icon(), SpriteModule.SkillIcon);
					role3NameText.text = thirdRoleViewer.shortName;
					role3SkilltextText.text = string.Empty + thirdRoleViewer.GetSkill03Cost();
					thirdRoleViewer.uiBuffBar = effectStates4Role3;
					effectStates4Role3.OnRoleBufferChanged(thirdRoleViewer);
				}
				else
				{
					role3Trans.gameObject.SetActive(false);
					role3Skill.gameObject.SetActive(false);
				}
			}
			else if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("SetRoleInfos|PkViewManager.GetInstance().GetCrtRoleCollectionViewer()获取不到");
			}
		}

		/// <summary>
		/// Indexes outside the three-slot array are ignored, and an empty slot only logs an error.
		/// </summary>
		public void SetTeamPlayerNetStatus(int index, int state)
		{
			if (index < 0 || netStateIconImageArray.Length <= index)
			{
				return;
			}
			if (netStateIconImageArray[index] == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("SetTeamPlayerNetStatus(" + index + "," + state + ") but null");
				}
			}
			else if (state > 0)
			{
				netStateIconImageArray[index].sprite = SpriteManager.GetSprite("ui_common_xiaohongdian", SpriteModule.Common);
				netStateIconImageArray[index].enabled = true;
				if (index == 0)
				{
					netStateIconImageArray[index].enabled = false;
				}
				netStateIconImageArray[index].enabled = false;
			}
			else
			{
				netStateIconImageArray[index].enabled = false;
			}
		}

		/// <summary>
		/// Floats a localized "cannot do that" tip using three pooled Text slots. The slot is
		/// (count + 1) mod 3, so the first tip uses Image02. If that slot is still showing, the
		/// request is dropped and the count is not advanced.
		/// </summary>
		public void showEnergyNotEnoughTips(string text)
		{
			if (energyTipList.Count < 1)
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("没有显示能量不足的tips控件");
				}
				return;
			}
			int num = (energyTipsShowCount + 1) % energyTipList.Count;
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning("图片索引Index=" + num + "|energyTipsShowCount==" + energyTipsShowCount);
			}
			Text img = energyTipList[num];
			if (img == null)
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("能量不足的tips图片不存在啊");
				}
				return;
			}
			if (img.enabled)
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("三个tips都还在飘字啊");
				}
				return;
			}
			energyTipsShowCount++;
			img.text = string.Empty;
			img.enabled = true;
			// The original colour is saved before alpha is forced to zero, so delayHideText
			// restores the full-alpha colour for the next use.
			Color orgColor = img.color;
			CaltariaTextExt component = img.GetComponent<CaltariaTextExt>();
			component.localeKey = text;
			component.useDefaultValue = false;
			component.FormatText();
			img.color = new Color(img.color.r, img.color.g, img.color.b, 0f);
			img.rectTransform.anchoredPosition3D = energyTipsStartPos;
			// The tip moves down by imageDistanceInervel while fading in over imageMoveDuration.
			// After the fade, delayHideText hides it once the rest of imageVisibleTime (1.0 s by
			// default) has passed.
			ShortcutExtensions.DOLocalMoveY(img.rectTransform, img.rectTransform.anchoredPosition3D.y - imageDistanceInervel, imageMoveDuration);
			TweenSettingsExtensions.OnComplete(ShortcutExtensions46.DOFade(img, 1f, imageMoveDuration), delegate
			{
				delayHideText(img, orgColor, energyTipsStartPos, imageVisibleTime - imageMoveDuration);
			});
		}

		/// <summary>
		/// Without a team panel, the callback is still invoked right away so the caller's win flow
		/// continues.
		/// </summary>
		public void ShowFightWin(Action callback)
		{
			if (teamFightPanel != null)
			{
				teamFightPanel.ShowFightWin(callback);
			}
			else
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("EliteMonsterShow|组队的UIPanel未初始化");
				}
				if (callback != null)
				{
					callback();
				}
			}
		}

		public void ShowBloodSplatter()
		{
			if (blPkBloodSplatter != null)
			{
				blPkBloodSplatter.Show();
			}
		}

		public void ShowBrokenScreen()
		{
			if (blPkBrokenScreen != null)
			{
				blPkBrokenScreen.Show();
			}
		}

		public void UpdateDebugText(string txt)
		{
			if (debugText != null)
			{
				debugText.text = txt;
			}
		}

		/// <summary>
		/// Sets up fight-specific parts after InitUI. Roles and guide features come first. The
		/// assistant panel is added when an Assistant-type viewer exists, PvP and ranked panels by
		/// fight class, the team or boss-time panel by type, and finally controls are disabled or
		/// the JishuQh panel added.
		/// </summary>
		public void InitData()
		{
			SetRoleInfos();
			InitFightGuideFeature();
			RoleCollectionViewer crtRoleCollectionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
			RoleViewer roleViewerByType = crtRoleCollectionViewer.GetRoleViewerByType(RoleType.Assistant);
			if (roleViewerByType != null)
			{
				InitAssistantPanel();
			}
			// The PvP panel is skipped for guild boss, boss and ranking season fights even though
			// they report IsPvpGame.
			if (PkLogicManager.GetInstance().fightClass.IsPvpGame() && !(PkLogicManager.GetInstance().fightClass is GuildBossFightClass) && !(PkLogicManager.GetInstance().fightClass is BossFightClass) && !(PkLogicManager.GetInstance().fightClass is RankingSeasonFightClass))
			{
				InitPvPFightPanel();
			}
			if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON)
			{
				InitRankedGameFightPanel();
				InitRankedGameKuangbaoPanel();
			}
			if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM || PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
			{
				chatEmotionButton.gameObject.SetActive(true);
				InitTeamFightPanel();
			}
			else
			{
				RoleCollection roleCollectionIncludes = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
				if (roleCollectionIncludes != null)
				{
					InitBossTimePanel();
				}
			}
			if (PkLogicManager.GetInstance().fightClass is StarcraftPlunderFightClass || PkLogicManager.GetInstance().fightClass is StarcraftCaptureFightClass || PkLogicManager.GetInstance().fightClass is UnlimitedMineFightClass || PkLogicManager.GetInstance().fightClass is CrossServerWarCaptureFightClass)
			{
				DisableControl();
			}
			else
			{
				InitJishuQhPanel();
			}
		}

		/// <summary>
		/// Hides each FeatureIdentity object whose feature the fight guide already reports active
		/// and shows the others. GetComponentsInChildren without arguments skips inactive objects,
		/// so an object hidden here is not revisited on a later call.
		/// </summary>
		public void InitFightGuideFeature()
		{
			foreach (FeatureIdentity identity in tran.GetComponentsInChildren<FeatureIdentity>())
			{
				if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkFightGuideManager.IsFeatureActive(identity.id))
				{
					identity.gameObject.SetActive(false);
				}
				else
				{
					identity.gameObject.SetActive(true);
				}
			}
		}

		/// <summary>
		/// Caches every HUD element by its path under tran and wires all input listeners. It runs
		/// before InitData, and everything later relies on these fields. The TEAM/BOSS/PvP branch
		/// below only decides which of the Bg02, Bg03, Bg08 and Bg09 backgrounds are shown.
		/// </summary>
		protected override void InitUI()
		{
			joystick = tran.GetChildComponent<BLJoystickController>("SubCanvas03/Joystick");
			joystick.OnMoveSpeed.AddListener(PkUIManager.GetInstance().OnJoystickUpdate);
			joystick.OnMoveEnd.AddListener(PkUIManager.GetInstance().OnJoystickStop);
			flyBloodSystem = GetComponent<BLFlyBloodSystem>();
			greyScale = Resources.Load<Material>("Material/UI-Grayscale");
			additive = Resources.Load<Material>("Material/UI-Additive");
			subCanvas00 = tran.Find("SubCanvas00");
			subCanvas01 = tran.Find("SubCanvas01");
			subCanvas02 = tran.Find("SubCanvas02");
			subCanvas03 = tran.Find("SubCanvas03");
			// TEAM fights: HellMode hides all four backgrounds. Colosseum hides Bg02/Bg03 but
			// shows Bg08/Bg09. Other team configs show all four.
			if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM)
			{
				if (PkLogicManager.GetInstance().fightClass.GetConfigType() != TeamFightClass.ConfigType.HellMode)
				{
					if (PkLogicManager.GetInstance().fightClass.GetConfigType() == TeamFightClass.ConfigType.Colosseum)
					{
						RectTransform childComponent = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
						childComponent.gameObject.SetActive(false);
						RectTransform childComponent2 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
						childComponent2.gameObject.SetActive(false);
					}
					else
					{
						RectTransform childComponent3 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
						childComponent3.gameObject.SetActive(true);
						RectTransform childComponent4 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
						childComponent4.gameObject.SetActive(true);
					}
					RectTransform childComponent5 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg08");
					childComponent5.gameObject.SetActive(true);
					RectTransform childComponent6 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg09");
					childComponent6.gameObject.SetActive(true);
				}
				else
				{
					RectTransform childComponent7 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
					childComponent7.gameObject.SetActive(false);
					RectTransform childComponent8 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
					childComponent8.gameObject.SetActive(false);
					RectTransform childComponent9 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg08");
					childComponent9.gameObject.SetActive(false);
					RectTransform childComponent10 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg09");
					childComponent10.gameObject.SetActive(false);
				}
			}
			else if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
			{
				RectTransform childComponent11 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
				childComponent11.gameObject.SetActive(false);
				RectTransform childComponent12 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
				childComponent12.gameObject.SetActive(false);
				RectTransform childComponent13 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg08");
				childComponent13.gameObject.SetActive(false);
				RectTransform childComponent14 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg09");
				childComponent14.gameObject.SetActive(false);
			}
			else if (PkLogicManager.GetInstance().fightClass.IsPvpGame())
			{
				RectTransform childComponent15 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
				childComponent15.gameObject.SetActive(true);
				RectTransform childComponent16 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
				childComponent16.gameObject.SetActive(true);
				RectTransform childComponent17 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg08");
				childComponent17.gameObject.SetActive(false);
				RectTransform childComponent18 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg09");
				childComponent18.gameObject.SetActive(false);
			}
			else
			{
				RectTransform childComponent19 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg02");
				childComponent19.gameObject.SetActive(false);
				RectTransform childComponent20 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg03");
				childComponent20.gameObject.SetActive(false);
				RectTransform childComponent21 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg08");
				childComponent21.gameObject.SetActive(false);
				RectTransform childComponent22 = tran.GetChildComponent<RectTransform>("SubCanvas00/Bg09");
				childComponent22.gameObject.SetActive(false);
			}
			deadWarning = tran.GetChildComponent<BLDeadWarnning>("Global/DeadWarnning");
			deadWarning.gameObject.SetActive(false);
			blPkBloodSplatter = tran.GetChildComponent<BLPkBloodSplatter>("Global/BloodSplatter");
			blPkBloodSplatter.gameObject.SetActive(false);
			blPkBrokenScreen = tran.GetChildComponent<BLPkBrokenScreen>("Global/ScreenBroken");
			hitCombo = tran.FindChild("HitRoot/HitCombo").gameObject;
			// The three combo backgrounds are added in order together with their starting
			// positions, keeping the two lists index-aligned.
			RectTransform childComponent23 = tran.GetChildComponent<RectTransform>("HitRoot/HitCombo/HitComboBgType01");
			hitComboBgTypeList.Add(childComponent23);
			hitComboBgPoints.Add(childComponent23.anchoredPosition);
			RectTransform childComponent24 = tran.GetChildComponent<RectTransform>("HitRoot/HitCombo/HitComboBgType02");
			hitComboBgTypeList.Add(childComponent24);
			hitComboBgPoints.Add(childComponent24.anchoredPosition);
			RectTransform childComponent25 = tran.GetChildComponent<RectTransform>("HitRoot/HitCombo/HitComboBgType03");
			hitComboBgTypeList.Add(childComponent25);
			hitComboBgPoints.Add(childComponent25.anchoredPosition);
			hitComboCharImageTrans = tran.GetChildComponent<RectTransform>("HitRoot/HitCombo/HitComboChar");
			hitComboCharImage = tran.GetChildComponent<Image>("HitRoot/HitCombo/HitComboChar");
			// Base positions are read from the layout before any bounce has moved the elements.
			hitCharBasePos = hitComboCharImageTrans.anchoredPosition;
			hitComboNumTextTrans = tran.GetChildComponent<RectTransform>("HitRoot/HitCombo/HitComboNum");
			hitCountBasePos = hitComboNumTextTrans.anchoredPosition;
			hitComboNumText = tran.GetChildComponent<Text>("HitRoot/HitCombo/HitComboNum");
			iconBGImage = tran.GetChildComponent<Image>("SubCanvas01/Team01");
			iconImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/Icon");
			typeIconImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/Type");
			typeExIconImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/TypeEx");
			levelText = tran.GetChildComponent<Text>("SubCanvas01/Team01/Level");
			nameText = tran.GetChildComponent<Text>("SubCanvas01/Team01/Name");
			roleBloodImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/HP/Slider");
			// Both HP bars start full, so the first RefreshRoles sees a drop from 1 if the role is
			// hurt.
			roleBloodImage.fillAmount = 1f;
			roleBloodCdImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/HP/Cd");
			roleBloodCdImage.fillAmount = 1f;
			roleHdTransform = tran.GetChildComponent<RectTransform>("SubCanvas01/Team01/HD");
			roleHdImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/HD/Slider");
			// Ten segments: indexes 0 to 4 are the /0 images of MP/0 to MP/4 and indexes 5 to 9
			// are the /1 images. The add and remove effect lists follow the same order, blue for 0
			// to 4 and yellow for 5 to 9.
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/0/0"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/1/0"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/2/0"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/3/0"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/4/0"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/0/1"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/1/1"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/2/1"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/3/1"));
			playerEnergyList.Add(tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/4/1"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/0/effectBlueAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/1/effectBlueAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/2/effectBlueAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/3/effectBlueAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/4/effectBlueAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/0/effectYellowAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/1/effectYellowAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/2/effectYellowAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/3/effectYellowAdd"));
			playerEnergyAddEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/4/effectYellowAdd"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/0/effectBlueDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/1/effectBlueDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/2/effectBlueDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/3/effectBlueDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/4/effectBlueDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/0/effectYellowDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/1/effectYellowDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/2/effectYellowDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/3/effectYellowDel"));
			playerEnergyDelEffectList.Add(tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team01/MP/4/effectYellowDel"));
			frontImage = tran.GetChildComponent<Image>("SubCanvas01/Team01/MP/SubMP/Slider");
			effectStates4MainRole = tran.GetChildComponent<BLPKUIBuffBar>("SubCanvas01/Team01/BF");
			role2Trans = tran.Find("SubCanvas01/Team02");
			role2iconBGImage = tran.GetChildComponent<Image>("SubCanvas01/Team02/HeadIcon");
			Button childComponent26 = tran.GetChildComponent<Button>("SubCanvas03/Role2Btn");
			childComponent26.AppendClick(OnClicked4Role2IconButton);
			role2iconImage = tran.GetChildComponent<Image>("SubCanvas01/Team02/HeadIcon/Icon");
			role2typeIconImage = tran.GetChildComponent<Image>("SubCanvas01/Team02/Type");
			role2typeExIconImage = tran.GetChildComponent<Image>("SubCanvas01/Team02/TypeEx");
			role2cdImage = tran.GetChildComponent<Image>("SubCanvas01/Team02/CD");
			role2countdownText = tran.GetChildComponent<Text>("SubCanvas01/Team02/CD/Number");
			role2endingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team02/CD/endingEffect");
			role2endingEffectImage.enabled = false;
			role2BloodImage = tran.GetChildComponent<Image>("SubCanvas01/Team02/HP/Slider");
			role2Skill = tran.FindChild("SubCanvas01/Skill02");
			role2SkillBgImage = role2Skill.GetComponent<Image>();
			role2SkillcdImage = tran.GetChildComponent<Image>("SubCanvas01/Skill02/CD");
			role2SkillcdBorder = tran.FindChild("SubCanvas01/Skill02/CD/Border");
			role2SkillcountdownText = tran.GetChildComponent<Text>("SubCanvas01/Skill02/CD/countdown");
			role2SkillendingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Skill02/CD/endingEffect");
			role2SkilliconImage = tran.GetChildComponent<Image>("SubCanvas01/Skill02/Icon");
			role2SkilltextText = tran.GetChildComponent<Text>("SubCanvas01/Skill02/Number");
			effectStates4Role2 = tran.GetChildComponent<BLPKUIBuffBar>("SubCanvas01/Team02/BF");
			role2SkillButton = tran.GetChildComponent<Button>("SubCanvas03/Role2SkillBtn");
			role2NameText = tran.GetChildComponent<Text>("SubCanvas01/Skill02/Name");
			role2PressBtn = tran.GetChildComponent<LongPressButton>("SubCanvas03/Role2SkillBtn");
			// Index 1 binds this button to the second role; 2 binds the other to the third role.
			AppendRolePressBtnEvent(role2PressBtn, 1);
			role3Trans = tran.Find("SubCanvas01/Team03");
			role3iconBGImage = tran.GetChildComponent<Image>("SubCanvas01/Team03/HeadIcon");
			Button childComponent27 = tran.GetChildComponent<Button>("SubCanvas03/Role3Btn");
			childComponent27.AppendClick(OnClicked4Role3IconButton);
			role3iconImage = tran.GetChildComponent<Image>("SubCanvas01/Team03/HeadIcon/Icon");
			role3typeIconImage = tran.GetChildComponent<Image>("SubCanvas01/Team03/Type");
			role3typeExIconImage = tran.GetChildComponent<Image>("SubCanvas01/Team03/TypeEx");
			role3cdImage = tran.GetChildComponent<Image>("SubCanvas01/Team03/CD");
			role3countdownText = tran.GetChildComponent<Text>("SubCanvas01/Team03/CD/Number");
			role3endingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Team03/CD/endingEffect");
			role3endingEffectImage.enabled = false;
			role3BloodImage = tran.GetChildComponent<Image>("SubCanvas01/Team03/HP/Slider");
			role3Skill = tran.FindChild("SubCanvas01/Skill03");
			role3SkillBgImage = role3Skill.GetComponent<Image>();
			role3SkillcdImage = tran.GetChildComponent<Image>("SubCanvas01/Skill03/CD");
			role3SkillcdBorder = tran.FindChild("SubCanvas01/Skill03/CD/Border");
			role3SkillcountdownText = tran.GetChildComponent<Text>("SubCanvas01/Skill03/CD/Number");
			role3SkillendingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas01/Skill03/CD/endingEffect");
			role3SkilliconImage = tran.GetChildComponent<Image>("SubCanvas01/Skill03/Icon");
			role3SkilltextText = tran.GetChildComponent<Text>("SubCanvas01/Skill03/Number");
			effectStates4Role3 = tran.GetChildComponent<BLPKUIBuffBar>("SubCanvas01/Team03/BF");
			role3SkillButton = tran.GetChildComponent<Button>("SubCanvas03/Role3SkillBtn");
			role3NameText = tran.GetChildComponent<Text>("SubCanvas01/Skill03/Name");
			role3PressBtn = tran.GetChildComponent<LongPressButton>("SubCanvas03/Role3SkillBtn");
			AppendRolePressBtnEvent(role3PressBtn, 2);
			pkPauseButton = tran.GetChildComponent<Button>("SubCanvas03/Pause");
			pkPauseButton.AppendClick(OnClickedPkPauseButton);
			// In ranking season fights the timer text is hidden and the field set to null, so
			// OnUpdate skips it.
			if (PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.RANKING_SEASON)
			{
				pkTimeCdText = tran.GetChildComponent<BLTimeCdText>("SubCanvas03/PkTimeCdText");
				pkTimeCdText.OnInit();
			}
			else
			{
				pkTimeCdText = tran.GetChildComponent<BLTimeCdText>("SubCanvas03/PkTimeCdText");
				pkTimeCdText.gameObject.SetActiveEfficiently(false);
				pkTimeCdText = null;
			}
			pointerPressingButton = tran.GetChildComponent<PointerPressingButton>("SubCanvas03/Rotate");
			pointerPressingButton.OnPressDown.AddListener(OnPressingButtonPressDown);
			pointerPressingButton.OnPressing.AddListener(OnPressingButtonPressing);
			pointerPressingButton.OnPressUp.AddListener(OnPressingButtonPressUp);
			attackTransfrom = tran.GetChildComponent<Transform>("SubCanvas02/Attack");
			attackNormalTransform = tran.GetChildComponent<Transform>("SubCanvas02/Attack/normal");
			attackPressedTransform = tran.GetChildComponent<Transform>("SubCanvas02/Attack/pressed");
			attackPressedTransform.gameObject.SetActive(false);
			attackBtn = tran.GetChildComponent<LongPressButton>("SubCanvas03/AttackBtn");
			AttackBtnAppendClick();
			pkAiButton = tran.GetChildComponent<LongPressButton>("SubCanvas03/AIBtn");
			pkAiImage = tran.GetChildComponent<Image>("SubCanvas02/AI");
			aiRunFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas02/AI/AiRuningAni");
			AiBtnAppendClick();
			skill01Button = tran.GetChildComponent<LongPressButton>("SubCanvas03/Skill01Btn");
			skill01BgIconImage = tran.GetChildComponent<Image>("SubCanvas02/Skill01BgIcon");
			skill01CdBorderTransform = tran.Find("SubCanvas02/Skill01BgIcon/Skill01Cd/border");
			skill01CdImage = tran.GetChildComponent<Image>("SubCanvas02/Skill01BgIcon/Skill01Cd");
			skill01countdownText = tran.GetChildComponent<Text>("SubCanvas02/Skill01BgIcon/Skill01Cd/countdown");
			skill01endingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas02/Skill01BgIcon/Skill01Cd/endingEffect");
			skill01EnergyNeedCountText = tran.GetChildComponent<Text>("SubCanvas02/Skill01BgIcon/Point/Skill01EnergyNeedCount");
			Skill01BtnAppendClick();
			skill02Button = tran.GetChildComponent<LongPressButton>("SubCanvas03/Skill02Btn");
			skill02BgIconImage = tran.GetChildComponent<Image>("SubCanvas02/Skill02BgIcon");
			skill02CdBorderTransform = tran.Find("SubCanvas02/Skill02BgIcon/Skill02Cd/border");
			skill02CdImage = tran.GetChildComponent<Image>("SubCanvas02/Skill02BgIcon/Skill02Cd");
			skill02countdownText = tran.GetChildComponent<Text>("SubCanvas02/Skill02BgIcon/Skill02Cd/countdown");
			skill02endingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas02/Skill02BgIcon/Skill02Cd/endingEffect");
			skill02EnergyNeedCountText = tran.GetChildComponent<Text>("SubCanvas02/Skill02BgIcon/Point/Skill02EnergyNeedCount");
			Skill02BtnAppendClick();
			skill03Button = tran.GetChildComponent<LongPressButton>("SubCanvas03/Skill03Btn");
			skill03BgIconImage = tran.GetChildComponent<Image>("SubCanvas02/Skill03BgIcon");
			skill03CdBorderTransform = tran.Find("SubCanvas02/Skill03BgIcon/Skill03Cd/border");
			skill03CdImage = tran.GetChildComponent<Image>("SubCanvas02/Skill03BgIcon/Skill03Cd");
			skill03countdownText = tran.GetChildComponent<Text>("SubCanvas02/Skill03BgIcon/Skill03Cd/countdown");
			skill03endingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas02/Skill03BgIcon/Skill03Cd/endingEffect");
			skill03EnergyNeedCountText = tran.GetChildComponent<Text>("SubCanvas02/Skill03BgIcon/Point/Skill03EnergyNeedCount");
			Skill03BtnAppendClick();
			shanbiButton = tran.GetChildComponent<LongPressButton>("SubCanvas03/ShanbiBtn");
			shanbiImage = tran.GetChildComponent<Image>("SubCanvas02/ShanbiBgIcon");
			shanbiCdBorderTransform = tran.Find("SubCanvas02/ShanbiBgIcon/ShanbiCd/border");
			shanbiCdImage = tran.GetChildComponent<Image>("SubCanvas02/ShanbiBgIcon/ShanbiCd");
			shanbicountdownText = tran.GetChildComponent<Text>("SubCanvas02/ShanbiBgIcon/ShanbiCd/countdown");
			shanbiendingEffectImage = tran.GetChildComponent<UISpriteAnimationFxLoader>("SubCanvas02/ShanbiBgIcon/ShanbiCd/endingEffect");
			ShanBiBtnAppendClick();
			energyTipList.Add(tran.GetChildComponent<Text>("Middle/Message/Image01"));
			energyTipList.Add(tran.GetChildComponent<Text>("Middle/Message/Image02"));
			energyTipList.Add(tran.GetChildComponent<Text>("Middle/Message/Image03"));
			// All tips start hidden, which marks every slot as free for showEnergyNotEnoughTips.
			for (int i = 0; i < energyTipList.Count; i++)
			{
				energyTipList[i].enabled = false;
			}
			energyTipsStartPos = energyTipList[0].rectTransform.anchoredPosition3D;
			debugText = tran.GetChildComponent<Text>("DebugText");
			chatEmotionButton = tran.GetChildComponent<Button>("SubCanvas03/ChatEmotionButton");
			chatEmotionButton.AppendClick(OnClickedChatEmotionButton);
			chatEmotionButton.gameObject.SetActive(false);
			// The boss HUD is built when the lineup includes a BOSS collection or the fight is a
			// cross-server war boss fight. It starts hidden until RefreshBossHudUI finds a boss to
			// show.
			if (PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS) != null || PkLogicManager.GetInstance().fightClass is CrossServerWarBossFightClass)
			{
				InitBossHudUI();
				bossHudTrans = tran.FindChild("SubCanvas02/BossHud");
				Boss0Image = tran.GetChildComponent<Image>("SubCanvas02/BossHud/Bati/0");
				bossHpBar = tran.GetChildComponent<BLBossHPBar>("SubCanvas02/BossHud/BossHpBarImage");
				BosshP_Eff_1Image = tran.GetChildComponent<Image>("SubCanvas02/BossHud/BossHpBarImage/HP_ImageEff_1");
				BosshP__1Image = tran.GetChildComponent<Image>("SubCanvas02/BossHud/BossHpBarImage/HP_Image_1");
				BosshP_Indicator_1Image = tran.GetChildComponent<Image>("SubCanvas02/BossHud/BossHpBarImage/HP_Indicator_1");
				BosshP_KILLED_1Image = tran.GetChildComponent<Image>("SubCanvas02/BossHud/BossHpBarImage/HP_KILLEDImage_1");
				BosshP_Text = tran.GetChildComponent<Text>("SubCanvas02/BossHud/BossHpBarImage/HP_Text");
				bossNameText = tran.GetChildComponent<Text>("SubCanvas02/BossHud/Name");
				BosstypeIconImage = tran.GetChildComponent<Image>("SubCanvas02/BossHud/TypeIcon");
				BosstypeIconExImage = tran.GetChildComponent<Image>("SubCanvas02/BossHud/TypeIconEx");
				BossKzIconImage = tran.GetChildComponent<Image>("SubCanvas02/BossHud/KZ");
				pkUIBuffBar4Boss = tran.GetChildComponent<BLPKUIBuffBar>("SubCanvas02/BossHud/BossBF/BF");
				// Colosseum configs also show a wave progress label under the boss buff bar,
				// written by RefreshFightProgress.
				if (PkLogicManager.GetInstance().fightClass.GetConfigType() == TeamFightClass.ConfigType.Colosseum)
				{
					fightProgress = tran.GetChildComponent<CaltariaTextExt>("SubCanvas02/BossHud/BossBF/PKProgress");
					fightProgress.useDefaultValue = false;
					fightProgress.localeKey = "team_fightprogress";
					fightProgress.textColorStyle = CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN;
					fightProgress.gameObject.SetActive(true);
					fightProgress.txt.text = string.Empty;
				}
				bossHudTrans.gameObject.SetActiveEfficiently(false);
			}
		}

		/// <summary>
		/// Writes current/total waves only when 0 &lt; current ≤ total and the current count
		/// changed, so 3 of 5 is formatted once and not every frame.
		/// </summary>
		private void RefreshFightProgress()
		{
			if (fightProgress != null && fightProgress.gameObject.activeInHierarchy)
			{
				int batchBirthCount = PkLogicManager.GetInstance().batchBirthCount;
				int batchAllCount = PkLogicManager.GetInstance().GetBatchAllCount();
				if (batchBirthCount <= batchAllCount && 0 < batchBirthCount && 0 < batchAllCount && lastCur4FightProgress != batchBirthCount)
				{
					fightProgress.FormatText(batchBirthCount, batchAllCount);
					lastCur4FightProgress = batchBirthCount;
				}
			}
		}

		protected override void OnClosed()
		{
		}

		/// <summary>
		/// Reports entry to the first and second PVE levels through CommonManager whenever the
		/// window opens.
		/// </summary>
		protected override void OnOpened()
		{
			ClearContent();
			GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportEnterFirstPVELevel();
			GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportEnterSecondPVELevel();
		}

		private void OnSwitchRoleSucc(SwitchRoleSuccEvent evt)
		{
			SetRoleInfos();
		}

		/// <summary>
		/// Every role switch re-runs SetRoleInfos; UnregisterEvent removes the same listener.
		/// </summary>
		protected override void RegisterEvent()
		{
			base.RegisterEvent();
			PKViewEventManager.AddListener<SwitchRoleSuccEvent>(OnSwitchRoleSucc);
		}

		protected override UIWindow SetInnerContent(object data)
		{
			return this;
		}

		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();
			PKViewEventManager.RemoveListener<SwitchRoleSuccEvent>(OnSwitchRoleSucc);
		}

		/// <summary>
		/// AI button: pressing shrinks its image to 0.8, plays the press effect and toggles AI;
		/// releasing restores the scale captured here.
		/// </summary>
		private void AiBtnAppendClick()
		{
			Transform effect = GetSetEffectInUI("effect_ui_button_14", pkAiImage.transform, 0.5f);
			Vector3 aiScale = pkAiImage.transform.localScale;
			if (pkAiButton != null)
			{
				pkAiButton.onClickDown.AddListener(delegate
				{
					btnOnPressDown(pkAiImage.transform, aiScale, 0.8f, 0.2f);
					if (effect != null)
					{
						DisplayEffect(effect.gameObject);
					}
					OnClickedPkAiButton();
				});
				pkAiButton.onClickUp.AddListener(delegate
				{
					btnOnPressUp(pkAiImage.transform, aiScale, 1f, 0.2f);
				});
			}
		}

		/// <summary>
		/// Long press opens the support skill's tip window, release closes it, and a normal click
		/// casts it. btnIndex 1 casts for the second role and any other value for the third.
		/// </summary>
		private void AppendRolePressBtnEvent(LongPressButton curBtn, int btnIndex)
		{
			curBtn.onClick.AddListener(delegate
			{
				OnRoleSkillBtnLongPress(curBtn.transform, btnIndex);
			});
			curBtn.onClickUp.AddListener(OnBtnUpHideTips);
			curBtn.onNormalClick.AddListener(delegate
			{
				if (btnIndex == 1)
				{
					OnClickedRole2SkillButton();
				}
				else
				{
					OnClickedRole3SkillButton();
				}
			});
		}

		/// <summary>
		/// Pressing swaps the attack art to its pressed version and plays the effect; releasing
		/// swaps it back.
		/// </summary>
		private void AttackBtnAppendClick()
		{
			Transform effect = GetSetEffectInUI("effect_ui_button_14", attackTransfrom, 0.6f);
			if (attackBtn != null)
			{
				attackBtn.onClick.AddListener(delegate
				{
					OnClickedAttackButton();
				});
				attackBtn.onClickDown.AddListener(delegate
				{
					attackNormalTransform.gameObject.SetActive(false);
					attackPressedTransform.gameObject.SetActive(true);
					if ((bool)effect)
					{
						DisplayEffect(effect.gameObject);
					}
					OnClickedAttackButton();
				});
				attackBtn.onClickUp.AddListener(delegate
				{
					attackNormalTransform.gameObject.SetActive(true);
					attackPressedTransform.gameObject.SetActive(false);
				});
			}
		}

		/// <summary>
		/// Runs on LogicTime after delayTime. It puts the tip back at its start position and colour
		/// and disables it, which frees the slot for the next showEnergyNotEnoughTips.
		/// </summary>
		private void delayHideText(Text img, Color orgColor, Vector3 energyTipsStartPos, float delayTime)
		{
			LogicTime.GetCurrent().DelayRunByTime(delayTime, delegate
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("隐藏图片" + img);
				}
				img.rectTransform.anchoredPosition3D = energyTipsStartPos;
				img.color = orgColor;
				img.enabled = false;
			});
		}

		private void delayHideImage(Image img, Color orgColor, Vector3 energyTipsStartPos, float delayTime)
		{
			LogicTime.GetCurrent().DelayRunByTime(delayTime, delegate
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("隐藏图片" + img);
				}
				img.rectTransform.anchoredPosition3D = energyTipsStartPos;
				img.color = orgColor;
				img.enabled = false;
			});
		}

		/// <summary>
		/// Turning the object off and on again restarts its particle systems on each press; it is
		/// also registered with PkParticleManager.
		/// </summary>
		private void DisplayEffect(GameObject go)
		{
			if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("播放点击特效");
			}
			go.SetActive(false);
			PkParticleManager.GetInstance().AddParticleSystem(go, false);
			go.SetActive(true);
		}

		/// <summary>
		/// Closes the skill tip window if one is open; wired to button releases.
		/// </summary>
		private void OnBtnUpHideTips()
		{
			if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
			{
				CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>().Close();
			}
		}

		/// <summary>
		/// Casts skill 1, 2 or 3 of the current role at its position and facing; other indexes are
		/// ignored, as is a role that is not fightable. When the skill cannot be played, the tip
		/// only appears if it is off cooldown and short of MP, so presses during cooldown stay
		/// silent.
		/// </summary>
		private void OnClickCastSkill(int skillIndex)
		{
			RoleViewer crtRoleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
			if (crtRoleViewer == null || !crtRoleViewer.role.stateMachine.IsFightable())
			{
				return;
			}
			if (skillIndex == 1)
			{
				SkillManager skillManager = crtRoleViewer.role.GetSkillManager();
				Skill firstSkill = skillManager.GetFirstSkill();
				if (skillManager.IsPlayable(firstSkill))
				{
					SyncEventSender.SendPlaySkillCmd(crtRoleViewer.role, crtRoleViewer.role.GetPosition(), crtRoleViewer.role.GetForward(), firstSkill.Id);
				}
				else
				{
					Skill skillSkillByIndex = skillManager.GetSkillSkillByIndex(0, false);
					if (!skillSkillByIndex.IsCding() && skillSkillByIndex.IsMpless())
					{
						showEnergyNotEnoughTips("jijia_nengliangbuzu");
					}
				}
			}
			else if (skillIndex == 2)
			{
				SkillManager skillManager2 = crtRoleViewer.role.GetSkillManager();
				Skill secondSkill = skillManager2.GetSecondSkill();
				if (skillManager2.IsPlayable(secondSkill))
				{
					SyncEventSender.SendPlaySkillCmd(crtRoleViewer.role, crtRoleViewer.role.GetPosition(), crtRoleViewer.role.GetForward(), secondSkill.Id);
				}
				else if (!secondSkill.IsCding() && secondSkill.IsMpless())
				{
					showEnergyNotEnoughTips("jijia_nengliangbuzu");
				}
			}
			else
			{
				if (skillIndex != 3)
				{
					return;
				}
				SkillManager skillManager3 = crtRoleViewer.role.GetSkillManager();
				Skill thirdSkill = skillManager3.GetThirdSkill();
				if (skillManager3.IsPlayable(thirdSkill))
				{
					SyncEventSender.SendPlaySkillCmd(crtRoleViewer.role, crtRoleViewer.role.GetPosition(), crtRoleViewer.role.GetForward(), thirdSkill.Id);
				}
				else if (!thirdSkill.IsCding() && thirdSkill.IsMpless())
				{
					showEnergyNotEnoughTips("jijia_nengliangbuzu");
				}
			}
		}

		/// <summary>
		/// Switches the second role in. The cast assumes the current collection is a
		/// SwitchableRoleCollection. A switch attempted while the roles are in the listed skill
		/// action states shows the switch-blocked tip instead. Otherwise the command is only sent
		/// when the switcher allows the pair.
		/// </summary>
		private void OnClicked4Role2IconButton()
		{
			SwitchableRoleCollection switchableRoleCollection = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().thisRoleCollection as SwitchableRoleCollection;
			Role firstRole = switchableRoleCollection.GetFirstRole();
			Role secondRole = switchableRoleCollection.GetSecondRole();
			if (firstRole != null && secondRole != null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("尝试切换第二个英雄上场" + firstRole.getRoleIdStr() + "到" + secondRole.getRoleIdStr());
				}
				if (firstRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_DAZHAO || secondRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
				{
					showEnergyNotEnoughTips("jijia_wufaqiehuan");
				}
				else if (switchableRoleCollection.switcher.IsSwitchable(firstRole.roleId, secondRole.roleId))
				{
					SyncEventSender.SendSwitchRoleCmd(firstRole.roleId, secondRole);
				}
			}
		}

		/// <summary>
		/// Same flow as the second-role icon, for the third role.
		/// </summary>
		private void OnClicked4Role3IconButton()
		{
			SwitchableRoleCollection switchableRoleCollection = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().thisRoleCollection as SwitchableRoleCollection;
			Role firstRole = switchableRoleCollection.GetFirstRole();
			Role thirdRole = switchableRoleCollection.GetThirdRole();
			if (firstRole != null && thirdRole != null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("尝试切换第三个英雄上场" + firstRole.getRoleIdStr() + "到" + thirdRole.getRoleIdStr());
				}
				if (firstRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_DAZHAO || thirdRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
				{
					showEnergyNotEnoughTips("jijia_wufaqiehuan");
				}
				else if (switchableRoleCollection.switcher.IsSwitchable(firstRole.roleId, thirdRole.roleId))
				{
					SyncEventSender.SendSwitchRoleCmd(firstRole.roleId, thirdRole);
				}
			}
		}

		private void OnClickedChatEmotionButton()
		{
			if (chatEmotionPanel == null)
			{
				InitChatEmtionPanel();
			}
			chatEmotionPanel.Show();
		}

		/// <summary>
		/// Toggles auto-fight. When turning it off while the role is moving and the joystick is not
		/// held, a stop-move command is sent, otherwise the role would keep running. The new
		/// setting is stored per fight class name.
		/// </summary>
		private void OnClickedPkAiButton()
		{
			PkViewManager.GetInstance().aiEnable = !PkViewManager.GetInstance().aiEnable;
			if (!PkViewManager.GetInstance().aiEnable)
			{
				RoleViewer crtRoleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
				if (crtRoleViewer.role.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_YIDONG)
				{
					if (BLJoystickController.GetInstance().activated)
					{
						if (BLDebug.isLogWarningEnabled)
						{
							BLDebug.LogWarning("移动状态下玩家已经在用摇杆操作，那么不发起停止移动的操作");
						}
					}
					else
					{
						if (BLDebug.isLogWarningEnabled)
						{
							BLDebug.LogWarning("移动状态下玩家没有用摇杆操作，那么要发起停止移动的操作，否则角色会一直往前跑");
						}
						SyncEventSender.SendStopMoveCmd(crtRoleViewer.role);
					}
				}
			}
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.autoFightInfo.SetAutoFightInfo(PkLogicManager.GetInstance().fightClass.GetFightClassName(), PkViewManager.GetInstance().aiEnable);
		}

		private void OnClickedPkPauseButton()
		{
			GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.PauseFight();
		}

		/// <summary>
		/// Casts the second role's third skill as a support skill. It returns quietly for a ghost
		/// or a missing skill, and shows the energy tip only when the skill is off cooldown and
		/// short of MP. The cast point comes from GetTriSkillPoint, and the direction runs from the
		/// first role toward the second, flattened on Y.
		/// </summary>
		private void OnClickedRole2SkillButton()
		{
			RoleCollectionViewer crtRoleCollectionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
			if (crtRoleCollectionViewer == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("不应该找不到当前玩家，逻辑错误！~~");
				}
				return;
			}
			RoleViewer secondRoleViewer = crtRoleCollectionViewer.GetSecondRoleViewer();
			if (secondRoleViewer == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("不应该找不到第二个英雄的数据，逻辑错误！~~");
				}
				return;
			}
			if (secondRoleViewer.role.stateMachine.IsGhost())
			{
				return;
			}
			SkillManager skillManager = secondRoleViewer.role.GetSkillManager();
			if (skillManager.GetThirdSkill() == null)
			{
				return;
			}
			Skill thirdSkill = skillManager.GetThirdSkill();
			if (!skillManager.IsPlayable(thirdSkill))
			{
				if (!thirdSkill.IsCding() && thirdSkill.IsMpless())
				{
					showEnergyNotEnoughTips("jijia_nengliangbuzu");
				}
				return;
			}
			RoleViewer firstRoleViewer = crtRoleCollectionViewer.GetFirstRoleViewer();
			Vector3 triSkillPoint = LogicUtils.GetTriSkillPoint(firstRoleViewer.role, secondRoleViewer.role);
			Vector3 dir = (secondRoleViewer.role.GetPosition() - firstRoleViewer.role.GetPosition()).ZeroYNormal();
			SyncEventSender.SendPlaySkillCmd(secondRoleViewer.role, triSkillPoint, dir, thirdSkill.Id);
		}

		private void OnClickedRole3SkillButton()
		{
			RoleCollectionViewer crtRoleCollectionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
			if (crtRoleCollectionViewer == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("不应该找不到当前玩家，逻辑错误！~~");
				}
				return;
			}
			RoleViewer thirdRoleViewer = crtRoleCollectionViewer.GetThirdRoleViewer();
			if (thirdRoleViewer == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("不应该找不到第二个英雄的数据，逻辑错误！~~");
				}
				return;
			}
			if (thirdRoleViewer.role.stateMachine.IsGhost())
			{
				return;
			}
			SkillManager skillManager = thirdRoleViewer.role.GetSkillManager();
			if (skillManager.GetThirdSkill() == null)
			{
				return;
			}
			Skill thirdSkill = skillManager.GetThirdSkill();
			if (!skillManager.IsPlayable(thirdSkill))
			{
				if (!thirdSkill.IsCding() && thirdSkill.IsMpless())
				{
					showEnergyNotEnoughTips("jijia_nengliangbuzu");
				}
				return;
			}
			RoleViewer firstRoleViewer = crtRoleCollectionViewer.GetFirstRoleViewer();
			Vector3 triSkillPoint = LogicUtils.GetTriSkillPoint(firstRoleViewer.role, thirdRoleViewer.role);
			Vector3 dir = (thirdRoleViewer.role.GetPosition() - firstRoleViewer.role.GetPosition()).ZeroYNormal();
			SyncEventSender.SendPlaySkillCmd(thirdRoleViewer.role, triSkillPoint, dir, thirdSkill.Id);
		}

		/// <summary>
		/// Dodge press: the shrink and effect only play when the fangun skill is playable, so they
		/// confirm a real cast. The release listener restores the scale either way.
		/// </summary>
		private void OnClickedShanbiButton(Transform effect, Vector3 scale)
		{
			if (BLDebug.isLogEnabled)
			{
				BLDebug.Log("点击了 OnClickedShanbiButton");
			}
			RoleViewer crtRoleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
			if (crtRoleViewer == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("不应该找不到当前机甲，逻辑错误！~~");
				}
			}
			else
			{
				if (crtRoleViewer.role.stateMachine.IsGhost())
				{
					return;
				}
				SkillManager skillManager = crtRoleViewer.role.GetSkillManager();
				if (skillManager != null)
				{
					Skill fangunSkill = skillManager.GetFangunSkill();
					if (fangunSkill != null)
					{
						if (skillManager.IsPlayable(fangunSkill))
						{
							btnOnPressDown(shanbiImage.transform, scale, 0.8f, 0.2f);
							if (effect != null)
							{
								DisplayEffect(effect.gameObject);
							}
							SyncEventSender.SendPlaySkillCmd(crtRoleViewer.role, crtRoleViewer.role.GetPosition(), crtRoleViewer.role.GetForward(), fangunSkill.Id);
						}
						else if (!fangunSkill.IsCding() && fangunSkill.IsMpless())
						{
							showEnergyNotEnoughTips("jijia_nengliangbuzu");
						}
					}
				}
			}
		}

		/// <summary>
		/// The rotate area drives the fight camera: press starts an angle change, each drag delta
		/// updates it, release ends it.
		/// </summary>
		private void OnPressingButtonPressDown()
		{
			PkCameraManager.GetInstance().pkCameraComponent.OnChangeAngleStart();
		}

		private void OnPressingButtonPressing(Vector2 deltaPos)
		{
			PkCameraManager.GetInstance().pkCameraComponent.OnChangeAngleUpate(deltaPos);
		}

		private void OnPressingButtonPressUp()
		{
			PkCameraManager.GetInstance().pkCameraComponent.OnChanageAngleEnd();
		}

		/// <summary>
		/// Opens the tip for the third skill of the role at btnIndex, only for Mecha roles and only
		/// if no tip window is already open.
		/// </summary>
		private void OnRoleSkillBtnLongPress(Transform btnTran, int btnIndex)
		{
			RoleViewer roleViewerByIndex = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().GetRoleViewerByIndex(btnIndex);
			if (roleViewerByIndex == null || roleViewerByIndex.role.GetRoleType() != RoleType.Mecha)
			{
				return;
			}
			Skill thirdSkill = roleViewerByIndex.role.GetSkillManager().GetThirdSkill();
			if (thirdSkill != null && !GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
			{
				CaltariaWinManager.Show<PKFightSkillTipsWindow>(new PKFightSkillTipsWindow.SkillData
				{
					skillId = thirdSkill.Id,
					anchor = btnTran
				});
			}
		}

		/// <summary>
		/// Shows the boss HUD only for a living boss that is not the local player's own role,
		/// compared by zone id or player id. An inactive boss hides it. The header and buff bar are
		/// rebound once per boss, while HP, the Bati bar and the KZ icon update every frame.
		/// </summary>
		private void RefreshBossHudUI(float deltaTime)
		{
			if (bossHudTrans == null)
			{
				return;
			}
			RoleViewer roleViewer = PkViewManager.GetInstance().crtBoss;
			// Cross-server war boss fights may have no crtBoss set; the first viewer of the Camp02
			// collection is then used and stored back as crtBoss.
			if (roleViewer == null && PkLogicManager.GetInstance().fightClass is CrossServerWarBossFightClass)
			{
				roleViewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02).GetFirstRoleViewer();
				PkViewManager.GetInstance().crtBoss = roleViewer;
			}
			if (roleViewer != uiBoss)
			{
				initBossHud = false;
			}
			uiBoss = roleViewer;
			if (roleViewer != null && !roleViewer.IsRoleDead() && (roleViewer.zoneId != GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.zoneId || roleViewer.playerId != GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId))
			{
				if (roleViewer.role.stateMachine.IsInactive())
				{
					if (bossHudTrans.gameObject.activeInHierarchy)
					{
						bossHudTrans.gameObject.SetActive(false);
					}
					return;
				}
				if (!bossHudTrans.gameObject.activeInHierarchy)
				{
					bossHudTrans.gameObject.SetActive(true);
				}
				if (!initBossHud)
				{
					SetBossInfo(roleViewer);
					roleViewer.uiBuffBar = pkUIBuffBar4Boss;
					pkUIBuffBar4Boss.OnRoleBufferChanged(roleViewer);
					initBossHud = true;
				}
				bossHpBar.DoFixedUpate(deltaTime, roleViewer.GetCrtHp());
				Boss0Image.fillAmount = roleViewer.GetNormalizedHD();
				if (roleViewer.GetRestraint() == 1f)
				{
					BossKzIconImage.enabled = false;
				}
				else if (roleViewer.GetRestraint() < 1f)
				{
					BossKzIconImage.enabled = true;
					BossKzIconImage.sprite = lieshiSprite;
				}
				else
				{
					BossKzIconImage.enabled = true;
					BossKzIconImage.sprite = youshiSprite;
				}
				pkUIBuffBar4Boss.OnUpdate(deltaTime);
			}
			else if (bossHudTrans.gameObject.activeInHierarchy)
			{
				bossHudTrans.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Hides the combo widget; SetComboInfo calls it when the hit count drops to zero, and it
		/// is also available as an editor context-menu action.
		/// </summary>
		[ContextMenu("重置连击UI")]
		private void resetHitComboUI()
		{
			if (hitCombo.activeInHierarchy)
			{
				hitCombo.SetActive(false);
			}
		}

		/// <summary>
		/// Dodge button wiring: the effect and base scale are captured once, and
		/// OnClickedShanbiButton decides whether the press animation plays.
		/// </summary>
		private void ShanBiBtnAppendClick()
		{
			Transform effect = GetSetEffectInUI("effect_ui_button_14", shanbiImage.transform, 0.5f);
			Vector3 shanbiScale = shanbiImage.transform.localScale;
			if (shanbiButton != null)
			{
				shanbiButton.onClickDown.AddListener(delegate
				{
					OnClickedShanbiButton(effect, shanbiScale);
				});
				shanbiButton.onClickUp.AddListener(delegate
				{
					btnOnPressUp(shanbiImage.transform, shanbiScale, 1f, 0.2f);
				});
			}
		}

		private void Skill01BtnAppendClick()
		{
			if (skill01Button != null)
			{
				SkillBtnsAppendEvents(skill01Button, 1, skill01BgIconImage.transform);
			}
		}

		private void Skill02BtnAppendClick()
		{
			if (skill02Button != null)
			{
				SkillBtnsAppendEvents(skill02Button, 2, skill02BgIconImage.transform);
			}
		}

		private void Skill03BtnAppendClick()
		{
			if (skill03Button != null)
			{
				SkillBtnsAppendEvents(skill03Button, 3, skill03BgIconImage.transform);
			}
		}

		/// <summary>
		/// Wires one main skill button: press down shrinks the icon and plays the effect, release
		/// restores it and closes any tip, and a normal click casts skill btnIndex. The long-press
		/// tip listener is added only if the current role is a Mecha when this runs, and it is not
		/// rewired after a role switch.
		/// </summary>
		private void SkillBtnsAppendEvents(LongPressButton curBtn, int btnIndex, Transform iconTran)
		{
			Vector3 originalScale = iconTran.localScale;
			Transform effect = GetSetEffectInUI("effect_ui_button_14", iconTran, 0.5f);
			curBtn.onClickDown.AddListener(delegate
			{
				btnOnPressDown(iconTran, originalScale, 0.8f, 0.2f);
				if (effect != null)
				{
					DisplayEffect(effect.gameObject);
				}
			});
			curBtn.onClickUp.AddListener(delegate
			{
				btnOnPressUp(iconTran, originalScale, 1f, 0.2f);
				OnBtnUpHideTips();
			});
			curBtn.onNormalClick.AddListener(delegate
			{
				OnClickCastSkill(btnIndex);
			});
			RoleViewer crtRoleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
			if (crtRoleViewer != null && crtRoleViewer.role.GetRoleType() == RoleType.Mecha)
			{
				curBtn.onClick.AddListener(delegate
				{
					if (!GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
					{
						if (BLDebug.isLogErrorEnabled)
						{
							BLDebug.LogError("显示技能详情");
						}
						RoleViewer crtRoleViewer2 = PkViewManager.GetInstance().GetCrtRoleViewer();
						if (crtRoleViewer2 != null)
						{
							// Skill indexes are 0-based here, so button 1 looks up index 0.
							Skill skill = crtRoleViewer2.role.GetSkillManager().GetSkillSkillByIndex(btnIndex - 1, true);
							if (skill != null)
							{
								CaltariaWinManager.Show<PKFightSkillTipsWindow>(new PKFightSkillTipsWindow.SkillData
								{
									skillId = skill.Id,
									anchor = curBtn.transform
								});
							}
						}
					}
				});
			}
		}

		/// <summary>
		/// Starts the boss HP bar's Kuangbao display; without a boss HUD it only logs an error.
		/// </summary>
		public void IntoBossRage()
		{
			if (bossHpBar == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("Boss 血条没有？？？");
				}
			}
			else
			{
				bossHpBar.PlayKuangBao();
			}
		}

		public void QuitBossRage()
		{
			if (bossHpBar == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("Boss 血条没有？？？");
				}
			}
			else
			{
				bossHpBar.StopKuangBao();
			}
		}

		/// <summary>
		/// Ticks the countdown only after ShowFightCountDown has assigned it and while it is
		/// visible.
		/// </summary>
		public void RefreshCountDown(float deltaTime)
		{
			if (fightCountDown != null && fightCountDown.gameObject.activeInHierarchy)
			{
				fightCountDown.OnUpdate(deltaTime);
			}
		}

		/// <summary>
		/// Looks up the countdown under the PvP panel on every call and starts it; onComplete is
		/// passed to the countdown's Show.
		/// </summary>
		public void ShowFightCountDown(Action onComplete)
		{
			fightCountDown = tran.GetChildComponent<BLFightCountDown>("PvPFight/PvPFightPanel/fightCountDown");
			fightCountDown.Show(onComplete);
		}
	}
}
