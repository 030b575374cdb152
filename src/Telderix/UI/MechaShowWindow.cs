/*
 * Lists the player's mechas, filtered by element or damage type, and shows the selected one as a
 * 3D model on a platform with its stats and material progress. It also serves as a picker for a
 * commander body or for a team of up to three. Call one of the RunFor methods before setting
 * content: it sets displayMode, the confirm callbacks, the exclusion and immunity rules, and which
 * nested views are visible. A tap in the list goes through OnSwitchMecha, which either displays
 * the mecha or toggles it in the three-slot teamCandidates array, and the list is then rebuilt so
 * each cell reflects candidate state. Guild rob and boss challenge results arrive as events while
 * the window is registered and lead either into a fight scene or back to the guild boss window.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.skilleffect;
using Telderix.UI.RedPoint;
using Telderix.NewPk.Core;
using Telderix.Common;
using static Telderix.Net.GuildBossEvents;

namespace Telderix.UI
{
	public class MechaShowWindow : FullScreenWindow
	{
		/// <summary>
		/// Panel of pack cells used with the consumption team mode; it fills cells from pack ids
		/// and reports which pack the player picked.
		/// </summary>
		private class ChallengConsumptionView
		{
			public ChallengConsumptionView (Transform hostTrans)
			{
				this.hostTrans = hostTrans;
				chociableTipText = hostTrans.GetChildComponent<Text> ("ChociableTip");
				consumptionText = hostTrans.GetChildComponent<Text> ("ConsumptionLabel");

				// The cells are every MechaShowSelectedPackCell under the "Packages" child, and
				// their count caps how many pack ids can be shown.
				packageCells = hostTrans.GetChildComponents<MechaShowSelectedPackCell> (	"Packages");

				chociableTipText.text = Localization.GetTextByKey("MechaShowV2WindowDefine.cs.chociableTipText");
				consumptionText.text = Localization.GetTextByKey("MechaShowV2WindowDefine.cs.consumptionText");
			}

			public void SetContent (List<int> packIds)
			{
				// Cells and ids are paired by index up to the shorter of the two lists; extra ids
				// are dropped and extra cells keep whatever content they had.
				for (int i = 0; i < packageCells.Count && i < packIds.Count; ++i) {
					packageCells [i].SetContent (packIds [i]);
				}

				for (int i = 0; i < packageCells.Count && i < packIds.Count; ++i) {
					if (packageCells [i].IsSelected ()) {
						return;
					}
				}

				for (int i = 0; i < packageCells.Count && i < packIds.Count; ++i) {
					if (packageCells [i].IsSelectable ()) {
						return;
					}
				}
			}

			public void Show ()
			{
				hostTrans.gameObject.SetActive (true);
			}

			public void Hide ()
			{
				hostTrans.gameObject.SetActive (false);
			}

			/// <summary>
			/// Only cells active in the hierarchy count, so hidden leftover cells are ignored; the
			/// first selected one wins and 0 means none is selected.
			/// </summary>
			public int GetSelectedId ()
			{
				for (int i = 0; i < packageCells.Count; ++i) {
					if (packageCells [i].gameObject.activeInHierarchy
					    && packageCells [i].IsSelected ()) {
						return packageCells [i].GetSelectedPackId ();
					}
				}
				return 0;
			}

			private Transform hostTrans;
			private Text chociableTipText;
			private Text consumptionText;

			private List<MechaShowSelectedPackCell> packageCells;
		}

		private class MechaInfoView
		{
			public MechaInactiveTipsCell		inactiveTipsCell;
			public Image						quality;
			public Image						icon;
			public Image[]						stars;
			public GameObject					node;
			public Layout						starLayout;
			public Text							level;
			public Transform					checkedIcon;
			public Image 						additionalImage;
			public Image						attrIcon;
			public BgWithText					extraInfo = new BgWithText();
			public SpriteAnimation				canActiveFx;
		}

		public class BgWithText
		{
			public Image			bg;
			public Text				text;
		}

		/// <summary>
		/// Right-panel header for the displayed mecha: name, title, crystal level, element and
		/// damage-type icons, fight value and a help button. Awake must bind the children before
		/// SetContent is called.
		/// </summary>
		private class BaseInfoView
		{
			public Transform root;

			public Image type;
			public Image typeEx;

			public Text mechaName;
			public Text title;
			public Text crystalLevel;
			public Text fightValue;
			public Button helpBtn;

			public void Awake (Transform tran)
			{
				root = tran;

				type = tran.GetChildComponent<Image> ("Type");
				typeEx = tran.GetChildComponent<Image> ("TypeEx");
				mechaName = tran.GetChildComponent<Text> ("NamePanel/Name");
				title = tran.GetChildComponent<Text> ("Title");
				crystalLevel = tran.GetChildComponent<Text>("NamePanel/CrystalLevel");
				fightValue = tran.GetChildComponent<Text> ("Fv/FightValue");
				helpBtn = tran.GetChildComponent<Button> ("HelpButton");
			}

			public void SetContent (object data)
			{
				// Data that is not a MechaInfo, including null, leaves the previous content on
				// screen.
				MechaInfo info = data as MechaInfo;
				if (info == null) {
					return;
				}

				mechaName.text = HeroGrowUtil.GetMechaName (info.mechaId);
				title.text = HeroGrowUtil.GetMechaTitle (info.mechaId);
				// The label is disabled for crystal class 0, but its text is still written; class
				// 3 shows "+3".
				crystalLevel.enabled = info.crystalClass > 0;
				crystalLevel.text = string.Format ("+{0}", info.crystalClass);
				type.sprite = UIMappings.ElementTypeToIcon2 (HeroGrowUtil.GetMechaElementType (info.mechaId));
				// This second icon depends only on the damage type (physical or energy), not on
				// the element shown in the first icon.
				typeEx.sprite = UIMappings.ElementTypeToIcon2 (HeroGrowUtil.IsPhysicDamageType (info.mechaId) ? ElementType.Physics : ElementType.Energy);

				// An active mecha shows its trained value plus bonus, e.g. 12000 + 800 = 12800,
				// before formatting with MonoExt.ToTenThousandString. An inactive one shows the
				// calculator's base value for its id.
				bool isActive = HeroGrowManager.Instance.IsActiveMecha (info.mechaId);
				if (isActive) {
					long val = info.fightValue;
					val += info.fightValueBonus;
					fightValue.text = MonoExt.ToTenThousandString(val);
				} else {
					fightValue.text = MonoExt.ToTenThousandString(MechaAttrCalculator.GetBaseFightValue (info.mechaId));
				}
			}

			public void Show ()
			{
				root.gameObject.SetActive (true);
			}

			public void Hide ()
			{
				root.gameObject.SetActive (false);
			}

			public void SetCrystalLevelVisable(bool isVisable) {
				crystalLevel.gameObject.SetActive(isVisable);
			}

			public void SetFightValueVisable(bool isVisable) {
				// Hides the parent "Fv" object, so everything grouped with the fight value text
				// disappears with it.
				fightValue.transform.parent.gameObject.SetActive(isVisable);
			}
		}

		/// <summary>
		/// Material panel for the displayed mecha: the material item's icon and quality frame, and
		/// a bar of owned versus required count.
		/// </summary>
		public class CoreInfoView
		{
			/// <summary>
			/// Input for SetContent: the material item id, how many are needed, and the mecha the
			/// material belongs to.
			/// </summary>
			public class Data
            {
				public int itemId;
				public int requireCount;
				public int mechaId;
            }

			public int itemId;
			public GameObject			node;
			public UISlicedBar2			progress;
			public Text					proVal;
			public Image				quality;
			public Image				icon;
			private Text				descText;
			private Image				descImage;


			public void InitUI (Transform tran)
			{
				node = tran.gameObject;
				quality = tran.GetChildComponent<Image>("Mat");
				// The icon is the first child of the quality frame.
				icon = quality.GetChildComponent<Image>(0);
				progress = tran.GetComponentInChildren<UISlicedBar2>();
				proVal = tran.GetChildComponent<Text> ("Val");
				descText = tran.GetChildComponent<Text>("DescImage/DescText");
				descImage = tran.GetChildComponent<Image>("DescImage");
			}

			public void SetContent (object data)
			{
				// Any other data type, including null, is ignored.
				Data decorateData = data as Data;
				if (decorateData == null)
				{
					return;
				}


				itemId = decorateData.itemId;
				// The owned count comes from the backpack entry for the item, and the rest of the
				// method reads from that entry.
				BackPackItemInfo packItemInfo = PackageManager.Instance.GetProp(decorateData.itemId);
				long debugTime1 = TimeUtil.currentTimeMillis();
				icon.sprite = PackageUtil.GetIconOfBackpackItem(packItemInfo.itemId);
				long debugTime2 = TimeUtil.currentTimeMillis();
				quality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(packItemInfo.itemId);

				// With 7 owned and 20 required, the bar gets 7 of 20 and the text reads "7/20"; a
				// count above the requirement is written as is, e.g. "25/20".
				progress.ValueMax = decorateData.requireCount;
				progress.Value = packItemInfo.itemCount;
				proVal.text = string.Format ("{0}/{1}", packItemInfo.itemCount, decorateData.requireCount);

				// The description block is optional in the prefab. When present, it shows where to
				// obtain the mecha only while the mecha is not yet active.
				if (descText != null && descImage != null) {
					bool isActive = HeroGrowManager.Instance.IsActiveMecha (decorateData.mechaId);
					if (!isActive) {
						descImage.gameObject.SetActiveEfficiently(true);
						string descTextString = HeroGrowUtil.GetDiscriptionOfFinder(decorateData.mechaId);
						descText.text = Localization.GetTextFormatEx("ji_jia_chan_chu_tu_jing",descTextString);
					} else {
						descImage.gameObject.SetActiveEfficiently(false);
					}
				}

                if (BLDebug.isLogWarningEnabled) {
                    BLDebug.LogWarningFormat("[PerformanceCounter] - coreInfo.SetContentSetContent {1} 耗时 {0}", debugTime2 - debugTime1, "???");
                }

			}

			public void Show ()
			{
				node.SetActive (true);
			}

			public void Hide ()
			{
				node.SetActive (false);
			}
		}

		/// <summary>
		/// Center panel for choosing a commander body; InitUI wires its button to pass
		/// selectedMechaId to onConfirmSelectedCommanderBody and close the window.
		/// </summary>
		public class CommanderBodySelectionView
		{
			public Transform viewRoot;
			public Button selectBtnButton;

			public void Show ()
			{
				viewRoot.gameObject.SetActive (true);
			}

			public void Hide ()
			{
				viewRoot.gameObject.SetActive (false);
			}
		}

		/// <summary>
		/// Team panel with one cell, background and red point per slot, plus a total fight value
		/// banner, an immunity label and an assistant skill panel. The window fills its fields in
		/// InitUI and drives it from the teamCandidates array.
		/// </summary>
		public class TeamSelectionView
		{
			/// <summary>
			/// 用于棋子血逼值显示，key:
			/// </summary>
			public Dictionary<int,MechaInfo4Fight> hpMap;

			public Transform viewRoot;
			public GameObject totalFightValueObj;
			public Text totalFightValueText;
			public ButtonSimple confirmTeamBtnButton;

			public List<UICell> mechaCells;
			public MechaShowAssistantSelectSkillPanel mechaShowAssistantSelectedSkillPanel;
			public List<Vector3> mechaCellsOrigLocalPos;
			public List<Transform> mechaBgs;
			public HorizontalLayoutGroup mechaBgLayout;
			public Transform mechaWithoutLayout;
			public List<Image> redPoints;
			public Transform mechaWithLayout;
			public Text immuneLabelText;
			public Image immuneImage;

			/// <summary>
			/// Adds fightValue plus fightValueBonus for each positive id into a long; for {101, 0,
			/// 205} two mechas are summed and the empty slot is skipped.
			/// </summary>
			public void SetTotalFightValue (int[] mechaIds)
			{
				long sum = 0;
				for (int i = 0; i < mechaIds.Length; ++i) {
					if (mechaIds [i] > 0) {
						MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha (mechaIds [i]);
						sum += mechaInfo.fightValue + mechaInfo.fightValueBonus;
					}
				}
				totalFightValueText.text = MonoExt.ToTenThousandString(sum);
			}

			/// <summary>
			/// Backgrounds are found by the fixed names Pos1 to Pos3 under "Position", so this list
			/// holds three entries however many cells exist.
			/// </summary>
			public void InitMechaBgs(Transform tran){
				mechaBgs = new List<Transform>();
				mechaBgs.Add(tran.GetChildComponent<Transform>("Position/Pos1"));
				mechaBgs.Add(tran.GetChildComponent<Transform>("Position/Pos2"));
				mechaBgs.Add(tran.GetChildComponent<Transform>("Position/Pos3"));
				mechaWithoutLayout = tran.GetChildComponent<Transform>("Team");
				mechaWithLayout = tran.GetChildComponent<Transform>("TeamWithLayout");

                mechaBgLayout = tran.GetChildComponent<HorizontalLayoutGroup>("Position");
            }

            public void Show ()
            {
                viewRoot.gameObject.SetActive (true);
            }

			public void Hide ()
			{
				viewRoot.gameObject.SetActive (false);
			}

			public void SetFightValueVisable(bool isVisable) {
				totalFightValueObj.SetActive(isVisable);
			}

			public void SetLevelVisable(bool isVisable) {
				for(int i = 0 ; i < mechaCells.Count ; ++i) {
					Transform t = mechaCells[i].transform;
					// Each cell prefab needs LvBg and LvValue children, because the result of Find
					// is used directly.
					t.Find("LvBg").gameObject.SetActive(isVisable);
					t.Find("LvValue").gameObject.SetActive(isVisable);
				}
			}

			public void SetStarsVisable(bool isVisable) {
				for(int i = 0 ; i < mechaCells.Count ; ++i) {
					Transform t = mechaCells[i].transform;
					t.Find("Stars").gameObject.SetActive(isVisable);
				}
			}

			/// <summary>
			/// Reactivates every slot and puts each cell back under the "Team" transform at its
			/// recorded local position; SetParent with false keeps that local position. It indexes
			/// cells by background count, so at least three cells must exist.
			/// </summary>
			public void ShowAllMechaBgs ()
			{
				for (int j = 0; j < mechaBgs.Count; ++j) {
					mechaBgs [j].gameObject.SetActive (true);
					mechaCells[j].gameObject.SetActive(true);
					mechaCells[j].transform.localPosition = mechaCellsOrigLocalPos[j];
					mechaCells[j].transform.SetParent(mechaWithoutLayout,false);
				}
			}

			/// <summary>
			/// Shows the first maxNum backgrounds and hides the rest; maxNum 2 shows Pos1 and Pos2
			/// and hides Pos3.
			/// </summary>
			public void ShowMechaBgs(int maxNum){
				for (int j = 0; j < mechaBgs.Count; ++j) {
					if(j<maxNum){
						mechaBgs [j].gameObject.SetActive (true);
					}else{
						mechaBgs [j].gameObject.SetActive (false);
					}
				}
			}

			/// <summary>
			/// Callers run this before SetContentForAllCandidateCells, which only activates filled
			/// slots and does not hide cells.
			/// </summary>
			public void HideAllCandidateCells ()
			{
				for (int i = 0; i < mechaCells.Count; ++i) {
					mechaCells [i].gameObject.SetActive (false);
					redPoints[i].gameObject.SetActive(false);
				}
			}

			private void SetCellHPSlider(UICell cell,int mechaId)
			{
				BasicMechaCell mechaCell = cell as BasicMechaCell;
				// The bar appears only when the cell has one and hpMap has an entry for the mecha;
				// fill is current over max HP, so 300 of 1200 gives 0.25.
				if (mechaCell.hpSlider != null && hpMap != null && hpMap.ContainsKey (mechaId)) {
					mechaCell.hpSliderRoot.gameObject.SetActiveEfficiently(true);
					mechaCell.hpSlider.fillAmount = hpMap [mechaId].crtHp / (float)hpMap [mechaId].maxHp;
				}
			}

			public void SetContentForAllCandidateCells (int[] candidates)
			{
				// An empty slot gets a red point only if its index is below the number of active
				// mechas. With 2 active mechas, empty slots 0 and 1 show one and slot 2 does not.
				int count = HeroGrowManager.Instance.GetActiveMechaCount();

				for (int i = 0; i < candidates.Length; ++i) {
					if (candidates [i] == 0) {
						if(i>=count){
							redPoints[i].gameObject.SetActive(false);
						}else{
							redPoints[i].gameObject.SetActive(true);
						}
					} else {
						// For a filled slot, the cell is activated, its content set, its red point
						// cleared and its HP bar applied.
						MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha (candidates [i]);
						mechaCells [i].gameObject.SetActive (true);
						mechaCells [i].SetContent (mechaInfo);
						redPoints[i].gameObject.SetActive(false);

						SetCellHPSlider(mechaCells[i], mechaInfo.mechaId);
					}
				}

				// The total is recomputed from the whole array, not from the change alone.
				SetTotalFightValue (candidates);
			}

			/// <summary>
			/// Fills one slot and refreshes the total; ranking mode reads the mecha from the
			/// ranking season data instead of the player's own mechas.
			/// </summary>
			public void SelectCandidate (int pos, int candidateId, int[] candidates, bool isRunForRankingGame = false)
			{
				MechaInfo mechaInfo = null;
                if (isRunForRankingGame)
                {
					mechaInfo = RankingSeasonManager.Instance.GetMechaInfoById(candidateId);
				} else
                {
					mechaInfo = HeroGrowManager.Instance.GetMecha(candidateId);
				}
				mechaCells [pos].gameObject.SetActive (true);
				mechaCells [pos].SetContent (mechaInfo);
				SetCellHPSlider (mechaCells [pos], candidateId);
				SetTotalFightValue (candidates);
				redPoints[pos].gameObject.SetActive(false);

			}

			/// <summary>
			/// Empties one slot on screen. The caller must already have zeroed teamCandidates[pos]
			/// so the total leaves it out. The red point follows the same active-count rule as
			/// SetContentForAllCandidateCells.
			/// </summary>
			public void CancelCandidate (int pos, int[] candidates)
			{
				mechaCells [pos].gameObject.SetActive (false);
				SetTotalFightValue (candidates);


				int count = HeroGrowManager.Instance.GetActiveMechaCount();
				if(pos>=count){
					redPoints[pos].gameObject.SetActive(false);
				}else{
					redPoints[pos].gameObject.SetActive(true);
				}
			}

			public void ShowAssistantSkillPanel(FightTypeInfo fightTypeInfo)
			{
				mechaShowAssistantSelectedSkillPanel.Show();
				mechaShowAssistantSelectedSkillPanel.SetContent(fightTypeInfo);
			}

		}

		/// <summary>
		/// An element type that may not join the team, plus the text explaining why; the confirm
		/// button, SetMechaForTeam and the list cells all read it.
		/// </summary>
		public class ImmuneEntity
		{
			public ElementType type;
			public string immuneText;

			public string MechaTip
			{
				get
				{
					return Localization.GetTextByKey("mian_yi");
				}
			}

		}

		/// <summary>
		/// Mechas that cannot be placed in the team, each with its own label and tap message.
		/// Contains and GetExcludeMechaInfo scan linearly and match on the first equal id.
		/// </summary>
		public class ExcludedMechasEntity
		{
			public List<ExcludeMechaInfo> excludedMechas = new List<ExcludeMechaInfo>();

			public ExcludedMechasEntity()
            {

            }

			/// <summary>
			/// Each id gets the default localized label and tip from the single-argument
			/// ExcludeMechaInfo constructor.
			/// </summary>
			public ExcludedMechasEntity(List<int> mechaIds)
			{
                for (int i = 0; i < mechaIds.Count; i++)
                {
					excludedMechas.Add(new ExcludeMechaInfo(mechaIds[i]));
				}
			}

			public ExcludedMechasEntity(List<int> mechaIds,string extraText, string clickTip)
			{
				for (int i = 0; i < mechaIds.Count; i++)
				{
					excludedMechas.Add(new ExcludeMechaInfo(mechaIds[i], extraText, clickTip));
				}
			}

			public bool Contains(int mechaId)
			{
				for (int i = 0; i < excludedMechas.Count; i++)
				{
					if (excludedMechas[i].mechaId == mechaId)
					{
						return true;
					}
				}
				return false;
			}

			public ExcludeMechaInfo GetExcludeMechaInfo(int mechaId)
			{
				for (int i = 0; i < excludedMechas.Count; i++)
				{
					if (excludedMechas[i].mechaId == mechaId)
					{
						return excludedMechas[i];
					}
				}
				return null;
			}
		}

		public class ExcludeMechaInfo
		{
			public int mechaId;
			public string extraText;
			public string clickTip;

            /// <summary>
            /// The label and tap message come from fixed localization keys; the three-argument
            /// constructor lets callers supply their own.
            /// </summary>
            public ExcludeMechaInfo(int mechaId)
            {
				this.mechaId = mechaId;
				this.extraText = Localization.GetTextByKey("yi_zhen_wang");
				this.clickTip = Localization.GetTextByKey("dang_qian_ji_jia_yi_zhen_wang");
			}

			public ExcludeMechaInfo(int mechaId,string extraText,string clickTip)
			{
				this.mechaId = mechaId;
				this.extraText = extraText;
				this.clickTip = clickTip;
			}
		}

		public enum DisplayMode
		{
			MechaDetail,//only display mecha info
			SelectBody,//for select commander body
			SelectTeam//for select mecha team
		}

		/// <summary>
		/// Seconds after opening during which a tap cannot yet open the growth window.
		/// </summary>
		private const float MaxWaitTimeForGoToMechaGrowthDuration = 0.4f;
		private Animator animator;
		private readonly string showAni = "Show";
		private readonly string idleAni = "Hide";

		private Transform modelTrans;
		private ButtonDrag drag;

		public UIRecycleList mechaSelectorList;

		private Transform selMenu;
		private Transform defaultMenuSel;

		private ButtonSimple seeDetailBtn;
		private Text seeBtnTxt;
		private UISpriteAnimationFxLoader btnFx;
		private Image bgImage;
		private Transform topBarTransform;

		/// <summary>
		/// Current list filter; OnFilter and InitDisaplayMecha set it, and list rebuilds reuse it.
		/// </summary>
		private ElementType selType;
		private int mSelectedMechaId;
		/// <summary>
		/// The setter refreshes every UIRedPoint under the window with its index each time the
		/// selection changes. Until InitUI fills machaRedPoints, the array is empty and the loop
		/// does nothing.
		/// </summary>
		private int selectedMechaId
        {
			get
            {
				return mSelectedMechaId;
            }

            set
            {
				mSelectedMechaId = value;
				for (int i = 0; i < machaRedPoints.Length; i++)
                {
					machaRedPoints[i].SetContent(i);
                }
				
            }
        }
		/// <summary>
		/// Degrees of model yaw per unit of horizontal drag.
		/// </summary>
		[UnityEngine.SerializeField]
		private float rotateVelocity = 2.0f;

		private BaseInfoView baseInfoView = new BaseInfoView();
		private CoreInfoView coreInfoView = new CoreInfoView();
		private CommanderBodySelectionView bodySelectionView = new CommanderBodySelectionView();
		private TeamSelectionView teamSelectionView = new TeamSelectionView();

		public Action<int> onConfirmSelectedCommanderBody;
		private ChallengConsumptionView consumptionView;
		/// <summary>
		/// At confirm time this callback is checked first; the consumption-mode callback runs only
		/// while this one is null.
		/// </summary>
		private Action<int[]> onConfirmSelectedTeam;
		private Action<int[],int> onConfirmSelectedTeamParamOnConsumptionMode;
		private DisplayMode displayMode;

		//candidage 0 if null
		private int[] teamCandidates = new int[3];
		/// <summary>
		/// Caps how many slots GetFirstEmptyCandidatePos may fill: 3 in the normal team modes and 2
		/// in the ranking free-mecha mode. HideTeamMechaBgs can lower it.
		/// </summary>
		private int allowMechaCount = 3;

		/// <summary>
		/// 用于棋子血逼值显示，key: 机甲id
		/// </summary>
		public Dictionary<int,MechaInfo4Fight> hpMap;

		private ImmuneEntity immuneEntity;
		private ExcludedMechasEntity excludedMechas;

		private MechaPotentialPanel potentialPanel;
		/// <summary>
		/// Set only by RunForSelectMechaTeamWithFreeMechas and cleared in OnClosed. While true,
		/// mechas come from ranking season data, inactive mechas are listed, levels are hidden and
		/// the detail button does nothing.
		/// </summary>
		private bool isRunForSelectRankingGameTeam = false;

		/// <summary>
		/// Decremented each frame in Update and reset by OnOpened; ShowMechaDetail is allowed only
		/// once it drops below zero.
		/// </summary>
		private float gotoableMechaGrowthCountDown = 1f;

		public Event onExitedOnly = new Event();

		private UIRedPoint[] machaRedPoints = new UIRedPoint[0];

		/// <summary>
		/// Called through the RegisterEvent and UnregisterEvent overrides, so these handlers live
		/// only while the base window keeps them registered.
		/// </summary>
		private void RegisteOtherEvent()
        {
			CaltariaUnityEventManager.AddListener("OnGetRobPlayerResult", OnRobPlayerResult);
			CaltariaUnityEventManager.AddListener("OnChallengeBossResult", OnChallengeBossResult);
			CaltariaUnityEventManager.AddListener("OnChangeMechaTeam", OnChangeMechaTeam);
		}

		private void RemoveOtherEvent()
		{
			CaltariaUnityEventManager.RemoveListener("OnGetRobPlayerResult", OnRobPlayerResult);
			CaltariaUnityEventManager.RemoveListener("OnChallengeBossResult", OnChallengeBossResult);
			CaltariaUnityEventManager.RemoveListener("OnChangeMechaTeam", OnChangeMechaTeam);
		}

		/// <summary>
		/// On success, closes this window and the guild boss window, then enters a fight built from
		/// both sides' mecha ids and the target player id. On failure, reopens the guild boss
		/// window and forwards the pid and timer in a fail event.
		/// </summary>
		private void OnRobPlayerResult()
		{
			OnRobPlayerResultData data = GuildBossManager.Instance.GetRobResult();
			bool ok = data.canRob;
			int pid = data.pid;
			if (ok)
			{
				Close();
				CaltariaWinManager.GetWindow<GuildBossWindow>().Close();
				GuildRobFightClass mutilWaveFightClass = new GuildRobFightClass();
				PKPKMainLogicSceneShowParam param1 = mutilWaveFightClass.OnAwake(new GuildRobFightClass.FightEntity() {
					mechaIds = data.mechaIds, 
					otherMechaIds = data.otherMechaIds,
					robPlayerId = pid,
					enterFightData = data.enterFightData
				});
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene(param1);
			}
			else
			{
				GuildBossWindow uiWin = CaltariaWinManager.GetWindow<GuildBossWindow>();
				uiWin.Open();

				CaltariaUnityEventManager.Send<OnRobPlayerFailResultData>("OnRobPlayerFailResult", new OnRobPlayerFailResultData()
				{
					pid = pid,
					timer = data.timer
				});
			}
		}

		/// <summary>
		/// Same flow for a boss challenge: success enters a fight with the current boss id and
		/// reported boss HP; failure reopens the guild boss window and sends the cooldown value.
		/// </summary>
		private void OnChallengeBossResult()
		{
			OnChallengeBossResultData data = GuildBossManager.Instance.GetChallengeResult();
			bool canFight = data.canFight;

			if(canFight)
			{
				GuildBossFightClass mutilWaveFightClass = new GuildBossFightClass();
				PKPKMainLogicSceneShowParam param1 = mutilWaveFightClass.OnAwake(new GuildBossFightClass.FightEntity() {
					mechaIds = data.mechaIds,
					bossId = GuildBossManager.Instance.GetBossId(),
					bossHp = data.resp.bossHp, 
					enterFightData = data.enterFightData
				});
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene(param1);
			}
			else
			{
				GuildBossWindow uiWin = CaltariaWinManager.GetWindow<GuildBossWindow>();
				uiWin.Open();

				CaltariaUnityEventManager.Send<long>("OnChallengeBossFailResult", data.cd);
			}
		}

		/// <summary>
		/// Any team-change event closes the window.
		/// </summary>
		private void OnChangeMechaTeam()
		{
			Close();
		}

		private void Update()
		{
			gotoableMechaGrowthCountDown -= Time.deltaTime;
		}

		/// <summary>
		/// True when the id sits in any of the three slots.
		/// </summary>
		private bool IsCandidate(int id)
		{
			for (int i = 0; i < teamCandidates.Length; ++i) {
				if (id == teamCandidates [i]) {
					return true;
				}
			}
			return false;
		}

		private void ShowCurrencyBar()
		{
			if (currencyPanel != null) {
				currencyPanel.Show ();
			}
		}

		private void HideCurrencyBar()
		{
			if (currencyPanel != null) {
				currencyPanel.Hide ();
			}
		}

		/// <summary>
		/// Returns the lowest empty slot below allowMechaCount, or -1 when none is left. For {4, 0,
		/// 0} with a limit of 2 it returns 1; for {4, 9, 0} it returns -1 because slot 2 is past
		/// the limit.
		/// </summary>
		private int GetFirstEmptyCandidatePos()
		{
			for (int i = 0; i < teamCandidates.Length && i < this.allowMechaCount; ++i) {
				if (teamCandidates [i] == 0) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Slot index holding the id, or -1 if it is not in the team.
		/// </summary>
		private int GetPosIndexById(int id)
		{
			for (int i = 0; i < teamCandidates.Length; ++i) {
				if (teamCandidates [i] == id) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Walks the full sorted list and returns the first mecha that is in the team, so list
		/// order decides, not slot order. With slots {7, 3, 0} and 3 listed before 7, it returns 3;
		/// it returns -1 when no candidate appears in the list.
		/// </summary>
		private int GetFirstCandidateId()
		{
			List<MechaInfo> infos = GetFilterData (ElementType.All);
			for (int k = 0; k < infos.Count; ++k) {
				MechaInfo info = infos [k];
				for (int i = 0; i < teamCandidates.Length; ++i) {
					if (info.mechaId == teamCandidates [i]) {
						return info.mechaId;
					}
				}
			}
			return -1;
		}

		public DisplayMode GetDisplayMode()
		{
			return displayMode;
		}

		public int GetSelectedMechaId()
		{
			return selectedMechaId;
		}

		/// <summary>
		/// Binds prefab children by fixed paths and wires every handler. It ends by entering detail
		/// mode, which hides the consumption, body and team views, so those must already be built
		/// by then.
		/// </summary>
		protected override void InitUI (){
			bgImage = tran.GetChildComponent<Image>( "Bg");
			animator = GetComponent<Animator> ();

			topBarTransform = base.transform.GetChildComponent<Transform>("TopBar");
			base.transform.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick (OnClickedBackButton);

			Transform rootTrans = base.transform.FindChild("Root");
			potentialPanel = tran.GetChildComponent<MechaPotentialPanel>("Root/MechaPotentialPanel");

			Transform centerTrans = rootTrans.FindChild ("Center");
			drag = centerTrans.GetChildComponent<ButtonDrag> ("ModelDrag");
			// Dragging the center area rotates the model, and a tap there works like the
			// see-detail button.
			drag.AppendDrag (OnDragModel);
			drag.AppendClick (OnClickedSeeDetailButton);

			seeDetailBtn = centerTrans.GetChildComponent<ButtonSimple> ("SeeDetail");
			seeDetailBtn.AppendClick (OnClickedSeeDetailButton);
			seeBtnTxt = seeDetailBtn.GetChildComponent<Text> ("Text");
			btnFx = seeDetailBtn.GetChildComponent<UISpriteAnimationFxLoader> (1);

			//左面板
			Transform leftTrans = rootTrans.FindChild("Left");
			mechaSelectorList = leftTrans.GetChildComponent<UIRecycleList> ("NodeList");

			//右面板
			Transform rightTrans = rootTrans.FindChild ("Right");
			rightTrans.GetChildComponent<ButtonSimple>("Recommend").AppendClick (OnClickRecommendedMechasBtn);

			Transform infoTrans = rightTrans.FindChild ("Info");
			baseInfoView.Awake (infoTrans);
			baseInfoView.helpBtn.AppendClick (OnShowRoleIntro);


			Transform coreTrans = rightTrans.FindChild ("CoreNum");
			coreInfoView.InitUI (coreTrans);
			coreTrans.GetChildComponent<Button> ("Add").AppendClick (OnFinder);

			Transform nodeTrans = rightTrans.FindChild ("Nodes");
			// Each filter node's Bg button passes its own transform; OnFilter then reads the first
			// character of that button's parent name to choose the type.
			for (int i = 0; i < nodeTrans.childCount; ++i) {
				Transform child = nodeTrans.GetChild (i);
				child.GetChildComponent<ButtonSimple> ("Bg").AppendClick<Transform> (OnFilter);
				child.FindChild ("Sel").gameObject.SetActive (false);
			}
			// The default filter target is the first child of the last node; SetInnerContent and
			// InitDisaplayMecha apply it.
			defaultMenuSel = nodeTrans.GetChild (nodeTrans.childCount - 1).GetChild (0);

			consumptionView = new ChallengConsumptionView (rightTrans.FindChild ("ChallengConsumption"));
			consumptionView.Hide ();

			bodySelectionView.viewRoot = base.transform.GetChildComponent<Transform>("Root/Center/SelectBodyUI");
			bodySelectionView.selectBtnButton = base.transform.GetChildComponent<Button>("Root/Center/SelectBodyUI/SelectBtn");
			bodySelectionView.selectBtnButton.AppendClick (delegate () {
				if (onConfirmSelectedCommanderBody != null) {
					onConfirmSelectedCommanderBody (selectedMechaId);
				}
				Close ();
			});

			teamSelectionView.viewRoot = base.transform.GetChildComponent<Transform>("Root/Center/TeamSelection");
			teamSelectionView.confirmTeamBtnButton = teamSelectionView.viewRoot.GetChildComponent<ButtonSimple>("ConfirmTeamBtn");
			teamSelectionView.totalFightValueObj = teamSelectionView.viewRoot.FindChild("Banner").gameObject;
			teamSelectionView.totalFightValueText = teamSelectionView.viewRoot.GetChildComponent<Text>("Banner/TotalFightValue");
			teamSelectionView.mechaCells = teamSelectionView.viewRoot.GetChildComponents<UICell>( "Position");
			teamSelectionView.mechaShowAssistantSelectedSkillPanel = teamSelectionView.viewRoot.GetChildComponent<MechaShowAssistantSelectSkillPanel>("MechaShowAssistantSelectedSkillPanel");

			teamSelectionView.redPoints = new List<Image>();
			teamSelectionView.mechaCellsOrigLocalPos = new List<Vector3>();
			// Records each cell's starting local position for ShowAllMechaBgs, and binds the red
			// point under Pos1, Pos2 and so on by index, hidden at start.
			for (int i = 0; i < teamSelectionView.mechaCells.Count; ++i) {
				teamSelectionView.mechaCellsOrigLocalPos.Add(teamSelectionView.mechaCells[i].transform.localPosition);
				teamSelectionView.redPoints.Add(teamSelectionView.viewRoot.transform.GetChildComponent<Image>("Position/Pos"+(i+1)+"/RedPoint"));
				teamSelectionView.redPoints[i].gameObject.SetActive(false);
			}
			teamSelectionView.InitMechaBgs(teamSelectionView.viewRoot);
			teamSelectionView.immuneLabelText = teamSelectionView.viewRoot.GetChildComponent<Text>("ImmuneLabel");
			teamSelectionView.immuneImage = teamSelectionView.viewRoot.GetChildComponent<Image>("ImmuneImage");

			for (int i = 0; i < teamSelectionView.mechaCells.Count; ++i) {
				// Each cell's name must parse as an integer, because it is used as the slot index.
				// If the removed mecha is the one displayed, the header is hidden and the model
				// cleared; then the slot is zeroed and the list rebuilt.
				teamSelectionView.mechaCells[i].GetComponent<ButtonSimple>().AppendClick(delegate(RectTransform t) {
					int pos = int.Parse (t.name);
					if(selectedMechaId == teamCandidates[pos]){
						baseInfoView.Hide();
						MechaRunwayUtil.ClearPlatformModel();
					}
					teamCandidates[pos] = 0;
					teamSelectionView.CancelCandidate(pos, teamCandidates);
					UpdateMechaListData(GetFilterData(selType));
				});
			}

			// The immunity check runs first: any filled slot of the immune type shows a toast and
			// blocks confirming. Otherwise, if at least one slot is filled, the team callback
			// runs, or the consumption callback with the selected pack id; an all-empty team shows
			// a toast.
			teamSelectionView.confirmTeamBtnButton.AppendClick (delegate () {
				if(immuneEntity != null)
				{
					for(int i = 0 ; i < teamCandidates.Length ; ++i) {
						ElementType type = HeroGrowUtil.GetMechaElementType(teamCandidates [i]);
						if(teamCandidates[i] > 0 && type == immuneEntity.type)
						{
							CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("nin_de_chu_zhan_zhen_rong_you_mian_yi_ji_jia"));
							return;
						}
					}
				}

				for (int i = 0; i < teamCandidates.Length; ++i) {
					if (teamCandidates [i] != 0) {
						if (onConfirmSelectedTeam != null) {
							onConfirmSelectedTeam (teamCandidates);
						} else if (onConfirmSelectedTeamParamOnConsumptionMode != null) {
							onConfirmSelectedTeamParamOnConsumptionMode (teamCandidates, consumptionView.GetSelectedId ());
						}
						return;
					}
				}
				CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("qing_xian_she_zhi_chu_zhan_ji_jia"));
			});

			RunForDisplayDetailMechaInfo ();

			// Collected last; from here on, every change to selectedMechaId refreshes these
			// points.
			machaRedPoints = GetComponentsInChildren<UIRedPoint>();
		}

		/// <summary>
		/// The story dialog needs both the player's mecha record and its config row; if either is
		/// missing, only an error naming which one is logged.
		/// </summary>
		private void OnShowRoleIntro()
		{
			MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(selectedMechaId);
			TtransformerPropertyinfo4Proto mechaConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(selectedMechaId);
			if (mechaInfo != null && mechaConfig != null)
			{
				MechaStoryDialog.Data param = new MechaStoryDialog.Data();
				param.content = mechaConfig.GetMechaStory();
				param.bigIcon = HeroGrowUtil.GetMechaBrustIcon(mechaInfo.mechaId);
				CaltariaWinManager.Show<MechaStoryDialog>(param);
			}
			else
			{
				bool isMechaInfoNull = mechaInfo == null;
				bool isMechaConfig = mechaConfig == null;
				Debug.LogError("OnShowRoleIntro|selectedMechaId="+selectedMechaId+"|isMechaInfoNull="+isMechaInfoNull+"|isMechaConfig="+isMechaConfig);
			}

		}

		/// <summary>
		/// A jump resets the window to detail mode before setting content. A "firstMecha" entry
		/// whose string form parses to 1 then presses the see-detail button for the selected mecha.
		/// </summary>
		protected override void SetJumpContent(Dictionary<string,object> jumpDict)
        {
			RunForDisplayDetailMechaInfo();
			SetContent(null);
			bool firstMecha = jumpDict.ContainsKey("firstMecha") && StringUtil.ToInteger(jumpDict["firstMecha"].ToString()) == 1;
			if (firstMecha)
            {
				this.OnClickedSeeDetailButton();
			}
        }

		/// <summary>
		/// The main and PK scene names are looked up from the scene table by logical name on each
		/// press.
		/// </summary>
		private void OnClickedBackButton ()
		{
			string pkSceneName = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "DestroyRebelScene").unitySceneName;
			string mainSceneName = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "MainScene").unitySceneName;
			string preWinName = CaltariaWinManager.Instance.GetPreWin(this.name);
			UIWindow preWin = null;
			if (!string.IsNullOrEmpty(preWinName))
			{
				preWin = CaltariaWinManager.GetWindow(preWinName);
			}

			// Inside the main or PK scene the window just closes. Elsewhere, if the previous
			// window was a fight result or pause window, the game returns to the main scene
			// instead of going back to it.
			if (SceneManager.GetActiveScene().name == mainSceneName || SceneManager.GetActiveScene().name == pkSceneName)
			{
				Close();
			}
			else if (preWin is AbstractFightResultWindow || preWin is BLFightPauseWindow)
			{
				GecaoshoulieGameManager.Instance.EnterMainScene();
			}
			else
			{
				Close();
			}
		}

		private void OnClickRecommendedMechasBtn ()
		{
			CaltariaWinManager.Show<RecommendedMechasDialog> (null);
		}

		/// <summary>
		/// Restarts the countdown, so taps during the first 0.4 seconds do not open the growth
		/// window.
		/// </summary>
		protected override void OnOpened ()
        {
			gotoableMechaGrowthCountDown = MaxWaitTimeForGoToMechaGrowthDuration;
			SetSkyBox ();
			hpMap = null;
        }

        /// <summary>
        /// The filter highlight and selectedMechaId are reset only when a filter node was selected.
        /// The ranking flag is cleared on every close, so the next open uses the player's own
        /// mechas.
        /// </summary>
        protected override void OnClosed ()
		{
			if (animator) {
				animator.SetTrigger (idleAni);
			}

			if (selMenu) {
				selMenu.FindChild ("Sel").gameObject.SetActive (false);
				selMenu = null;
				selectedMechaId = -1;
			}	
			isRunForSelectRankingGameTeam = false; //这个字段现在看起来只是为了打开排位赛机甲快捷界面而用的
		}

		protected override void OnSubDisable ()
		{
			UIMappings.HidePlatform ();
		}

		/// <summary>
		/// The background is shown only while no platform exists. If a mecha was selected, it is
		/// shown again, along with the team cells when in team mode.
		/// </summary>
		protected override void OnSubEnable ()
		{
			bgImage.gameObject.SetActive (true);
			animator.SetTrigger (showAni);
			//有模型就不显示背景天空盒
			bgImage.gameObject.SetActive (UIMappings.Platform == null);

            if (selectedMechaId > 0) {
				this.SetContent (selectedMechaId);
				if (this.displayMode == DisplayMode.SelectTeam && this.teamCandidates != null && this.teamCandidates.Length > 0) {
					this.teamSelectionView.SetContentForAllCandidateCells (this.teamCandidates);
				}
			}
		}

		public void SetSkyBox ()
		{
			// Loads "Material/Sky" only when there is no skybox or it has another name; if the
			// load fails, the current skybox stays.
			if (RenderSettings.skybox == null || RenderSettings.skybox.name != "Sky") {
				Material material = Resources.Load<Material> ("Material/Sky");
				if (material != null) {
					RenderSettings.skybox = material;
				}
			}
		}

		/// <summary>
		/// Applies the default filter first, which in detail mode also displays the first listed
		/// mecha. In team mode it then focuses the first listed candidate, or clears the model and
		/// shows the first listed mecha. A data value that parses to a positive id then overrides
		/// the display.
		/// </summary>
		protected override UIWindow SetInnerContent (object data)
		{
			this.OnFilter (defaultMenuSel);

			if (displayMode == DisplayMode.SelectTeam) {
				int firstCandidateId = GetFirstCandidateId();
				if(firstCandidateId > 0){
					this.InitDisaplayMecha (firstCandidateId);
				}else{
					MechaRunwayUtil.ClearPlatformModel();
					UIMappings.ShowOrGetPlatform();

					List<MechaInfo> mechaDatas = GetFilterData(this.selType);
					if(mechaDatas.Count>0){
						SetMechaInfo(mechaDatas[0].mechaId);
					}
					this.SetMechaListData(mechaDatas);
				}
			}
			if (data != null) {
				int id = StringUtil.ToInteger (data.ToString ());
				if (id > 0) {
					this.InitDisaplayMecha (id);
				}
			}

			return this;
		}

		/// <summary>
		/// Redraws the selected mecha, for example after its stats change; nothing happens while no
		/// mecha is selected.
		/// </summary>
		public override void RefreshContent ()
		{
			if (selectedMechaId > 0) {
				this.SetMechaInfo(selectedMechaId);
			}
		}

		public override void ClearContent ()
		{
		}

		protected override void RegisterEvent()
        {
			RegisteOtherEvent();
        }

		protected override void UnregisterEvent()
        {
			RemoveOtherEvent();
        }

		public List<MechaInfo> GetDispalyList()
        {
			return GetFilterData(this.selType);
		}

		/// <summary>
		/// Detail mode: the positive ids of the PVE attack team are pinned to the top of the sort,
		/// the last-ids list is cleared, and the default comparer is used. Exclusions and immunity
		/// are cleared and the picker panels hidden; the material panel appears later, when
		/// SetMechaInfo runs in this mode.
		/// </summary>
		public MechaShowWindow RunForDisplayDetailMechaInfo ()
		{
			List<int> mechaIdsArray = PVEManager.Instance.GetMechaIds4AttackBattleArrayInPVE();
			List<int> topestMechaIdsParam = new List<int>();
			for (int i = 0; i < mechaIdsArray.Count; i++)
			{
				if (mechaIdsArray[i] > 0)
				{
					topestMechaIdsParam.Add(mechaIdsArray[i]);
				}
			} 
			HeroGrowManager.Instance.SetTopestMechaIds (topestMechaIdsParam);
			HeroGrowManager.Instance.SetLastMechaIds (null);
			HeroGrowManager.Instance.SetMechaComparer (MechaComparer.Default);

			excludedMechas = new ExcludedMechasEntity();
			immuneEntity = null;
			displayMode = DisplayMode.MechaDetail;
			baseInfoView.SetCrystalLevelVisable(true);
			baseInfoView.SetFightValueVisable(true);
			consumptionView.Hide ();
			bodySelectionView.Hide ();
			teamSelectionView.Hide ();
			topBarTransform.gameObject.SetActive (true);
			seeDetailBtn.gameObject.SetActive (true);
			ShowCurrencyBar();
			return this;
		}

		/// <summary>
		/// Body mode hides the currency bar, top bar, material panel and detail button, and routes
		/// the select button through onSelectedCommanderBody.
		/// </summary>
		public MechaShowWindow RunForSelectCommanderBody (Action<int> onSelectedCommanderBody)
		{
			excludedMechas = new ExcludedMechasEntity();
			immuneEntity = null;
			displayMode = DisplayMode.SelectBody;
			onConfirmSelectedCommanderBody = onSelectedCommanderBody;
			baseInfoView.SetCrystalLevelVisable(true);
			baseInfoView.SetFightValueVisable(true);
			HideCurrencyBar ();
			coreInfoView.Hide ();
			consumptionView.Hide ();
			bodySelectionView.Show ();
			teamSelectionView.Hide ();
			topBarTransform.gameObject.SetActive (false);
			seeDetailBtn.gameObject.SetActive (false);

			return this;
		}

		/// <summary>
		/// Copies up to three candidates (extras are ignored, missing ones stay 0) and empties any
		/// slot whose mecha has the immune element. It then builds the team panel and focuses the
		/// first listed candidate; unlike RunForSelectMechaTeam, it does not clear the platform
		/// model when no candidate is listed.
		/// </summary>
		public MechaShowWindow RunForSelectNonimmuneMechaTeam(FightTypeInfo fightTypeInfo, int[] candidates, Action<int[]> onConfirmSelectedTeamParam, ImmuneEntity pImmuneEntity = null)
		{
			this.immuneEntity = pImmuneEntity;
			displayMode = DisplayMode.SelectTeam;
			teamCandidates = new int[3];
			onConfirmSelectedTeam = onConfirmSelectedTeamParam;
			this.excludedMechas = new ExcludedMechasEntity();
			for (int i = 0; i < teamCandidates.Length; ++i) {
				if (candidates.Length > i) {
					teamCandidates [i] = candidates [i];
				}
			}

			if(this.immuneEntity != null)
			{
				for(int i = 0 ; i < teamCandidates.Length ; ++i) {
					ElementType type = HeroGrowUtil.GetMechaElementType(teamCandidates[i]);
					if(teamCandidates[i] > 0 && type == this.immuneEntity.type)
					{
						teamCandidates[i] = 0;
					}
				}
			}

			ShowCurrencyBar ();
			coreInfoView.Hide ();
			consumptionView.Hide ();
			teamSelectionView.Show ();
			teamSelectionView.ShowAssistantSkillPanel(fightTypeInfo);
			baseInfoView.SetCrystalLevelVisable(true);
			baseInfoView.SetFightValueVisable(true);
			teamSelectionView.SetFightValueVisable(true);
			teamSelectionView.SetLevelVisable(true);
			teamSelectionView.SetStarsVisable(true);
			bodySelectionView.Hide ();
			topBarTransform.gameObject.SetActive (true);
			seeDetailBtn.gameObject.SetActive (false);

			allowMechaCount = 3;

			//for hide mecha number limit
			teamSelectionView.ShowMechaBgs(allowMechaCount);

			// Copies hpMap as it is at this moment into the team view.
			teamSelectionView.hpMap = hpMap;
			teamSelectionView.HideAllCandidateCells ();
			teamSelectionView.SetContentForAllCandidateCells (teamCandidates);
			teamSelectionView.SetTotalFightValue (teamCandidates);
			this.SetImmuneLabelAndImage(this.immuneEntity);

			int firstCandidateId = GetFirstCandidateId();
			if(firstCandidateId > 0){
				this.InitDisaplayMecha (firstCandidateId);
			}else{
				List<MechaInfo> mechaDatas = GetFilterData(this.selType);
				if(mechaDatas.Count>0){
					SetMechaInfo(mechaDatas[0].mechaId);
				}
				this.SetMechaListData(mechaDatas);
			}
			return this;

		}

		/// <summary>
		/// Reserves num slots from the end: allowMechaCount = max(0, backgrounds - num). With 3
		/// backgrounds and num 1, two slots stay fillable and Pos3 is hidden; num 3 or more leaves
		/// none. Call it after a RunFor method, since those reset allowMechaCount.
		/// </summary>
		public void HideTeamMechaBgs(int num){
			//多余的背景要先隐藏
			this.allowMechaCount = Mathf.Max (0,teamSelectionView.mechaBgs.Count - num);
			for (int i = this.allowMechaCount; i < teamSelectionView.mechaBgs.Count; ++i) {
				teamSelectionView.mechaBgs[i].gameObject.SetActive (false);
			}
		}

		/// <summary>
		/// The label is empty and the image hidden while there is no immunity.
		/// </summary>
		private void SetImmuneLabelAndImage(ImmuneEntity entity)
        {
			teamSelectionView.immuneLabelText.text = (immuneEntity != null ? immuneEntity.immuneText : string.Empty);
			teamSelectionView.immuneImage.gameObject.SetActive(!(immuneEntity == null));

		}

		/// <summary>
		/// Stores the consumption callback and passes a null team callback, so the confirm button
		/// reaches the consumption callback with the selected pack id; the consumption panel stays
		/// hidden.
		/// </summary>
		public MechaShowWindow RunForSelectMechaTeamOnConsumptionMode (
					FightTypeInfo fightTypeInfo, 
					int[] candidates, 
					List<int> consumptionPackIds, 
					Action<int[],int> onConfirmSelectedTeamParamOnConsumptionModeCallback,
					ExcludedMechasEntity pExcludedMechas = null)
		{
			onConfirmSelectedTeamParamOnConsumptionMode = onConfirmSelectedTeamParamOnConsumptionModeCallback;
			MechaShowWindow result = RunForSelectMechaTeam (fightTypeInfo, candidates, null, pExcludedMechas);
			consumptionView.Hide ();
			return result;
		}

		/// <summary>
		/// Copies up to three candidates, then empties any slot whose mecha is excluded. It builds
		/// the team panel, then focuses the first listed candidate, or clears the model and shows
		/// the first listed mecha.
		/// </summary>
		public MechaShowWindow RunForSelectMechaTeam (
														FightTypeInfo fightTypeInfo, 
														int[] candidates, 
														Action<int[]> onConfirmSelectedTeamParam, 
														ExcludedMechasEntity pExcludedMechas = null
													)
		{
			immuneEntity = null;
			displayMode = DisplayMode.SelectTeam;
			teamCandidates = new int[3];
			excludedMechas = (pExcludedMechas == null ? new ExcludedMechasEntity() : pExcludedMechas);
			onConfirmSelectedTeam = onConfirmSelectedTeamParam;
			for (int i = 0; i < teamCandidates.Length; ++i) {
				if (candidates.Length > i) {
					teamCandidates [i] = candidates [i];
				}
			}
			// Excluded ids are cleared by their position in the passed candidates array.
			for (int i = 0; i < candidates.Length; ++i) {
				if (excludedMechas.Contains(candidates[i]))
				{
					teamCandidates[i] = 0;
				}
			}

			if(immuneEntity != null)
			{
				for(int i = 0 ; i < teamCandidates.Length ; ++i) {
					ElementType type = HeroGrowUtil.GetMechaElementType(teamCandidates[i]);
					if(type == immuneEntity.type)
					{
						teamCandidates[i] = 0;
					}
				}
			}

			ShowCurrencyBar ();
			coreInfoView.Hide ();
			consumptionView.Hide ();
			teamSelectionView.Show ();
			teamSelectionView.ShowAssistantSkillPanel(fightTypeInfo);
			baseInfoView.SetCrystalLevelVisable(true);
			baseInfoView.SetFightValueVisable(true);
			teamSelectionView.SetFightValueVisable(true);
			teamSelectionView.SetLevelVisable(true);
			teamSelectionView.SetStarsVisable(true);
			bodySelectionView.Hide ();
			topBarTransform.gameObject.SetActive (true);
			seeDetailBtn.gameObject.SetActive (false);

			allowMechaCount = 3;

			//for hide mecha number limit
			teamSelectionView.ShowMechaBgs(allowMechaCount);

			teamSelectionView.hpMap = hpMap;
			teamSelectionView.HideAllCandidateCells ();
			teamSelectionView.SetContentForAllCandidateCells (teamCandidates);
			teamSelectionView.SetTotalFightValue (teamCandidates);
			this.SetImmuneLabelAndImage(this.immuneEntity);

			int firstCandidateId = GetFirstCandidateId();
			if(firstCandidateId > 0){
				this.InitDisaplayMecha (firstCandidateId);
			}else{
				MechaRunwayUtil.ClearPlatformModel();
				UIMappings.ShowOrGetPlatform();
				List<MechaInfo> mechaDatas = GetFilterData(this.selType);
				if(mechaDatas.Count>0){
					SetMechaInfo(mechaDatas[0].mechaId);
				}
				this.SetMechaListData(mechaDatas);
			}
			coreInfoView.Hide();
			return this;
		}

		/// <summary>
		/// Ranking mode starts with an empty team of at most two slots, lists ranking season mechas
		/// including inactive ones, and hides levels, stars and all fight values.
		/// </summary>
		public MechaShowWindow RunForSelectMechaTeamWithFreeMechas(FightTypeInfo fightTypeInfo, List<int> freeMechas, Action<int[]> onConfirmSelectedTeamParam)
        {
			this.isRunForSelectRankingGameTeam = true;
			immuneEntity = null;
			displayMode = DisplayMode.SelectTeam;
			teamCandidates = new int[3];
			excludedMechas = new ExcludedMechasEntity();
			onConfirmSelectedTeam = onConfirmSelectedTeamParam;

			ShowCurrencyBar();
			coreInfoView.Hide();
			consumptionView.Hide();
			teamSelectionView.Show();
			teamSelectionView.ShowAssistantSkillPanel(fightTypeInfo);
			baseInfoView.SetCrystalLevelVisable(false);
			baseInfoView.SetFightValueVisable(false);
			teamSelectionView.SetFightValueVisable(false);
			teamSelectionView.SetLevelVisable(false);
			teamSelectionView.SetStarsVisable(false);
			bodySelectionView.Hide();
			topBarTransform.gameObject.SetActive(true);
			seeDetailBtn.gameObject.SetActive(false);

			allowMechaCount = 2;

			//for hide mecha number limit
			teamSelectionView.ShowMechaBgs(allowMechaCount);

			teamSelectionView.hpMap = hpMap;
			teamSelectionView.HideAllCandidateCells();
			teamSelectionView.SetContentForAllCandidateCells(teamCandidates);
			teamSelectionView.SetTotalFightValue(teamCandidates);
			this.SetImmuneLabelAndImage(this.immuneEntity);

			int firstCandidateId = GetFirstCandidateId();
			if (firstCandidateId > 0){
				this.InitDisaplayMecha(firstCandidateId);
			}
			else{
				MechaRunwayUtil.ClearPlatformModel();
				UIMappings.ShowOrGetPlatform();
				List<MechaInfo> mechaDatas = GetFilterData(this.selType);
				if (mechaDatas.Count > 0){
					SetMechaInfo(mechaDatas[0].mechaId);
				}
				this.SetMechaListData(mechaDatas);
			}
			return this;
		}

		/// <summary>
		/// Redraws the slot cells and total from the current teamCandidates, for example after
		/// stats or HP data change elsewhere.
		/// </summary>
		public void SetTeamMechasCellInfo() 
		{
			this.teamSelectionView.SetContentForAllCandidateCells(teamCandidates);
			this.teamSelectionView.SetTotalFightValue(teamCandidates);
		}

		/// <summary>
		/// The scroll position resets to the start; a selIndex above -1 then moves the list to that
		/// entry.
		/// </summary>
		private void SetMechaListData(List<MechaInfo> mechas, int selIndex = -1)
		{
			mechaSelectorList.ResetContentPosition ();
			UpdateMechaListData (mechas);
			if (selIndex > -1) {
				mechaSelectorList.MoveToIndex (selIndex);
			}
		}

		/// <summary>
		/// Builds one data snapshot per list cell. isCandidate is fixed when the snapshot is built,
		/// which is why every team change rebuilds the list.
		/// </summary>
		private List<MechaSelectorCell.Data> GetMechaCellDatas(List<MechaInfo> mechas)
		{
			List<MechaSelectorCell.Data> datas = new List<MechaSelectorCell.Data>();
			for (int i = 0; i < mechas.Count; ++i) {
				MechaSelectorCell.Data data = new MechaSelectorCell.Data ();
				data.mecha = mechas [i];
				data.displayMode = displayMode;
				data.immuneEntity = immuneEntity;
				data.excludedMechas = this.excludedMechas;
				data.isCandidate = this.IsCandidate (mechas [i].mechaId);
				// Null when hpMap is null or has no entry for this mecha.
				data.hpFromFigthMap = (hpMap != null && hpMap.ContainsKey(mechas[i].mechaId) ? hpMap[mechas[i].mechaId] : null);

				// In ranking mode levels are hidden, and mechas in the pinned top list are marked
				// as free.
				if (isRunForSelectRankingGameTeam) {
					data.dontShowLv = true;
					data.isRankingGameFree = HeroGrowManager.Instance.GetTopestMechaIds().Contains(data.mecha.mechaId);
				}

				datas.Add (data);
			}
			return datas;
		}

		private void UpdateMechaListData (List<MechaInfo> mechas)
		{
			mechaSelectorList.Clear ();

			List<MechaSelectorCell.Data> datas = GetMechaCellDatas(mechas);
			mechaSelectorList.SetContent (datas);
		}

		/// <summary>
		/// Team mode toggles the mecha in the team. Body mode ignores a repeat tap and still
		/// displays an inactive mecha, but shows a tip and disables the select button. Detail mode
		/// displays the mecha unless it is already shown.
		/// </summary>
		public void OnSwitchMecha (int mechaId)
		{
			if (displayMode == DisplayMode.SelectTeam) {
				SetMechaForTeam (mechaId);
			} else if (displayMode == DisplayMode.SelectBody) {
				if (mechaId == selectedMechaId) {
					return;
				}
				bool isActive = HeroGrowManager.Instance.IsActiveMecha (mechaId);
				if (isActive) {
					bodySelectionView.selectBtnButton.EnableUISelectable ();
				} else {
					Toast.ShowTip (Localization.GetTextByKey("xu_yao_ji_huo_gai_ji_jia_cai_neng_she_wei_xing_xiang"));
					bodySelectionView.selectBtnButton.DisableUISelectable ();
				}
				SetMechaInfo(mechaId);
			} else {
				if (mechaId == selectedMechaId) {
					return;
				}
				SetMechaInfo (mechaId);
			}
		}

		/// <summary>
		/// A mecha already in the team is removed from its slot; otherwise it is added to the first
		/// free slot. Either way the list is rebuilt afterward.
		/// </summary>
		private void SetMechaForTeam (int mechaId)
		{
			bool isCandidate = IsCandidate (mechaId);
			if (isCandidate) {
				int pos = GetPosIndexById (mechaId);
				if(pos<0){
					return;
				}
				// If the removed mecha is the displayed one, its model is cleared and the header
				// hidden, while selectedMechaId keeps its value.
				if(selectedMechaId == mechaId){
					MechaRunwayUtil.ClearPlatformModel();
				}
				teamCandidates [pos] = 0;
				teamSelectionView.CancelCandidate (pos, teamCandidates);

				if(mechaId == selectedMechaId){
					baseInfoView.Hide();
				}
			} else {
				// The checks run in order: team full, immune element, excluded mecha. Each failure
				// shows its own toast and leaves the team unchanged.
				int firstEmptyPos = GetFirstEmptyCandidatePos ();
				if (firstEmptyPos == -1) {
					CaltariaWinManager.Show<Toast> (Localization.GetTextByKey("zhen_rong_yi_man"));
					return;
				}
				ElementType type = HeroGrowUtil.GetMechaElementType(mechaId);
				if (this.immuneEntity != null && this.immuneEntity.type == type)
				{
					CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("dang_qian") + this.immuneEntity.immuneText);
					return;
				}

				if (excludedMechas.Contains(mechaId))
				{
					ExcludeMechaInfo info = excludedMechas.GetExcludeMechaInfo(mechaId);
					CaltariaWinManager.Show<Toast>(info.clickTip);
					return;
				}

				SetMechaInfo (mechaId);
				teamSelectionView.mechaCells [firstEmptyPos].gameObject.SetActive (true);
				teamCandidates [firstEmptyPos] = mechaId;
				teamSelectionView.SelectCandidate (firstEmptyPos, mechaId, teamCandidates, this.isRunForSelectRankingGameTeam);
			}
			UpdateMechaListData (GetFilterData(selType));
		}

		/// <summary>
		/// Loads the model, then sets selectedMechaId before the potential panel, which reads that
		/// field.
		/// </summary>
		private void SetMechaInfo (int id)
		{
			MechaInfo info = HeroGrowManager.Instance.GetMecha (id);
			bool isActive = HeroGrowManager.Instance.IsActiveMecha (id);
			bool canActivate = HeroGrowManager.Instance.CanActivateMecha(id);

			int materialId = HeroGrowUtil.GetMechaMaterialId (id);
			int materialRequiredCountForActivating = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha (id);
			// The star-up count reads the record's star level, so GetMecha must return a record
			// for this id.
			int materialRequiredCountForStarUp = HeroGrowUtil.GetMechaMaterialCountForStarUp (info.mechaId, info.starLevel);

			Load3DBackground (info);
			selectedMechaId = id;
			baseInfoView.Show ();
			baseInfoView.SetContent (info);
			potentialPanel.SetContent(new MechaPotentialPanel.Data() { mechaId = selectedMechaId });


			// Only detail mode shows the material panel: an active mecha shows the star-up
			// requirement, an inactive one the activation requirement.
			if (displayMode == DisplayMode.MechaDetail) {
				coreInfoView.Show ();

				if (isActive) {
					coreInfoView.SetContent (new CoreInfoView.Data () { itemId = materialId, requireCount = materialRequiredCountForStarUp, mechaId = info.mechaId});
				} else {
					coreInfoView.SetContent (new CoreInfoView.Data () { itemId = materialId, requireCount = materialRequiredCountForActivating, mechaId = info.mechaId});
				}
			} else {
				coreInfoView.Hide ();
			}


			// The detail button's text and effect follow canActivate, not isActive.
			seeBtnTxt.text = (canActivate ? Localization.GetTextByKey("ji_huo") : Localization.GetTextByKey("ji_jia_pei_yang"));
            if (canActivate)
            {
				btnFx.Play();
            }
            else
            {
				btnFx.Stop();
			}
		}

		/// <summary>
		/// The first character of the node name, '0' through '7', picks the filter; any other
		/// character keeps the previous selType.
		/// </summary>
		private void OnFilter (Transform trans)
		{
			SetSelMenuMask (trans);

			Transform parent = trans.parent;
			char c = parent.name [0];

			switch (c) {
			case '0':
				selType = ElementType.Dark;
				break;
			case '1':
				selType = ElementType.Light;
				break;
			case '2':
				selType = ElementType.Wind;
				break;
			case '3':
				selType = ElementType.Fire;
				break;
			case '4':
				selType = ElementType.Water;
				break;
			case '5':
				selType = ElementType.Energy;
				break;
			case '6':
				selType = ElementType.Physics;
				break;
			case '7':
				selType = ElementType.All;
				break;
			}

			List<MechaInfo> infos = GetFilterData (selType);
			this.SetMechaListData (infos);

			// Detail mode displays the first filtered mecha. Team mode keeps the current mecha if
			// it passes the filter; otherwise it clears the model and shows the first filtered
			// mecha, if there is one.
			if (displayMode == DisplayMode.MechaDetail) {
				if (infos.Count > 0) {
					OnSwitchMecha (infos [0].mechaId);
				}
			} else if (displayMode == DisplayMode.SelectTeam) {
				MechaInfo resultInfo = infos.Find( (MechaInfo m) => m.mechaId == selectedMechaId);
				if (MechaExtensions.IsNullOrEmptyMecha(resultInfo)) {
					MechaRunwayUtil.ClearPlatformModel();
					this.baseInfoView.Hide();
                    if (infos.Count > 0)
                    {
						SetMechaInfo(infos[0].mechaId);
					}
				} else {
					SetMechaInfo(this.selectedMechaId);
				}
			}
		}

		/// <summary>
		/// Turns on the Sel child of the chosen node and turns off the previous one; choosing the
		/// same node again does nothing.
		/// </summary>
		private void SetSelMenuMask (Transform trans)
		{
			Transform t = trans.parent;
			if (selMenu == t) {
				return;
			}

			if (selMenu) {
				selMenu.FindChild ("Sel").gameObject.SetActive (false);
			}

			t.FindChild ("Sel").gameObject.SetActive (true);
			selMenu = t;
		}

		/// <summary>
		/// Ignored in body mode and ranking mode. A mecha that can be activated sends an activation
		/// request; an active one opens the growth window once the countdown has expired; any other
		/// jumps to the material acquisition point for this mecha.
		/// </summary>
		private void OnClickedSeeDetailButton ()
		{
			if (displayMode == DisplayMode.SelectBody || this.isRunForSelectRankingGameTeam) {
				return;
			}

			bool isActive = HeroGrowManager.Instance.IsActiveMecha (selectedMechaId);
			bool canActivate = HeroGrowManager.Instance.CanActivateMecha(selectedMechaId);

			if (canActivate) {
				HeroGrowManager.Instance.HeroGrowActiveMecha (selectedMechaId);
			}
			else if (isActive)
			{
				if(gotoableMechaGrowthCountDown < 0f)
				{
					ShowMechaDetail(selectedMechaId);
				}
			}
			else
			{
				string jumpPointCode = FixedJumpPointUtil.GetMechaShowForActiveMaterialJumpCode();
				GecaoshoulieGameManager.JumpTo(string.Format(jumpPointCode, selectedMechaId));
			}
		}

		/// <summary>
		/// For an active mecha with enough material for star-up, it jumps to the mecha page.
		/// Otherwise it opens the material finder with the count still needed for star-up when
		/// active, or for activation when not.
		/// </summary>
		private void OnFinder ()
		{
			MechaInfo info = HeroGrowManager.Instance.GetMecha (selectedMechaId);
			bool isActive = HeroGrowManager.Instance.IsActiveMecha (selectedMechaId);

			int itemId = HeroGrowUtil.GetMechaMaterialId (selectedMechaId);
			int itemCountRequiredForStarUp = HeroGrowUtil.GetMechaMaterialCountForStarUp (info.mechaId, info.starLevel);
			int materialRequiredCountForActivating = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha (selectedMechaId);
			BackPackItemInfo packItemInfo = PackageManager.Instance.GetProp (itemId);
			// For an active mecha that needs 20 for star-up with 12 owned, this test fails and the
			// finder is asked for 8 more.
			if (isActive && packItemInfo.itemCount >= itemCountRequiredForStarUp) {
				string jumpPointCode = FixedJumpPointUtil.GetMechaShowForActiveMaterialJumpCode();
				GecaoshoulieGameManager.JumpTo(string.Format(jumpPointCode, selectedMechaId));
			} else {
				// For an inactive mecha, can be zero or negative when the player already owns
				// enough for activation.
				int neededItemCount = (isActive ? itemCountRequiredForStarUp : materialRequiredCountForActivating) - packItemInfo.itemCount;
				string jumpPointCode = FixedJumpPointUtil.GetMechaShowMaterialFinderPVEFightReopenBottomWindowJumpCode();
				PackageUtil.JumpToLocationForOfBackpackItem(packItemInfo, neededItemCount, jumpPointCode);
			}
		}

		/// <summary>
		/// Makes sure the platform exists, swaps in this mecha's model and plays its show
		/// animations. It stops with an error log if the platform or model is missing; modelTrans
		/// keeps the model for dragging.
		/// </summary>
		private void Load3DBackground (MechaInfo mecha)
		{
			if (mecha == null) {
				return;
			}

			Transform platform = UIMappings.ShowOrGetPlatform ();
			if (platform == null) {
				Debug.LogError("Load3DBackground|platform==null");
				return;
			}

			modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel (mecha);
			if (modelTrans == null) {
				Debug.LogError("Load3DBackground|模型加载失败了|modelTrans==null|mecha.id="+mecha.mechaId);
				return;
			}
			UIMappings.SetPlatformAnimation ("Show");
			UIMappings.PlayZhanShi (modelTrans);
		}

		/// <summary>
		/// Builds the list from the ranking season data or the player's own data, both already
		/// sorted, and keeps the order.
		/// </summary>
		private List<MechaInfo> GetFilterData (ElementType type)
		{
			List<MechaInfo> all;
			if (this.isRunForSelectRankingGameTeam) {
				all = RankingSeasonManager.Instance.GetAllSortedMechaInfos ();
			} else {
				all = HeroGrowManager.Instance.GetAllSortedMechaInfos ();
			}

			List<MechaInfo> result = new List<MechaInfo> ();
			for (int i = 0; i < all.Count; ++i) {
				MechaInfo info = all [i];

				ElementType mechaType = ElementType.All;
				// The Physics and Energy filters compare damage type, the other types compare
				// element, and All matches every mecha.
				switch (type) {
				case ElementType.All:
					mechaType = type;
					break;
				case ElementType.Physics:
				case ElementType.Energy:
					mechaType = (HeroGrowUtil.IsPhysicDamageType(info.mechaId) ? (ElementType.Physics) : (ElementType.Energy));
					break;
				default:
					mechaType = HeroGrowUtil.GetMechaElementType (info.mechaId);
					break;
				}
				if (mechaType == type) {
					// Detail mode lists every mecha; the picker modes list only active ones,
					// except in ranking mode.
					if (displayMode == DisplayMode.MechaDetail) {
						result.Add (info);
					} else {
						bool isActive = HeroGrowManager.Instance.IsActiveMecha (info.mechaId);
						if (isActive || this.isRunForSelectRankingGameTeam) {
							result.Add (info);
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// A drag with delta.x 10 at velocity 2 lowers the yaw by 20 degrees. Errors are logged
		/// instead of being thrown from the drag callback.
		/// </summary>
		private void OnDragModel (Vector2 delta)
		{
			try {
				if (modelTrans == null) {
					Debug.LogError("OnDragModel|拖拽的时候模型不存在，可能模型加载失败了");
					return;
				}
				Vector3 angles = modelTrans.localEulerAngles;
				angles.y -= delta.x * rotateVelocity;
				modelTrans.localEulerAngles = angles;
			} catch (Exception ex) {
				Debug.LogError ("OnDragModel|出错|" + modelTrans + "|ex" + ex);
				Debug.LogException (ex);
			}
		}

		public void ShowMechaDetail(int mechaId)
        {
			CaltariaWinManager.Show<MechaGrowthWindow>(mechaId);
        }

		/// <summary>
		/// Resets the filter to All. With an empty list, it loads and shows the platform with no
		/// model. Otherwise it scrolls to the mecha and displays it; since FindMechaInfo returns 0
		/// for an unknown id, the list then scrolls to the top while the requested id is still
		/// displayed.
		/// </summary>
		public void InitDisaplayMecha (int mechaId)
		{
			SetSelMenuMask (defaultMenuSel);
			selType = ElementType.All;

			List<MechaInfo> infos = GetFilterData (selType);
			int index = FindMechaInfo (infos, mechaId);
			if (infos.Count == 0)
			{
				UIMappings.LoadPlatform();
				MechaRunwayUtil.ClearPlatformModel();
				UIMappings.ShowOrGetPlatform();
				this.SetMechaListData(GetFilterData(this.selType));
			}
			else
			{
				this.SetMechaListData(infos, index);
				this.SetMechaInfo(mechaId);
			}
			animator.SetTrigger (showAni);
		}

		/// <summary>
		/// The shorter overloads fill in a null last-ids list and the default comparer.
		/// </summary>
		public void InitDisaplayMechaList (List<int> topestMechaIdsParam, DisplayMode dm)
		{
			InitDisaplayMechaList (topestMechaIdsParam, null, dm);
		}

		public void InitDisaplayMechaList(List<int> topestMechaIdsParam, List<int> lastMechaIdsParam, DisplayMode dm)
		{
			InitDisaplayMechaList (topestMechaIdsParam, lastMechaIdsParam, dm, MechaComparer.Default);
		}

		/// <summary>
		/// Positive ids become the pinned top list, and the first one is selected: {0, 12, 5} pins
		/// {12, 5} and displays 12. With no positive id, content is set with null instead.
		/// </summary>
		public void InitDisaplayMechaList (List<int> topestMechaIdsParam, List<int> lastMechaIdsParam, DisplayMode dm, MechaComparer mechaComparer)
		{
			this.displayMode = dm;
			List<int> topestMechaIds = new List<int>();
			this.selectedMechaId = -1;
			for (int i = 0; i < topestMechaIdsParam.Count; ++i) {
				if (topestMechaIdsParam [i] > 0) {
					topestMechaIds.Add (topestMechaIdsParam [i]);
					if (this.selectedMechaId == -1) {
						this.selectedMechaId = topestMechaIdsParam [i];
					}
				}
			}
			HeroGrowManager.Instance.SetTopestMechaIds (topestMechaIds);
			HeroGrowManager.Instance.SetLastMechaIds (lastMechaIdsParam);
			HeroGrowManager.Instance.SetMechaComparer (mechaComparer);

			if (this.selectedMechaId > 0) {
				this.InitDisaplayMecha(this.selectedMechaId);
			} else {
				this.SetContent (null);
			}
		}

		/// <summary>
		/// Returns the list index of the id, or 0 with an error log when it is absent.
		/// </summary>
		private int FindMechaInfo (List<MechaInfo> list, int id)
		{
			for (int i = 0; i < list.Count; ++i) {
				if (list [i].mechaId == id) {
					return i;
				}
			}

			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogErrorFormat(string.Format("所指定的机甲{0}没有匹配到", id));
			}
			return 0;
		}
	}
}
