/*
 * Shows the PVE chapter map, with a toggle for normal and hard difficulty, one map view per
 * difficulty, arrow and swipe paging between chapters, and a panel for the selected level. Chapter
 * state is held by PVEManager: handlers write CurrentHardType and the base chapter id, call
 * SetContent with a chapter id, then UpdateActivateUI redraws from the manager's CurrentChapterId.
 * Entry points are the toggles, the arrows or slide gesture, jump requests in SetJumpContent, and
 * TryGoToSweepableMapLevel. Level details are applied two frames after the redraw through a
 * coroutine. Along the way SetLastChapter keeps the manager's LastChapterInfo pointing at a normal
 * chapter that still has a successor, or at null.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using pve = net.telderix.gecaoshoulie.mgameproto.pve;

namespace Telderix.UI
{
	public class PVEMapWindow : FullScreenWindow
	{
		// ---------------------- 界面组件 ----------------------------

		// 小关卡地图视图列表
		private int baseChapterId;
		/// <summary>
		/// One view per child under "Maps", indexed by (int)CurrentHardType, so their order must
		/// follow the FightHardness values.
		/// </summary>
		private List<PVEMapView> mapLevelViews;
	
		// 关卡类型选择列表
		private List<Toggle> toggles;

		private PVEMapProcessView mapProcessView;
		private PVELevelCursorView levelCursorView;
		private PVEReruiredForceTipView reruiredForceTipView;

		private PVEMapProfileView mapProfileView;

		// 地图背景
		private Image smallMapBgImage;

		//新PvE主界面加入两个红点
		private Image commonRedPointImage;
		private Image eliteRedPointImage;

		public PVEMapWindow()
		{

		}

		protected override void InitUI()
		{
			ButtonSimple backButton = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
			backButton.AppendClick(Close);

			smallMapBgImage = tran.GetChildComponent<Image>("Maps/SmallMapBg");

			toggles = tran.GetChildComponents<Toggle>("Menu");

			mapLevelViews = tran.GetChildComponents<PVEMapView>("Maps");

			mapProcessView = tran.GetChildComponent<PVEMapProcessView>("MapProcess");
			levelCursorView = tran.GetChildComponent<PVELevelCursorView>("FocusMapLevelCursor");
			reruiredForceTipView = tran.GetChildComponent<PVEReruiredForceTipView>("ReruiredForceTip");

			mapProfileView = tran.GetChildComponent<PVEMapProfileView>("MapProfile");

			Button leftBtn = tran.GetChildComponent<Button>("Arrows/LeftArrow");
			leftBtn.AppendClick(OnClickedLeftArrowButton);
			Button rightBtn = tran.GetChildComponent<Button>("Arrows/RightArrow");
			rightBtn.AppendClick(OnClickedRightArrowButton);

			// Toggle 0 is normal and toggle 1 is hard, matching the indices used for
			// mapLevelViews.
			toggles[0].onValueChanged.AddListener(OnClickedCommonLevelToggle);
			toggles[1].onValueChanged.AddListener(OnClickedHardLevelToggle);

			commonRedPointImage = tran.GetChildComponent<Image>("Menu/Toggle (1)/RedPoint");
			eliteRedPointImage = tran.GetChildComponent<Image>("Menu/Toggle (2)/RedPoint");

			// Red points start hidden until RefreshContent or UpdateActivateUI computes them.
			ClearContent();

			SetLocalization();

			var slider = tran.GetChildComponent<ScreenSlideTrigger>("Maps/SlideTrigger");
			slider.OnSlide.AddListener(this.OnSlideScreen);
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			if (data != null)
			{
				// The data is a chapter id; when data is null, the previous chapter and map
				// contents stay as they were.
				baseChapterId = (int)data;
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.SetBaseChapterId(baseChapterId);

				for (var i = 0; i < mapLevelViews.Count; i++)
				{
					// Only fills each map view; drawing the view for the current difficulty
					// happens in UpdateActivateUI.
					mapLevelViews[i].SetContent();
				}
			}

			return this;
		}

		public override void RefreshContent()
		{
			UpdateRedPointState();
		}

		public override void ClearContent()
		{
			commonRedPointImage.gameObject.SetActive(false);
			eliteRedPointImage.gameObject.SetActive(false);
		}

		private void SetLocalization()
		{
			Text commonText = tran.GetChildComponent<Text>("Menu/Toggle (1)/Label");
			commonText.text = Telderix.Common.Localization.GetTextByKey("pve_common");

			Text hardText = tran.GetChildComponent<Text>("Menu/Toggle (2)/Label");
			hardText.text = Telderix.Common.Localization.GetTextByKey("pve_elite");
		}

		private void OnClickedCommonLevelToggle(bool isOn)
		{
			// UpdateActivateUI sets isOn on the toggle that is already current, and this equality
			// guard turns that callback into a no-op instead of a second redraw.
			if (isOn && GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType != FightHardness.Normal)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType = FightHardness.Normal;
				// Switching to normal always goes to the last available base chapter.
				var lastChapter = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetLastAvailbleBaseChapterInfo();
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.SetBaseChapterId(lastChapter.chapterId);
				SetContent(lastChapter.chapterId);
				UpdateActivateUI();
			}
		}

		private void OnClickedHardLevelToggle(bool isOn)
		{
			if (isOn && GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType != FightHardness.Hard)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType = FightHardness.Hard;

				Dictionary<int, List<pve.PVEChapterInfo>> chapterMaps = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVEChaptersMap();
				int newBaseChpaterId;
				//如果打开进地图界面时开启了精英关卡，那么就进入到精英关卡地图中
				if (chapterMaps[FightHardness.Hard.ToInt()].Count > 0)
				{
					// When hard chapters exist, the last hard chapter is converted to its base id;
					// otherwise the last available base chapter is used.
					pve.PVEChapterInfo lastChapterInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetLastHardChapterInfo();
					newBaseChpaterId = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetBaseIdFromChapterId(FightHardness.Hard, lastChapterInfo.chapterId);
				}
				else
				{
					pve.PVEChapterInfo lastAvailbleBase = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetLastAvailbleBaseChapterInfo();
					newBaseChpaterId = lastAvailbleBase.chapterId;
				}
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.SetBaseChapterId(newBaseChpaterId);
				SetContent(newBaseChpaterId);
				UpdateActivateUI();
			}
		}

		private void UpdateRedPointState()
		{
			// Each red point shows whether the manager's current normal or hard chapter still
			// holds a reward.
			bool show = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CommonChpaterId);
			commonRedPointImage.gameObject.SetActive(show);

			show = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckChapterIfContainReward(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HardChpaterId);
			eliteRedPointImage.gameObject.SetActive(show);
		}

		// 获得各种跳转地图的请求
		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			// 缩量跳转地图
			if (jumpDict.ContainsKey("requiredSweep") && StringUtil.ToInteger(jumpDict["requiredSweep"].ToString()) == 1
			)
			{
				// requiredSweep equal to 1 wins over any "level" or "levelType" keys in the same
				// request.
				TryGoToSweepableMapLevel();
			}
			// 如果不携带领取关卡将跳转至该关卡页面
			else if (!jumpDict.ContainsKey("level"))
			{
				// The target chapter is read here, before the optional levelType toggle runs its
				// own difficulty switch through the listener.
				pve.PVEChapterInfo lastChapter = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetLastAvailbleBaseChapterInfo();

				if (jumpDict.ContainsKey("levelType"))
				{
					int hardType = StringUtil.ToInteger(jumpDict["levelType"].ToString());
					toggles[hardType].isOn = true;
				}

				SetContent(lastChapter.chapterId);
				UpdateActivateUI();
			}
			// 携带指定levelId将跳转至指定
			else
			{
				// The level's config supplies its difficulty and chapter, and the chapter is
				// searched for in the server list for that difficulty, defaulting to the list's
				// last entry. For example, a level in chapter 5 when the list ends at chapter 3
				// shows chapter 3, and because the ids differ no level is preselected, so the
				// chapter's last level is selected.
				int levelId = StringUtil.ToInteger(jumpDict["level"].ToString());
				TpveMaplevel4Proto levelConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType = (FightHardness)levelConfig.chapterType;
				List<pve.PVEChapterInfo> chapterMaps = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVEChaptersMap()[levelConfig.chapterType];
				pve.PVEChapterInfo actualChapterInfo = chapterMaps[chapterMaps.Count - 1];
				for (int i = 0; i < chapterMaps.Count; i++)
				{
					if (levelConfig.chapterId == chapterMaps[i].chapterId)
					{
						actualChapterInfo = chapterMaps[i];
						break;
					}
				}
				int newBaseChpaterId = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetBaseIdFromChapterId((FightHardness)levelConfig.chapterType, actualChapterInfo.chapterId);
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.SetBaseChapterId(newBaseChpaterId);
				SetContent(newBaseChpaterId);

				if(levelConfig.chapterId == actualChapterInfo.chapterId)
				{
					UpdateActivateUI(levelId);
				}
				else
				{
					UpdateActivateUI();
				}
			}
		}

		public PVEMapWindow UpdateActivateUI(int selectedLevelId = 0)
		{
			UpdateRedPointState();

			// The same index selects both the toggle and the map view to draw.
			int barIndex = (int)PVEManager.Instance.CurrentHardType;
			toggles[barIndex].isOn = true;

			mapLevelViews[barIndex].DrawMap();
			
			// 显示章节大图
			TpveChapterlevel4Proto chapterConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentChapterId);
			if (chapterConfig != null)
			{
				ResTextureManager.Instance.ShowImage(chapterConfig.backgroundPic, smallMapBgImage);
			}

			pve.PVEChapterInfo chapterMap = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterMapById(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentChapterId);
			if (chapterMap != null && chapterMap.levels.Count > 0)
			{
				pve.PVELevelInfo levelInfo;
				// With no requested level, or one not found in the chapter, the chapter's last
				// level is selected.
				if (selectedLevelId <= 0)
				{
					levelInfo = chapterMap.levels[chapterMap.levels.Count - 1];
				}
				else
				{
					levelInfo = chapterMap.levels.Find((pve.PVELevelInfo l) => l.levelId == selectedLevelId);
					if (levelInfo == null)
					{
						levelInfo = chapterMap.levels[chapterMap.levels.Count - 1];
					}
				}

				DelayShowChoosedLevelInfo(levelInfo);
			}
			else
			{
				// With no chapter info or no levels, the cursor and force tip are hidden and the
				// profile is set to its no-fight state.
				HideUI();
			}

			return this;
		}

		private void OnClickedLeftArrowButton()
		{
			// Paging works from baseChapterId's position among the configured chapters of the same
			// difficulty; at index 0, or when it is not found (-1), only the first-page tip is
			// shown.
			TpveChapterlevel4Proto chapterConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(baseChapterId);
			List<TpveChapterlevel4Proto> configs = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterConfigByHardness((FightHardness)chapterConfig.chapterType);
			int idx = configs.FindIndex(c => c.chapterId == chapterConfig.chapterId);
			if (idx > 0)
			{
				TpveChapterlevel4Proto preChapterConfig = configs[idx - 1];
				SetContent(preChapterConfig.chapterId);
				UpdateActivateUI();

				this.SetLastChapter(preChapterConfig.chapterId);
			}
			else
			{
				Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("pve_firstPageTip"));
			}
		}

		private void OnClickedRightArrowButton()
		{
			TpveChapterlevel4Proto chapterConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(baseChapterId);
			List<TpveChapterlevel4Proto> configs = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterConfigByHardness((FightHardness)chapterConfig.chapterType);
			int idx = configs.FindIndex(c => c.chapterId == chapterConfig.chapterId);

			// Before checking bounds, the manager is asked whether the server reports a next
			// unlocked chapter; if not, the tip depends on whether this is the latest chapter.
			if (!GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HasNextUnlockChapterServerData(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType, GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentChapterId))
			{
				if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsLatestChapter(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType, GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentChapterId))
				{
					Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("yi_jing_shi_zui_hou_zhang_jie"));
				}
				else
				{
					Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("pve_lastPageTip"));
				}

				return;
			}

			// A following config is required as well, so the last configured chapter shows the
			// last-page tip.
			if (idx >= configs.Count - 1)
			{
				Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("pve_lastPageTip"));
			}
			else
			{
				TpveChapterlevel4Proto nextChapterConfig = configs[idx + 1];

				SetContent(nextChapterConfig.chapterId);
				UpdateActivateUI();

				this.SetLastChapter(nextChapterConfig.chapterId);
			}
		}

		public void OnSlideScreen(Vector2 vector)
		{
			// A positive x swipe pages back; zero or negative x pages forward.
			if (vector.x > 0)
			{
				this.OnClickedLeftArrowButton();
			}
			else
			{
				this.OnClickedRightArrowButton();
			}
		}

		// 显示选择关卡的地图界面
		public void ShowChoosedLevelInfo(pve.PVELevelInfo levelInfo)
		{
			mapProcessView.SetContent(levelInfo.chapterId);

			// The level cell comes from the map view of the current difficulty, so that view must
			// already hold the chapter drawn by UpdateActivateUI.
			PVEMapLevelCell levelCell = mapLevelViews[(int)GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType].GetLevelCellById(levelInfo.levelId);
			reruiredForceTipView.Show(levelInfo.levelId, levelCell, GetMapBgCenterPosition());
			levelCursorView.Show(levelCell);
			mapProfileView.SetMetaContent(levelInfo.levelId);
			mapProfileView.SetRuntimeContent(levelInfo);

			// If the same difficulty has a chapter with a higher id, this chapter is recorded as
			// LastChapterInfo; otherwise it is cleared.
			var map = PVEManager.Instance.GetPVEChaptersMap()[levelInfo.chapterType];
			var ci = map.Find(obj => obj.chapterId > levelInfo.chapterId);

			if(ci != null)
			{
				this.SetLastChapter(levelInfo.chapterId);
			}
			else
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.LastChapterInfo = null;
			}
		}

		// 修改当前章节的下一章节
		private void SetLastChapter(int chapterId)
		{
			// 0 is common chapter , 1 is hard chapter
			var map = PVEManager.Instance.GetPVEChaptersMap()[0];

			// Only the normal-difficulty list (key 0) is consulted: its final chapter clears
			// LastChapterInfo, and any other id is looked up there, giving null when it is not in
			// that list.
			if(map[map.Count - 1].chapterId == chapterId)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.LastChapterInfo = null;
			}
			else
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.LastChapterInfo = map.Find(obj => obj.chapterId == chapterId);
			}
		}

		public void DelayShowChoosedLevelInfo(pve.PVELevelInfo levelInfo)
		{
			// Level details are applied two frames later; ShowChoosedLevelInfo reads cell and
			// background positions at that point.
			StartCoroutine(DelayInvokeChoosedLevelInfo(levelInfo));
		}

		private System.Collections.IEnumerator DelayInvokeChoosedLevelInfo(pve.PVELevelInfo levelInfo)
		{
			yield return null;
			yield return null;
			this.ShowChoosedLevelInfo(levelInfo);
		}


		// 隐藏UI
		private void HideUI()
		{
			reruiredForceTipView.Hide();
			levelCursorView.Hide();

			mapProcessView.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentChapterId);
			mapProfileView.WeCannotFightAnyThing();
		}

		private Vector2 GetMapBgCenterPosition()
		{
			// Unity fills the corners as bottom-left, top-left, top-right, bottom-right, so x is
			// the midpoint of the bottom edge and y is the midpoint of the right edge; corners
			// spanning x 0–100 and y 0–50 give (50, 25).
			Vector3[] corners = new Vector3[4];
			smallMapBgImage.GetComponent<RectTransform>().GetWorldCorners(corners);
			float centerX = (corners[3].x - corners[0].x) / 2 + corners[0].x;
			float centerY = (corners[3].y - corners[2].y) / 2 + corners[2].y;

			return new Vector2(centerX, centerY);
		}

		/// <summary>
		/// Scans normal chapters from last to first, skipping null and unopened ones. In the first
		/// opened chapter that contains a passed level with at least three stars, it picks the last
		/// such level in list order, then switches to normal difficulty and that chapter. If no
		/// chapter qualifies, nothing changes.
		/// </summary>
		public void TryGoToSweepableMapLevel()
		{
			//检查所有的关卡
			int needToJumpLevelId = 0;
			pve.PVELevelInfo needToJumpLevelInfo = null;

			var commonChapInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVEChaptersMap()[FightHardness.Normal.ToInt()]; //拿到第一章的基站信息（普通关卡章节，因为精英关卡需要前置章节的三星通关）
			for (int chapIndex = commonChapInfo.Count - 1; chapIndex >= 0; chapIndex--)
			{
				pve.PVEChapterInfo baseChp = commonChapInfo[chapIndex];
				if (baseChp != null)
				{
					bool chapterOpenned = PVEUtil.IsChapterFunctionOpenned(baseChp.chapterId); //如果章节没开启，就滤过
					if (chapterOpenned)
					{
						var lvlInfos = baseChp.levels;
						for (var lvlIndex = 0; lvlIndex < lvlInfos.Count; lvlIndex++) //遍历章节中所有的关卡
						{
							var passedLevel = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(lvlInfos[lvlIndex].levelId); //关卡通关过
							var is3star = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVELevelsMap()[lvlInfos[lvlIndex].levelId].pkStar >= 3; //已三星通关
							if (passedLevel && is3star)
							{
								needToJumpLevelId = lvlInfos[lvlIndex].levelId;
								needToJumpLevelInfo = lvlInfos[lvlIndex];
							}
						}
						
						//需求是三星刷的最高章节通关
						//从上往下扫描章节，一旦发现有某个章节里存在三星关卡，就跳转，否则一直扫描到第一章为止
						//所以需要跳出关卡和章节的循环才行
						int levelId = needToJumpLevelId;
						if (levelId > 0)
						{
							GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CurrentHardType = FightHardness.Normal;
							PVEManager.Instance.SetBaseChapterId(needToJumpLevelInfo.chapterId);
							//如果当前窗口没有显示，那就先更新下数据在打开，完美
							//如果当前窗口已经打开了，那先更新下页面，然后再选中指定的状态，完美
							this.SetContent(needToJumpLevelInfo.chapterId);
							if (this.IsOpened())
							{
								this.UpdateActivateUI(levelId);
							}
							
							return;
						} //因为需求是必须跳出关卡和章节的双重循环，没有就继续往下扫到第一章，碰到了就唐德跳转并选中这一关
					}
				}
			}
		}
	}
}
