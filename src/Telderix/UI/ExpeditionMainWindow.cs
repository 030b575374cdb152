/*
 * Main expedition screen, built from 15 level buttons split across three panels of five, plus
 * reset, sweep, store, rule and continue buttons. InitUI binds the handlers and collects the
 * wrappers from MainPanel/PanelN/LevelM. SetInnerContent and RefreshContent both clear the view
 * and then rebuild it through ExpeditionSetViewData. That method stops early when
 * ExpeditionManager has no level info; otherwise it feeds each wrapper an item and the current
 * level, then shows the panel that holds the current level. Reset and sweep each go through a
 * confirmation dialog before calling ExpeditionManager. Paging goes through ShowPanel, which keeps
 * the visible panel between 0 and 2.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using ProtoBuf;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class ExpeditionMainWindow : FullScreenWindow
    {
        /// <summary>
        /// Parent of Panel0 to Panel2. Both the wrapper lookup and ShowPanel find the panels under
        /// it by name.
        /// </summary>
        [HideInInspector]
        public Transform mainPanel;

        /// <summary>
        /// Fifteen levels at five per panel make the three panels that ShowPanel hard-codes as
        /// indices 0 to 2, so changing this value alone breaks paging.
        /// </summary>
        private int maxLevelCount = 15;
        
        /// <summary>
        /// Index i holds the wrapper for levelId i + 1. ExpeditionSetViewData relies on this order.
        /// </summary>
        private List<ExpeditionLevelItemWrapper> levelItemWrappers = new List<ExpeditionLevelItemWrapper>();
        /// <summary>
        /// Index of the visible panel. ShowPanel changes it only by clamping, so it stays between 0
        /// and 2.
        /// </summary>
        [HideInInspector]
        public int currentShowPanel = 0;

        private Button btnReset;
        private Text challengeText;
        private Button sweepButton = null;
        private CaltariaTextExt curLevelText;

        private Button leftArrowBtn;
        private Button rightArrowBtn;
        
        protected override void InitUI()
        {
            ButtonSimple btnBack = transform.GetChildComponent<ButtonSimple>("TopBar/Back");
            btnBack.AppendClick<Button>(OnBtnBack);

            Button btnStore = transform.GetChildComponent<Button>("StoreBtn");
            btnStore.AppendClick(OnBtnStore);

            Button btnRule = transform.GetChildComponent<Button>("IntroBtn");
            btnRule.AppendClick(OnBtnIntro);

            mainPanel = transform.GetChildComponent<Transform>("MainPanel");
            
            Button btnContinueChallenge = transform.GetChildComponent<Button>("ContinueChallengeBtn");
            btnContinueChallenge.AppendClick(OnContinueChallenge);

            btnReset = transform.GetChildComponent<Button>("ResetContainer/ResetBtn");
            btnReset.AppendClick(OnReset);

            leftArrowBtn = transform.GetChildComponent<Button>("LeftArrow");
            leftArrowBtn.AppendClick(OnLeftArrowBtn);
            rightArrowBtn = transform.GetChildComponent<Button>("RightArrow");
            rightArrowBtn.AppendClick(OnRightArrowBtn);
            
            challengeText = transform.GetChildComponent<Text>("ResetContainer/ChallengeText");
            sweepButton = transform.GetChildComponent<Button>("SweepBtn");
            sweepButton.AppendClick(this.OnClickedSweepButton);

            for (int i = 0; i < maxLevelCount; i++)
            {
                // Level names run 1 to 15 across all panels, not per panel. For example, i = 7
                // gives panelId 1 and the path "Panel1/Level8".
                int panelId = i / 5;
                ExpeditionLevelItemWrapper btn = mainPanel.GetChildComponent<ExpeditionLevelItemWrapper>("Panel" + panelId + "/Level" + (i + 1));
                // All wrappers start hidden and stay hidden until ExpeditionSetViewData turns them
                // on.
                btn.gameObject.SetActive(false);
                this.levelItemWrappers.Add(btn);
            }
            
            curLevelText = transform.GetChildComponent<CaltariaTextExt>("CurLevelText");
            
            this.SetLocalization();
            
            ScreenSlideTrigger t = transform.GetChildComponent<ScreenSlideTrigger>("SlideTrigger");
            // Swipes on the slide trigger go to OnSlideScreen, which reuses the arrow handlers.
            t.OnSlide.AddListener(OnSlideScreen);
        }

        private void SetLocalization()
        {
            challengeText.SetLocalizationEx("zhong_zhi_ci_shu");
            // The sweep label is localized only when a sweep button was found.
            if(this.sweepButton != null)
            {
                this.sweepButton.transform.GetChildComponent<Text>("Text").SetLocalizationEx("sao_dang");
            }
            
            transform.GetChildComponent<Text>("ContinueChallengeBtn/Text").text = Localization.GetTextByKey("ExpeditionMainWindow.cs.ContinueChallengeBtn.Text");
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // This window is shown only after the level info request calls back, and the callback
            // closes the loading window first. The callback's obj argument is not used.
            var loadingWin = CaltariaWinManager.Show<LoadingWindow>();
            GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetExpeditionLevelInfo(
            delegate(IExtensible obj)
            {
                if (loadingWin != null)
                {
                    loadingWin.Close();
                }
                CaltariaWinManager.Show<ExpeditionMainWindow>();
            });
        }

        public void ExpeditionSetViewData()
        {
            // Returning here leaves every wrapper and the sweep button hidden, because
            // ClearContent always runs just before this method.
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.HasExpeditionLevelInfo())
            {
                return;
            }

            // Resetting to 0 makes the offset passed to ShowPanel below act as an absolute panel
            // index.
            this.currentShowPanel = 0;

            // The remaining reset count is the VIP count minus the used count, floored at zero.
            // For example, a VIP count of 3 with 5 used gives max(0, -2) = 0.
            int expeditionCount = Mathf.Max(0,
                GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetExpeditionCount() -
                GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetUseChallengeNum());
            this.challengeText.text = string.Format("{0}{1}", Localization.GetTextByKey("zhong_zhi_ci_shu"),
                expeditionCount);

            for (int index = 0; index < this.maxLevelCount; index++)
            {
                int panelId = index / 5;
                ExpeditionLevelItem levelItem = null;
                // Only the slot matching the current level gets the manager's first level item.
                // Every other slot, and the current slot when that item is null, gets a bare item
                // that carries only levelId.
                if (index + 1 == GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevel())
                {
                    levelItem = GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance
                        .GetFirstLevelItem();
                    if(levelItem == null)
                    {
                        levelItem = new ExpeditionLevelItem{
                            levelId = index + 1,
                        };
                    }
                }
                else
                {
                    levelItem = new ExpeditionLevelItem
                    {
                        levelId = index + 1,
                    };
                }

                ExpeditionLevelItemWrapper levelItemWrapper = this.levelItemWrappers[index];
                levelItemWrapper.gameObject.SetActive(true);
                // Every wrapper receives the same current level, and SetContent compares against
                // it.
                levelItemWrapper.currentLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevel();
                levelItemWrapper.levelItem = levelItem;
                levelItemWrapper.SetContent();
            }

            // Min caps the display at the level count, so a current level of 16 shows as "15/15".
            this.curLevelText.SetText(
                Mathf.Min(GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevel(),
                    this.maxLevelCount) + "/" + this.maxLevelCount);

            // Current level 7 gives (7 - 1) / 5 = 1, which is Panel1. Level 16 gives 3, which
            // ShowPanel clamps to 2. Level 0 gives -1 / 5 = 0 because C# integer division
            // truncates toward zero.
            ShowPanel((GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevel() - 1) / 5);

            if(this.sweepButton != null)
            {
                if (GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.IsOpenMopUp())
                {
                    this.sweepButton.gameObject.SetActive(true);
                }
                else
                {
                    this.sweepButton.gameObject.SetActive(false);
                }
            }
        }

        private void OnBtnBack(Button btn)
        {
            this.BackOrGoToMainScene();
        }

        private void OnBtnStore(Button btn)
        {
            CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.Expedition);
        }

        private void OnBtnIntro(Button btn)
        {
            RuleRankEntity rank = new RuleRankEntity();
            rank.titleCn = Localization.GetTextByKey("gui_ze");
            rank.titleEn = "RULE";
            rank.rules = Localization.GetTextByKey("xing_ji_yuan_zheng_wan_fa_jie_shao");

            CommonRuleTextDialog.Show(rank, false);
        }

        private void OnContinueChallenge()
        {
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.HasExpeditionLevelInfo())
            {
                return;
            }
            
            ExpeditionLevelItem item = GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevelItem();
            if(item == null)
            {
                Toast.ShowTip(Localization.GetTextByKey("expedition_tong_guan_tiao_zhan_ti_shi"));
                return;
            }

            CaltariaWinManager.Show<ExpeditionOtherPlayerWindow>(new ExpeditionOtherPlayerWindow.Data
            {
                levelItem = item,
                currentLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevel()
            });
        }
        
        private void OnReset(Button btn)
        {
            // This uses the same remaining-resets formula as ExpeditionSetViewData, so the button
            // agrees with the shown count.
            int expeditionCount = Mathf.Max(0,
                GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetExpeditionCount() -
                GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetUseChallengeNum());

            if (expeditionCount > 0)
            {
                // ConfirmReset is handed to the dialog as its confirmAction. The reset request
                // itself is sent only from ConfirmReset.
                ConfirmDialog confirm = CaltariaWinManager.GetWindow<ConfirmDialog>();
                confirm.confirmAction = ConfirmReset;
                confirm.Open();
                
                confirm.SetContent(new ConfirmDialog.Data
                {
                    fontSize = 18,
                    text = Localization.GetTextByKey("zhong_xin_kai_shi_jiang_zhong_zhi_jin_du_bing_kou_qu_ci_tiao_zhan_ci_shu_nin_que_ding_yao_zhong_zhi_ma")
                });
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("nin_de_zhong_zhi_ci_shu_bu_zu_wu_fa_zhong_zhi"));
            }
        }
		
		private void OnClickedSweepButton()
		{
            // mopUpLevel is read once here and captured by the ContentGetter lambda, so the dialog
            // text uses this value.
            int mopUpLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetMaxMopUpLevel();
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.IsOpenMopUp())
            {
                Toast.ShowTip(Localization.GetTextByKey("nin_yi_jing_mei_you_ke_sao_dang_guan_ka_le_zhong_zhi_hou_ke_ji_xu_sao_dang"));
                return;
            }
            // Sweeping is refused with a toast when the highest sweepable level is below the
            // current level.
            if(mopUpLevel < GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetCurrentLevel())
            {
                Toast.ShowTip(Localization.GetTextByKey("ExpeditionMainWindow.cs.toastTip1"));
                return;
            }
            
            // The content is produced through a getter, so the price in the text is looked up when
            // the dialog asks for it and not when the button is clicked.
            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data
            {
                ContentGetter = () => { return this.GetConfirmContentForMopUp(mopUpLevel); },
                OnConfirmed = (b) => { OnClickedConfirmSweep(b); },
            });
		}

        /// <summary>
        /// A false answer from the dialog sends no request.
        /// </summary>
        private void OnClickedConfirmSweep(bool b)
        {
            if (b)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.ExpeditionMopUp();
            }
        }

		private void ConfirmReset(Button btn)
		{
            GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.ExpeditionResetProgress();
        }

        private void OnRightArrowBtn(Button btn)
        {
            // These are relative offsets, and ShowPanel clamps the result at either end.
            ShowPanel(1);
        }

        private void OnLeftArrowBtn(Button btn)
        {
            ShowPanel(-1);
        }

        private void OnSlideScreen(Vector2 vector)
        {
            // A positive x moves to the previous panel. Any other value, including x = 0, moves to
            // the next one.
            if (vector.x > 0)
            {
                this.OnLeftArrowBtn(this.leftArrowBtn);
            }
            else
            {
                this.OnRightArrowBtn(this.rightArrowBtn);
            }
        }

        private void ShowPanel(int offset)
        {
            // For example, currentShowPanel 2 with offset +1 gives 3, which is clamped to 2, so
            // the view does not move.
            this.currentShowPanel = Mathf.Clamp(this.currentShowPanel + offset, 0, 2);
            
            for (int i = 0; i < 3; i++)
            {
                // The panels are looked up by name on every call, and only the panel at
                // currentShowPanel stays active.
                Transform panel = mainPanel.GetChildComponent<Transform>("Panel" + i);

                if(i == currentShowPanel)
                {
                    panel.gameObject.SetActive(true);
                }
                else
                {
                    panel.gameObject.SetActive(false);
                }
            }

            // The left arrow is hidden on the first panel and the right arrow on the last, so
            // neither arrow can point past the ends.
            if (this.currentShowPanel == 0)
            {
                leftArrowBtn.gameObject.SetActive(false);
            }
            else
            {
                leftArrowBtn.gameObject.SetActive(true);
            }

            if (this.currentShowPanel == 2)
            {
                rightArrowBtn.gameObject.SetActive(false);
            }
            else
            {
                rightArrowBtn.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// The ids array is passed to StartFight unchanged.
        /// </summary>
        public void OnConfirmLienup(int[] ids)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.StartFight(ids);
        }
        
        protected override void OnOpened()
        {
            // Opening the window hides the sweep button and all level buttons until content is
            // set.
            this.ClearContent();
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            this.ClearContent();
            ExpeditionSetViewData();
            return this;
        }

        public override void RefreshContent()
        {
            this.ClearContent();
            ExpeditionSetViewData();
        }

        public override void ClearContent()
        {
            // ClearContent hides only the sweep button and the wrappers. ExpeditionSetViewData
            // turns them back on when level info exists.
            this.sweepButton.gameObject.SetActive(false);
            for(int i = 0; i < this.levelItemWrappers.Count; ++i)
            {
                this.levelItemWrappers[i].gameObject.SetActive(false);
            }
        }
        
        private string GetConfirmContentForMopUp(int mopUpLevel)
        {
           // The pair holds the currency type and the amount. TextColorUtil picks the text color
           // from both values.
           KeyValuePair<CurrencyType, int> pair = GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetMopUpPrice();
           Color color = TextColorUtil.SetExpendCurrencyColor(pair.Key,pair.Value);
           
           // The localized text receives two arguments: the price wrapped in an RGBA color tag,
           // then mopUpLevel.
           return Localization.GetTextFormatEx(
               "nin_que_ding_hua_fei_zuan_shi_sao_dang_zhi_di_guan_ma",
               new object[]
               {
                   string.Format("<color=#{0}>{1}</color>", ColorUtility.ToHtmlStringRGBA(color),
                       pair.Value),
                   mopUpLevel,
               });
        }
    }
}
