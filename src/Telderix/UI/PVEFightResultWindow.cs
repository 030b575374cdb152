/*
 * Shows the result panel after a PVE fight. It fills three star-condition rows, the leader exp and
 * gold, a reward list with first-clear rewards at the front, up to three mecha exp cards and a 3D
 * render of the main role. InitUI binds every widget by path once. OnOpened clears isShowResult so
 * the next SetInnerContent call can draw. SetInnerContent reads a
 * PVEreportResultPKProtoBufResponse; if a result is already shown, or the lose window is open, it
 * only hides the fight camera. Buttons lead to a refight or to quitting the fight; for beginner
 * fights, local config is first loaded on a worker thread and the main scene is entered after
 * that.
 */
using Telderix.Common;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.gecaoshoulie.config;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Entry = net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry;
namespace Telderix.UI
{
	/// <summary>
	/// Gives AbstractFightResultWindow the PVE layout, data binding and button handlers; the fight
	/// camera is turned off whenever content is set.
	/// </summary>
	public class PVEFightResultWindow : AbstractFightResultWindow
	{
		/// <summary>
		/// Returned by GetAnimationDuration, in milliseconds: 1600 means 1.6 seconds.
		/// </summary>
		private const long startAnitaiomDurationMillisecond = 1600L;

		private const float eachStarsIntervalDuration = 0.4f;

		/// <summary>
		/// Each of the three condition rows has a description, a status text and a pass-sign image;
		/// the image gets the grey material when the condition is unmet and a null material when
		/// met.
		/// </summary>
		private Text condition01Text;

		private Text condition01SuccessText;

		private Image condition01PassSignText;

		private Text condition02Text;

		private Text condition02SuccessText;

		private Image condition02PassSignText;

		private Text condition03Text;

		private Text condition03SuccessText;

		private Image condition03PassSignText;

		private Text expText;

		private Text moneyText;

		private Button btnReChallange;

		private Button btnSure;

		private Button btnChallangeGoOn;

		private UIFlowLayoutList rewardListLayout;

		/// <summary>
		/// One star per condition row. SetInnerContent greys all three, and DelayShowStar4NewFight
		/// colors the ones that were met.
		/// </summary>
		private WinningStarView fightStar01;

		private WinningStarView fightStar02;

		private WinningStarView fightStar03;

		/// <summary>
		/// Three mecha cards fed from mechaExps[0], [1] and [2] in that order; a card is hidden
		/// when its entry key is 0 or less.
		/// </summary>
		private Transform fightMecha01;

		private Image fightMecha01Icon;

		private Image fightMecha01TypeIcon;

		private Image fightMecha01TypeIconEx;

		private Image fightMecha01IconBg;

		private UISlicedBar2 fightMecha01ExpSlicedBar;

		private Text fightMecha01ExpText;

		private Transform fightMecha02;

		private Image fightMecha02Icon;

		private Image fightMecha02TypeIcon;

		private Image fightMecha02TypeIconEx;

		private Image fightMecha02IconBg;

		private UISlicedBar2 fightMecha02ExpSlicedBar;

		private Text fightMecha02ExpText;

		private Transform fightMecha03;

		private Image fightMecha03Icon;

		private Image fightMecha03TypeIcon;

		private Image fightMecha03TypeIconEx;

		private Image fightMecha03IconBg;

		private UISlicedBar2 fightMecha03ExpSlicedBar;

		private Text fightMecha03ExpText;

		/// <summary>
		/// Set true by the first SetInnerContent call with data and cleared in OnOpened, so each
		/// opening draws its result at most once.
		/// </summary>
		public bool isShowResult;

		/// <summary>
		/// Collected including inactive children; these are the targets the main role's 3D model is
		/// rendered into.
		/// </summary>
		private RawImage[] rawImages;

		private Transform titleTrans;

		private Animator animator;

		/// <summary>
		/// Written by the worker thread in OnEnterMainSceneByNewPlayer after loading ends, whether
		/// it succeeded or threw. The coroutine polls it every frame and waits while it is 0 or
		/// less.
		/// </summary>
		private int loadedCfgZoneId;

		/// <summary>
		/// Every path is relative to the window root and must match the prefab hierarchy, or the
		/// lookup yields nothing for that widget.
		/// </summary>
		protected override void InitUI()
		{
			condition01Text = base.tran.GetChildComponent<Text>("PveWin/MainBody/Divide/Condition01/Descript");
			condition01SuccessText = base.tran.GetChildComponent<Text>("PveWin/MainBody/Divide/Condition01/Success");
			condition01PassSignText = base.tran.GetChildComponent<Image>("PveWin/MainBody/Divide/Condition01/PassSign");
			condition02Text = base.tran.GetChildComponent<Text>("PveWin/MainBody/Divide/Condition02/Descript");
			condition02SuccessText = base.tran.GetChildComponent<Text>("PveWin/MainBody/Divide/Condition02/Success");
			condition02PassSignText = base.tran.GetChildComponent<Image>("PveWin/MainBody/Divide/Condition02/PassSign");
			condition03Text = base.tran.GetChildComponent<Text>("PveWin/MainBody/Divide/Condition03/Descript");
			condition03SuccessText = base.tran.GetChildComponent<Text>("PveWin/MainBody/Divide/Condition03/Success");
			condition03PassSignText = base.tran.GetChildComponent<Image>("PveWin/MainBody/Divide/Condition03/PassSign");
			expText = base.tran.GetChildComponent<Text>("PveWin/MainBody/ExpAndMoney/ExpText");
			moneyText = base.tran.GetChildComponent<Text>("PveWin/MainBody/ExpAndMoney/MoneyText");
			btnReChallange = base.tran.GetChildComponent<Button>("PveWin/Button/Btn_ReChallenge");
			// Rechallenge and Sure get their handlers once here; Continue gets one later, only
			// when a next beginner level exists.
			btnReChallange.AppendClick(Btn_ReStart);
			btnSure = base.tran.GetChildComponent<Button>("PveWin/Button/Btn_Sure");
			btnSure.AppendClick(Btn_Sure);
			btnChallangeGoOn = base.tran.GetChildComponent<Button>("PveWin/Button/Btn_ChallengeGoOn");
			// Kept hidden unless SetInnerContent finds a following beginner level.
			btnChallangeGoOn.gameObject.SetActive(false);
			rewardListLayout = base.tran.GetChildComponent<UIFlowLayoutList>("PveWin/RewardsLayout");
			fightStar01 = base.tran.GetChildComponent<WinningStarView>("PveWin/Title/FightResultStar1");
			fightStar02 = base.tran.GetChildComponent<WinningStarView>("PveWin/Title/FightResultStar2");
			fightStar03 = base.tran.GetChildComponent<WinningStarView>("PveWin/Title/FightResultStar3");
			fightMecha01 = tran.Find("PveWin/MainBody/Mechas/Role_Info01");
			fightMecha01ExpSlicedBar = tran.GetChildComponent<UISlicedBar2>("PveWin/MainBody/Mechas/Role_Info01/Slider");
			fightMecha01ExpText = tran.GetChildComponent<Text>("PveWin/MainBody/Mechas/Role_Info01/Exp");
			fightMecha01Icon = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info01/Icon");
			fightMecha01TypeIcon = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info01/TypeIcon");
			fightMecha01TypeIconEx = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info01/TypeIconEx");
			fightMecha01IconBg = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info01/Icon_bg");
			fightMecha02 = tran.Find("PveWin/MainBody/Mechas/Role_Info02");
			fightMecha02ExpSlicedBar = tran.GetChildComponent<UISlicedBar2>("PveWin/MainBody/Mechas/Role_Info02/Slider");
			fightMecha02ExpText = tran.GetChildComponent<Text>("PveWin/MainBody/Mechas/Role_Info02/Exp");
			fightMecha02Icon = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info02/Icon");
			fightMecha02TypeIcon = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info02/TypeIcon");
			fightMecha02TypeIconEx = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info02/TypeIconEx");
			fightMecha02IconBg = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info02/Icon_bg");
			fightMecha03 = tran.Find("PveWin/MainBody/Mechas/Role_Info03");
			fightMecha03ExpSlicedBar = tran.GetChildComponent<UISlicedBar2>("PveWin/MainBody/Mechas/Role_Info03/Slider");
			fightMecha03ExpText = tran.GetChildComponent<Text>("PveWin/MainBody/Mechas/Role_Info03/Exp");
			fightMecha03Icon = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info03/Icon");
			fightMecha03TypeIcon = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info03/TypeIcon");
			fightMecha03TypeIconEx = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info03/TypeIconEx");
			fightMecha03IconBg = tran.GetChildComponent<Image>("PveWin/MainBody/Mechas/Role_Info03/Icon_bg");
			// The true argument includes inactive children, so images under hidden objects are
			// also render targets.
			rawImages = tran.GetComponentsInChildren<RawImage>(true);
			titleTrans = tran.Find("PveWin/Title");
			animator = base.tran.GetComponent<Animator>();
			SetLocalization();
		}

		private void SetLocalization()
		{
			// Button labels are set from localization keys rather than from the prefab text.
			base.transform.GetChildComponent<Text>("PveWin/Button/Btn_ReChallenge/Text").SetLocalizationEx("zhong_xin_tiao_zhan");
			base.transform.GetChildComponent<Text>("PveWin/Button/Btn_Sure/Text").SetLocalizationEx("common_anniu_queding");
		}

		/// <summary>
		/// The once-per-opening guard is reset before any content arrives, so a reopened window can
		/// draw new data. The two CommonManager calls then try to report the first and second PVE
		/// level passes.
		/// </summary>
		protected override void OnOpened()
		{
			ClearContent();
			isShowResult = false;
			RecordStartAnimationTime();
			GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportFirstPVELevelPassed();
			GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportSecondPVELevelPassed();
		}

		protected override long GetAnimationDuration()
		{
			return startAnitaiomDurationMillisecond;
		}

		protected override void OnClosed()
		{
			// The null check means closing does nothing when no PkSceneManager is present.
			if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.Release();
			}
		}

		/// <summary>
		/// With null data nothing is drawn and only the fight camera is hidden. Any other type than
		/// PVEreportResultPKProtoBufResponse makes the cast throw InvalidCastException.
		/// </summary>
		protected override UIWindow SetInnerContent(object data)
		{
			if (data != null)
			{
				PVEreportResultPKProtoBufResponse response = (PVEreportResultPKProtoBufResponse)data;
				// If the lose window is already open, the win result is not drawn. The camera is
				// still turned off.
				if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(YouLoseWindow).Name))
				{
					HideFightCamera();
					return this;
				}
				// A repeat call in the same opening keeps the first result on screen and only
				// hides the camera again.
				if (isShowResult)
				{
					HideFightCamera();
					return this;
				}
				isShowResult = true;
				PVELevelInfo levelInfo = response.pkResult.levelInfo;
				List<Entry> mechaExps = response.pkResult.mechaExps;
				int mechaLeaderExp = response.pkResult.mechaLeaderExp;
				long goldCount = response.pkResult.goldCount;
				List<int> pkSuccSeqs = response.pkResult.pkSuccSeqs;
				List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> addedBackPackItems = response.pkResult.addedBackPackItems;
				// The level config fetched by levelId supplies the three condition texts and the
				// levelType used for the layout below.
				TpveMaplevel4Proto mapLevel = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelInfo.levelId);
				condition01Text.text = PVEUtil.GetPassMapLevelFirstConditionText(mapLevel);
				condition02Text.text = PVEUtil.GetPassMapLevelSecondConditionText(mapLevel);
				condition03Text.text = PVEUtil.GetPassMapLevelThirdConditionText(mapLevel);
				// For example, a leader exp of 120 and 500 gold show as "+120" and "+500".
				expText.text = "+" + mechaLeaderExp;
				moneyText.text = "+" + goldCount;
				// levelType 1 or below hides the rechallenge button and the star title and plays
				// the no-star animation; higher types play the star animation.
				if (mapLevel.levelType <= 1)
				{
					btnReChallange.gameObject.SetActive(false);
					titleTrans.gameObject.SetActive(false);
					animator.Play("PVEFightResultShowNoStar");
				}
				else
				{
					animator.Play("PVEFightResultShow");
				}
				// First-clear rewards are sorted, then inserted at index 0 from last to first,
				// which keeps their sorted order at the front. Example: rewards [A,B] with first
				// rewards [X,Y] becomes [X,Y,A,B].
				List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(addedBackPackItems);
				rewards = rewards.SortRewards();
				if (response.pkResult.firstRewards.Count > 0)
				{
					List<RewardEntity> firstRewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(response.pkResult.firstRewards);
					firstRewards = firstRewards.SortRewards();
					for (int index = firstRewards.Count - 1; index >= 0; index--)
					{
						rewards.Insert(0, firstRewards[index]);
					}
				}
				rewardListLayout.SetContent(rewards);
				// The first-get mark goes by position: with two first-clear rewards, cells 0 and 1
				// show it and every later cell has it hidden.
				PVEExhibitedRewardCell[] rewardCells = rewardListLayout.transform.GetComponentsInChildren<PVEExhibitedRewardCell>();
				for (int i = 0; i < rewardCells.Length; i++)
				{
					if (i < response.pkResult.firstRewards.Count)
					{
						rewardCells[i].ShowFirstGetMark();
					}
					else
					{
						rewardCells[i].HideFirstGetMark();
					}
				}
				// All three rows start in the unmet state (grey star, grey sign, white status
				// text), so only rows changed afterwards look met.
				fightStar01.SetGreyOut();
				condition01PassSignText.material = UIMappings.GreyMaterial;
				condition01SuccessText.SetLocalizationEx("wei_da_cheng");
				condition01SuccessText.color = Color.white;
				fightStar02.SetGreyOut();
				condition02PassSignText.material = UIMappings.GreyMaterial;
				condition02SuccessText.SetLocalizationEx("wei_da_cheng");
				condition02SuccessText.color = Color.white;
				fightStar03.SetGreyOut();
				condition03PassSignText.material = UIMappings.GreyMaterial;
				condition03SuccessText.SetLocalizationEx("wei_da_cheng");
				condition03SuccessText.color = Color.white;
				if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
				{
					// Star conditions come from PkLogicManager's current fight, not from the
					// server response; only the passed ids in pkSuccSeqs come from the response.
					List<BLPkStarCondition> pkStarConditionList = PkLogicManager.GetInstance().pkStarConditionList;
					// A beginner level (type 1) or an empty condition list puts the no-star text
					// in all three rows and blanks their status texts.
					if (response.pkResult.levelInfo.levelType != 1 && 0 < pkStarConditionList.Count)
					{
						DelayShowStar4NewFight(pkStarConditionList, pkSuccSeqs);
					}
					else
					{
						condition01Text.SetLocalizationEx("pve_noStarEvaluation");
						condition01SuccessText.text = string.Empty;
						condition02Text.SetLocalizationEx("pve_noStarEvaluation");
						condition02SuccessText.text = string.Empty;
						condition03Text.SetLocalizationEx("pve_noStarEvaluation");
						condition03SuccessText.text = string.Empty;
					}
				}
				// The server must send exactly three entries; any other count logs an error and
				// leaves every card untouched.
				if (mechaExps.Count != 3)
				{
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("PVE服务器返回的机甲经验数组长度不等于3");
					}
				}
				else
				{
					// Each entry key is the mecha looked up in HeroGrowManager and its value is
					// the exp gained, shown as colored rich text such as "EXP +50".
					Entry entry = mechaExps[0];
					if (entry.key > 0)
					{
						fightMecha01.gameObject.SetActive(true);
						MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(entry.key);
						ElementType mechaElementType = HeroGrowUtil.GetMechaElementType(mecha.mechaId);
						Quality starQualityOfMecha = HeroGrowUtil.GetStarQualityOfMecha(mecha);
						long maxExpOfMachaByCurrentLevel = HeroGrowUtil.GetMaxExpOfMachaByCurrentLevel(mecha.level);
						fightMecha01Icon.overrideSprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
						fightMecha01TypeIcon.overrideSprite = UIMappings.ElementTypeToIcon2(mechaElementType);
						// The second type icon shows Physics when the mecha deals physical damage
						// and Energy otherwise.
						fightMecha01TypeIconEx.overrideSprite = ((!HeroGrowUtil.IsPhysicDamageType(mecha.mechaId)) ? UIMappings.ElementTypeToIcon2(ElementType.Energy) : UIMappings.ElementTypeToIcon2(ElementType.Physics));
						fightMecha01IconBg.overrideSprite = UIMappings.QualityToIconBg(starQualityOfMecha);
						// The bar shows the current exp against the maximum for the current level;
						// for example, 300 of 1000 fills it to 30 percent.
						fightMecha01ExpSlicedBar.ValueMax = maxExpOfMachaByCurrentLevel;
						fightMecha01ExpSlicedBar.Value = mecha.crtExp;
						fightMecha01ExpText.text = "EXP <color=" + ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI) + ">+" + entry.value + "</color>";
					}
					else
					{
						fightMecha01.gameObject.SetActive(false);
						fightMecha01ExpText.text = string.Empty;
					}
					Entry entry2 = mechaExps[1];
					if (entry2.key > 0)
					{
						fightMecha02.gameObject.SetActive(true);
						MechaInfo mecha2 = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(entry2.key);
						ElementType mechaElementType2 = HeroGrowUtil.GetMechaElementType(mecha2.mechaId);
						Quality starQualityOfMecha2 = HeroGrowUtil.GetStarQualityOfMecha(mecha2);
						long maxExpOfMachaByCurrentLevel2 = HeroGrowUtil.GetMaxExpOfMachaByCurrentLevel(mecha2.level);
						fightMecha02Icon.overrideSprite = HeroGrowUtil.GetMechaHeadIcon(mecha2.mechaId);
						fightMecha02TypeIcon.overrideSprite = UIMappings.ElementTypeToIcon2(mechaElementType2);
						fightMecha02TypeIconEx.overrideSprite = ((!HeroGrowUtil.IsPhysicDamageType(mecha2.mechaId)) ? UIMappings.ElementTypeToIcon2(ElementType.Energy) : UIMappings.ElementTypeToIcon2(ElementType.Physics));
						fightMecha02IconBg.overrideSprite = UIMappings.QualityToIconBg(starQualityOfMecha2);
						fightMecha02ExpSlicedBar.ValueMax = maxExpOfMachaByCurrentLevel2;
						fightMecha02ExpSlicedBar.Value = mecha2.crtExp;
						fightMecha02ExpText.text = "EXP <color=" + ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI) + ">+" + entry2.value + "</color>";
					}
					else
					{
						fightMecha02.gameObject.SetActive(false);
						fightMecha02ExpText.text = string.Empty;
					}
					Entry entry3 = mechaExps[2];
					if (entry3.key > 0)
					{
						fightMecha03.gameObject.SetActive(true);
						MechaInfo mecha3 = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(entry3.key);
						ElementType mechaElementType3 = HeroGrowUtil.GetMechaElementType(mecha3.mechaId);
						Quality starQualityOfMecha3 = HeroGrowUtil.GetStarQualityOfMecha(mecha3);
						long maxExpOfMachaByCurrentLevel3 = HeroGrowUtil.GetMaxExpOfMachaByCurrentLevel(mecha3.level);
						fightMecha03Icon.overrideSprite = HeroGrowUtil.GetMechaHeadIcon(mecha3.mechaId);
						fightMecha03TypeIcon.overrideSprite = UIMappings.ElementTypeToIcon2(mechaElementType3);
						fightMecha03TypeIconEx.overrideSprite = ((!HeroGrowUtil.IsPhysicDamageType(mecha3.mechaId)) ? UIMappings.ElementTypeToIcon2(ElementType.Energy) : UIMappings.ElementTypeToIcon2(ElementType.Physics));
						fightMecha03IconBg.overrideSprite = UIMappings.QualityToIconBg(starQualityOfMecha3);
						fightMecha03ExpSlicedBar.ValueMax = maxExpOfMachaByCurrentLevel3;
						fightMecha03ExpSlicedBar.Value = mecha3.crtExp;
						fightMecha03ExpText.text = "EXP <color=" + ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI) + ">+" + entry3.value + "</color>";
					}
					else
					{
						fightMecha03.gameObject.SetActive(false);
						fightMecha03ExpText.text = string.Empty;
					}
				}
				// On a beginner level with a following level, only the Continue button stays
				// visible, so Sure and Rechallenge cannot be used.
				if (levelInfo.levelType == 1)
				{
					TbeginnerTbeginner4Proto netBegLevel = GetNetBegLevel(levelInfo.levelId);
					if (netBegLevel != null)
					{
						btnChallangeGoOn.gameObject.SetActive(true);
						ChallangeGoOnAppendBtn(btnChallangeGoOn, netBegLevel);
						btnReChallange.gameObject.SetActive(false);
						btnSure.gameObject.SetActive(false);
					}
				}
				if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
				{
					Role mainRole = GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkLogicManager.GetCrtRoleCollection().GetMainRole();
					if (mainRole != null)
					{
						// The camera's role viewer is cleared before the role is rendered into
						// this window's raw images.
						GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.crtRoleViewer = null;
						// The loader is created and loaded only when none exists yet. A loader
						// already in place is reused, and the model is not loaded again.
						if (renderTextureLoader == null)
						{
							renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<PveFightResultRenderTextureLoader>();
							if (renderTextureLoader != null)
							{
								renderTextureLoader.LoadAndShow3DModel(new string[1]
								{
									mainRole.name
								}, rawImages);
							}
							else if (BLDebug.isLogErrorEnabled)
							{
								BLDebug.LogError("获取不到PveFightResultRenderTextureLoader in ArenaWinWindow");
							}
						}
					}
					else if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("结算获取不到主角的模型信息");
					}
				}
			}
			// The early returns above do the same, so the fight camera is always turned off while
			// this window is up.
			HideFightCamera();
			return this;
		}

		/// <summary>
		/// Static, and does nothing when there is no PkSceneManager.
		/// </summary>
		private static void HideFightCamera()
		{
			if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Content is set only through SetInnerContent; refresh and clear do nothing in this
		/// window.
		/// </summary>
		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		/// <summary>
		/// Returns the config entry right after the one whose beginnerLevelId equals levelId, in
		/// list order. Example: ids [101,102,103] with 102 give 103; 103 is last, so the result is
		/// null. The loop runs to the end, so if an id appears twice, the later match wins.
		/// </summary>
		private TbeginnerTbeginner4Proto GetNetBegLevel(int levelId)
		{
			List<TbeginnerTbeginner4Proto> list = TbeginnerTbeginner4ProtoArrayCsvHelper.GetList();
			TbeginnerTbeginner4Proto result = null;
			for (int i = 1; i < list.Count; i++)
			{
				TbeginnerTbeginner4Proto previousLevel = list[i - 1];
				if (previousLevel.beginnerLevelId == levelId)
				{
					result = list[i];
				}
			}
			return result;
		}

		/// <summary>
		/// Runs at once with no delay. It needs exactly three conditions; any other count logs an
		/// error and leaves the grey state set by the caller. Example: condition ids [11,12,13]
		/// with pkSuccSeqs [11,13] color rows 1 and 3 and leave row 2 grey.
		/// </summary>
		private void DelayShowStar4NewFight(List<BLPkStarCondition> pkStarConditionList, List<int> pkSuccSeqs)
		{
			Color color = Color.white;
			ColorUtility.TryParseHtmlString("2ED3EBFF", out color);
			if (pkStarConditionList.Count == 3)
			{
				BLPkStarCondition firstCondition = pkStarConditionList[0];
				if (pkSuccSeqs.Contains(firstCondition.conditionId))
				{
					// Only met rows get their description replaced by the condition's own text;
					// unmet rows keep the text from PVEUtil.
					condition01Text.text = firstCondition.conditionDesc;
					fightStar01.SetColorIn();
					// The star view component is disabled in both outcomes once its look is set.
					fightStar01.enabled = false;
					// A null material drops the grey material, so the pass sign shows in full
					// color.
					condition01PassSignText.material = null;
					condition01SuccessText.SetLocalizationEx("yi_da_cheng");
					condition01SuccessText.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
				}
				else
				{
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("没通关的星星1");
					}
					fightStar01.enabled = false;
					fightStar01.SetGreyOut();
				}
				BLPkStarCondition secondCondition = pkStarConditionList[1];
				if (pkSuccSeqs.Contains(secondCondition.conditionId))
				{
					condition02Text.text = secondCondition.conditionDesc;
					fightStar02.SetColorIn();
					fightStar02.enabled = false;
					condition02PassSignText.material = null;
					condition02SuccessText.SetLocalizationEx("yi_da_cheng");
					condition02SuccessText.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
				}
				else
				{
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("没通关的星星2");
					}
					fightStar02.enabled = false;
					fightStar02.SetGreyOut();
				}
				BLPkStarCondition thirdCondition = pkStarConditionList[2];
				if (pkSuccSeqs.Contains(thirdCondition.conditionId))
				{
					condition03Text.text = thirdCondition.conditionDesc;
					fightStar03.SetColorIn();
					fightStar03.enabled = false;
					condition03PassSignText.material = null;
					condition03SuccessText.SetLocalizationEx("yi_da_cheng");
					condition03SuccessText.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
				}
				else
				{
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("没通关的星星3");
					}
					fightStar03.enabled = false;
					fightStar03.SetGreyOut();
				}
			}
			else if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("PVE通关条件长度不为3，需要检查！");
			}
		}

		/// <summary>
		/// Nothing happens unless the current logic scene is a PKPKMainLogicScene and a fight scene
		/// exists; the refight itself is left to the current fight class.
		/// </summary>
		public void Btn_ReStart()
		{
			PKPKMainLogicScene pkMainLogicScene = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as PKPKMainLogicScene;
			if (!(pkMainLogicScene == null) && GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				PkLogicManager.GetInstance().fightClass.OnReFight();
			}
		}

		/// <summary>
		/// A beginner PVE fight goes to the main scene through the loading coroutine. Any other
		/// fight quits through PkSceneManager. Without a scene manager the click does nothing.
		/// </summary>
		public void Btn_Sure()
		{
			if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				FightClass fightClass = PkLogicManager.GetInstance().fightClass;
				if (fightClass is PveFightClass && (fightClass as PveFightClass).IsBeginnerFight())
				{
					StartCoroutine(OnEnterMainSceneByNewPlayer());
				}
				else
				{
					GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.QuitFight();
				}
			}
		}

		/// <summary>
		/// Shows the loading window if it is not already open. On iPhone and Android it loads the
		/// saved config on a new thread, waits frame by frame until that thread finishes, then
		/// syncs config from the server. Other platforms go straight to the main logic scene.
		/// </summary>
		public IEnumerator OnEnterMainSceneByNewPlayer()
		{
			// The zone id is read once, so the worker thread and the later log lines use the same
			// value.
			int zoneId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId;
			if (Application.isPlaying && !CaltariaUIExtension.IsOpened(CaltariaWinManager.GetWindow<LoadingWindow>()))
			{
				CaltariaWinManager.Show<LoadingWindow>(null);
			}
			// Reset before the thread starts, so the wait loop below waits for this run's thread
			// and not an earlier one.
			loadedCfgZoneId = 0;
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("真机新手引导走完之后，就要加载配置文件进行增量更新配置了zoneId=" + GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId);
				}
				Thread thread = new Thread(delegate ()
				{
					try
					{
						long startTime = TimeUtil.currentTimeMillis();
						if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
						{
							ProtoBufConfigUtil.loadDbbeansConfigLocal(zoneId);
						}
						long endTime = TimeUtil.currentTimeMillis();
						Debug.LogError("新手进主城加载本地保存的配置：" + zoneId + "|耗时" + (endTime - startTime) + "|ms");
					}
					catch (Exception ex)
					{
						Debug.LogError("新手进主城加载本地配置！StackTrace:" + ex.StackTrace + "|info" + ex);
					}
					// Set after the try/catch, so the coroutine moves on even if loading threw.
					loadedCfgZoneId = zoneId;
				});
				thread.Start();
				while (loadedCfgZoneId <= 0)
				{
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError(zoneId + "新手进服务区正在加载配置，要加载完配置才能发网络请求真正进服务区");
					}
					// Yielding null resumes the loop on the next frame, so the main thread keeps
					// running while the thread loads.
					yield return null;
				}
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.TrySyncConfigFromServer(false);
			}
			// Reached on every platform; on mobile, only after the config load and server sync.
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showGecaoShoulieMainLogicScene();
		}

		/// <summary>
		/// Appends a handler that starts the beginner fight for the given level's beginnerLevelId
		/// with a fixed three-item list. A null button is skipped.
		/// </summary>
		public void ChallangeGoOnAppendBtn(Button btn, TbeginnerTbeginner4Proto level)
		{
			if (btn != null)
			{
				btn.AppendClick(delegate ()
				{
					GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.BeginnerBeginPkForMaplevel(level.beginnerLevelId, new List<int>
					{
						10005,
						0,
						0
					});
				});
			}
		}
	}
}
