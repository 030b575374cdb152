/*
 * Runs a boss challenge screen with two panels: a main panel showing the team's mecha, and a boss
 * panel for the matched boss. OnChallenge checks that the team has at least one non-zero mecha id,
 * then asks the boss manager to start matching. The start-match event puts the window in the Match
 * waiting state and shows the match panel. The match-finish event fills the boss panel and starts
 * a 3-second countdown. Update ticks these timers through the shared m_WaitingType field, and when
 * the countdown ends it switches to the boss panel. Render-texture model loaders are created on
 * first use and destroyed in OnClosed.
 */
namespace Telderix.UI
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using net.telderix.level.bean.proto;
    using net.telderix.common.serialization;
    using net.telderix.gecaoshoulie.mgameproto.role;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.common;
    using net.telderix.common.util;
    using Telderix.Common;
    using net.telderix.gecaoshoulie.mgameproto.herogrow;
    using net.telderix.gecaoshoulie.mgameproto.imbigboss;
    using AssetFrameWork;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using SimpleStateMachine;
    using Telderix.Level;

    public class BossWindow : FullScreenWindow
    {
        /// <summary>
        /// Seconds left in the boss reveal countdown: set to 3 when a match result with a known
        /// boss arrives, and reduced in Update while in the Charactor state.
        /// </summary>
        private float waitTime;
        /// <summary>
        /// Seconds spent in the current match wait: reset to 0 when the start-match response
        /// arrives, and displayed floored and capped at 100.
        /// </summary>
        private float matchUseTime;
        /// <summary>
        /// Selects what Update does each frame: None does nothing, Match counts the matching time
        /// up, Charactor counts waitTime down before switching to the boss panel.
        /// </summary>
        private enum WaitingType
        {
            None,
            Match,
            Charactor,
        }
        private WaitingType m_WaitingType = WaitingType.None;

        /// <summary>
        /// Both panels are assigned in the Inspector, and SetActive shows at most one of them at a
        /// time.
        /// </summary>
        [SerializeField]
        private GameObject Main_Panel;
        [SerializeField]
        private GameObject Boss_Panel;
        private ButtonSimple backButton;
        /// <summary>
        /// Taken from Boss_Panel in InitUI; it receives the match-finish data and supplies the boss
        /// model name for the left-side display.
        /// </summary>
        private ui_Boss_Panel bossPanelScript;

        /// <summary>
        /// 加载机甲模型 各种加载状态控制都再这个管理类里面控制
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoaderForMecha;
        /// <summary>
        /// Loaders for the boss models: the big one fills the centre image during the countdown,
        /// the small one fills the left image of Boss_Panel; each is created on first use and
        /// destroyed in OnClosed.
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoaderForBossBigVersion;
        private AbstractRenderTextureLoader renderTextureLoaderForBossSmallVersion;
        /// <summary>
        /// Target images for each loader; each array holds one RawImage found in InitUI.
        /// </summary>
        private RawImage[] rawImagesForMecha;
        private RawImage[] rawImagesForBossBig;
        private RawImage[] rawImagesForBossSmall;

        private Text medalNumText;
        private Text matchedText;
        private CaltariaTextExt estimateTimeText;
        private CaltariaTextExt activityTimeText;
        private Button cancelMatchBtn;

        static System.Action<int[]> cbn;

        /// <summary>
        /// Ignores jumpDict and only asks the boss manager to request the player's boss-mode info.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossGetUserInfo();
        }

        /// <summary>
        /// 注册监听
        /// </summary>
        protected override void RegisterEvent()
        {
            base.RegisterEvent();

            // Start-match responses and match-finish notifications arrive as named events, and
            // these handlers drive the waiting states; UnregisterEvent removes the same pair, so
            // the event names must match exactly.
            CaltariaUnityEventManager.AddListener<ImBigBossStartMatchProtoBufResponse>("ImBigBossEventStartMatchWaitEvent", BigBossStartMatchCallBack);
            CaltariaUnityEventManager.AddListener("ImBigBossEventOnMatchFinishChanged", OnMatchFinishUpdate);
        }
        /// <summary>
        /// 反注册监听
        /// </summary>
        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();

            CaltariaUnityEventManager.RemoveListener<ImBigBossStartMatchProtoBufResponse>("ImBigBossEventStartMatchWaitEvent", BigBossStartMatchCallBack);
            CaltariaUnityEventManager.RemoveListener("ImBigBossEventOnMatchFinishChanged", OnMatchFinishUpdate);
        }


        /// <summary>
        /// Opens the mecha selection window in team-select mode, seeded with the current attack
        /// mecha ids; when the selection callback fires, the chosen team is saved back through the
        /// boss manager.
        /// </summary>
        private void OnClickedChangeMechaBtnButton()
        {
            MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
            window.Open();
            window.InitDisaplayMechaList(GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds(),
                                            MechaShowWindow.DisplayMode.SelectTeam);

            window.RunForSelectMechaTeam(new FightTypeInfo()
            {
                fightType = FightType.BOSS,
            }, GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds().ToArray(), (team) =>
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossSaveAttackMechas(new List<int>(team));
            },null);
            window.HideTeamMechaBgs(2);
        }

        /// <summary>
        /// Runs every frame but only acts while a waiting state is set; timer values are floored
        /// and clamped to 0..100 before display, so 2.7 seconds shows as 2.
        /// </summary>
        void Update()
        {
            switch (m_WaitingType)
            {
                case WaitingType.Match:
                    matchUseTime += Time.deltaTime;
                    // After 125.4 seconds of waiting the text still shows 100 because of the
                    // clamp.
                    matchedText.text = string.Format(Localization.GetTextByKey("pi_pei_shi_jian_miao"), Mathf.Clamp(Mathf.FloorToInt(matchUseTime), 0, 100));
                    break;
                case WaitingType.Charactor:
                    if (waitTime > 0)
                    {
                        waitTime -= Time.deltaTime;
                        Main_Panel.transform.FindChild("Charactor/Time").GetComponent<Text>().text = Localization.GetTextFormatEx("miao_hou_jin_xing_gui_shu_chou_qu", Mathf.Clamp(Mathf.FloorToInt(waitTime), 0, 100));
                    }
                    else
                    {
                        // Reached on the first frame after waitTime drops to zero or below;
                        // clearing the state first keeps this branch from running again on later
                        // frames.
                        m_WaitingType = WaitingType.None;
                        // Switches to the boss panel through the instance the window manager
                        // returns, then shows the boss chosen in bossPanelScript on the left.
                        CaltariaWinManager.GetWindow<BossWindow>().SetActive(2);

                        ShowBossModelOnLeft();
                    }
                    break;
            }
        }

        /// <summary>
        /// Hides both panels first, then shows one: 0 restores the main panel with its match and
        /// countdown sections hidden and the waiting state cleared, and 2 shows the boss panel; any
        /// other index leaves both panels hidden.
        /// </summary>
        public void SetActive(int index)
        {
            Main_Panel.SetActive(false);
            Boss_Panel.SetActive(false);

            switch (index)
            {
                case 0:
                    Main_Panel.SetActive(true);
                    m_WaitingType = WaitingType.None;
                    Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(false);
                    Main_Panel.transform.FindChild("Charactor").gameObject.SetActive(false);
                    break;
                case 2:
                    Boss_Panel.SetActive(true);
                    break;
            }
        }


        /// <summary>
        /// 由外部调用的退出
        /// </summary>
        public void OnExit()
        {
            // On the boss panel, exiting goes through that panel's own confirmation dialog;
            // otherwise any pending match is cancelled through CancelMatch before the window is
            // left.
            if (Boss_Panel.activeInHierarchy)
            {
                Boss_Panel.GetComponent<ui_Boss_Panel>().ShowExitDialog();
            }
            else
            {
                CancelMatch();
                this.BackOrGoToMainScene();
            }
            return;
        }

        public void CloseMe()
        {
            this.BackOrGoToMainScene();
        }

        /// <summary>
        /// 打开排行榜
        /// </summary>
        public void OnRank()
        {
            LeaderboardWindow window = CaltariaWinManager.GetWindow<LeaderboardWindow>();
            window.Open();
            window.SetDisplayLeaderboard(RankType.IABB_CHALLENGE);
        }

        /// <summary>
        /// 打开Boss选择界面
        /// </summary>
        public void OnBoss()
        {
            // Only requests the unlocked boss list from the manager; nothing is opened directly
            // here.
            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossGetUnlockBossList();
        }

        /// <summary>
        /// 打开商业界面
        /// </summary>
        public void OnShop()
        {
            CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.Train);
        }

        /// <summary>
        /// 开始匹配
        /// </summary>
        public void OnChallenge()
        {
            // The team counts as empty when every attack mecha id is 0, and the first non-zero id
            // ends the check; with ids [0, 0] a tip is shown and no match request is sent.
            bool isAllDeathMecha = true;
            foreach (var item in GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds())
            {
                if (item != 0)
                {
                    isAllDeathMecha = false;
                    break;
                }
            }

            if (isAllDeathMecha)
            {
                Toast.ShowTip(Localization.GetTextByKey("qing_xian_dao_geng_huan_ji_jia_chu_she_zhi_chu_zhan_ji_jia"));
                return;
            }

            // Sends the start request with an empty list; the response arrives later through the
            // start-match event handled by BigBossStartMatchCallBack.
            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossStartMatch(new List<int>());

            return;
        }

        /// <summary>
        /// 开启规则界面
        /// </summary>
        public void OnRule()
        {
            // Builds the rule dialog data from a localized title and text, with a fixed English
            // title.
            RuleRankEntity Data = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("gui_ze"),
                titleEn = "RULE",
                rules = Localization.GetTextByKey("boss_shi_lian_wan_fa_jie_shao"),
            };
            CommonRuleTextDialog.Show(Data,false);
        }

        /// <summary>
        /// Enters the Match state and shows the match panel before checking the result; on a
        /// non-zero error code it shows errMsg in a dialog and undoes both, so the panel only stays
        /// up after a successful start.
        /// </summary>
        private void BigBossStartMatchCallBack(ImBigBossStartMatchProtoBufResponse pbRes)
        {
            matchUseTime = 0f;
            m_WaitingType = WaitingType.Match;

            Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(true);

            if (pbRes.failInfo.errCode != 0)
            {
                SureDialog.Data data = new SureDialog.Data();
                data.Content = pbRes.failInfo.errMsg;

                CaltariaWinManager.Show<SureDialog>(data);

                m_WaitingType = WaitingType.None;
                Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(false);
                return;
            }

            // Hides the currency panel while matching; CancelMatch and OnMatchFinishUpdate show it
            // again.
            SetCurrencyPanelVisable(false);

            // The estimate is a random whole number between 45% and 90% of matchTime from row 1 of
            // the basic table. For example, a matchTime of 60 gives Random.Range(27, 54), whose
            // integer form excludes the upper bound, so the result is 27..53.
            var config = TimbigbossBasictable4ProtoArrayCsvHelper.GetById(1);
            var sTime = config.matchTime;
            estimateTimeText.SetText(Localization.GetTextFormatEx("boss_yu_ji_shi_jian", UnityEngine.Random.Range((int)(sTime * 0.45f), (int)(sTime * 0.9f))));
        }

        /// <summary>
        /// Loads the given model into the big centre image, creating the loader on the first call
        /// and reusing it afterwards.
        /// </summary>
        private void InstanceBoss(string modelName)
        {
            if (renderTextureLoaderForBossBigVersion == null)
            {
                renderTextureLoaderForBossBigVersion = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<BossTrialBossBodyRenderTextureLoader>();
            }

            string[] ids = { modelName };
            renderTextureLoaderForBossBigVersion.LoadAndShow3DModel(ids, rawImagesForBossBig);
        }

        /// <summary>
        /// Shows the boss named by bossPanelScript in the small left image; on the countdown path
        /// it runs after OnMatchFinishUpdate has passed the match data to
        /// bossPanelScript.SetContent.
        /// </summary>
        void ShowBossModelOnLeft()
        {
            if (renderTextureLoaderForBossSmallVersion == null)
            {
                renderTextureLoaderForBossSmallVersion = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<BossTrialBossSmallBodyRenderTextureLoader>();
            }
            string bossModelName = bossPanelScript.GetBossModelName();

            string[] ids = { bossModelName };
            renderTextureLoaderForBossSmallVersion.LoadAndShow3DModel(ids, rawImagesForBossSmall);
        }

        /// <summary>
        /// Reads the manager's stored finish data. Code 100001 returns at once, leaving the match
        /// panel and waiting state unchanged. Code -9999 shows a tip and ends matching. Otherwise,
        /// a boss found in the NPC table starts the 3-second reveal countdown and loads the big
        /// boss model.
        /// </summary>
        private void OnMatchFinishUpdate()
        {
            var curData = GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GeMatchFinishData();
            if (curData.matchRs.errCode == 100001) return;
            SetCurrencyPanelVisable(true);

            if (curData.matchRs.errCode == -9999)
            {
                Toast.ShowTip(Localization.GetTextByKey("BossWindow.cs.toastTip"));
                m_WaitingType = WaitingType.None;
                Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(false);
                return;
            }
            var config = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(curData.bossId);

            if (config != null)
            {
                // Passes the boss asset name to the asset manager before the model is loaded for
                // display.
                GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.AddAsync(config.assetName, false);
                Transform Charactor = Main_Panel.transform.FindChild("Charactor");
                Charactor.FindChild("Name").GetComponent<Text>().text = config.npcmingcheng;
                bossPanelScript.SetContent(curData);

                // Three seconds of countdown, after which Update switches to the boss panel.
                waitTime = 3f;
                m_WaitingType = WaitingType.Charactor;
                Charactor.gameObject.SetActive(true);

                InstanceBoss(config.assetName);
            }
            else
            {
                // With no config, the error is logged only when the error code is non-zero; a zero
                // code with an unknown boss id just hides the match panel.
                if (curData.matchRs.errCode != 0)
                {
                    Debug.LogError("TfightNpcinfo4ProtoArrayCsvHelper 找不到配置，id=" + curData.bossId);
                }
            }
            // Reached on both the found and not-found paths, so the match panel closes whenever
            // the code gets past the two early returns.
            Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(false);
        }

        /// <summary>
        /// Finds every child by fixed hierarchy paths and wires the button clicks, so renaming a
        /// node in the prefab breaks the matching lookup. SetInnerContent and the match handlers
        /// rely on the fields assigned here.
        /// </summary>
        protected override void InitUI()
        {
            backButton = tran.GetChildComponent<ButtonSimple>("ui_window_BossChallenge/TopBar/Back");
            backButton.AppendClick(() => { OnExit(); });

            Button ChallengeBtn = tran.GetChildComponent<Button>("ui_window_BossChallenge/Main_Panel/Right/Down/ChallengeBtn");
            ChallengeBtn.AppendClick(() => { OnChallenge(); });
            activityTimeText = tran.GetChildComponent<CaltariaTextExt>("ui_window_BossChallenge/Main_Panel/Right/Down/ActivityTimeText");

            Button RuleBtn = tran.GetChildComponent<Button>("ui_window_BossChallenge/Main_Panel/Right/Down/RuleBtn");
            RuleBtn.AppendClick(() => { OnRule(); });

            Button BossBtn = tran.GetChildComponent<Button>("ui_window_BossChallenge/Main_Panel/Right/UP/BossBtn");
            BossBtn.AppendClick(() => { OnBoss(); });

            Button RankBtn = tran.GetChildComponent<Button>("ui_window_BossChallenge/Main_Panel/Right/UP/RankBtn");
            RankBtn.AppendClick(() => { OnRank(); });

            Button ShopBtn = tran.GetChildComponent<Button>("ui_window_BossChallenge/Main_Panel/Right/UP/ShopBtn");
            ShopBtn.AppendClick(() => { OnShop(); });


            var exchangeMechaBtn = tran.GetChildComponent<Button>("ui_window_BossChallenge/Main_Panel/Left/ChangeMechaBtn");
            exchangeMechaBtn.AppendClick(OnClickedChangeMechaBtnButton);



            // Boss_Panel must carry a ui_Boss_Panel component; OnExit reads the same component
            // again.
            bossPanelScript = Boss_Panel.GetComponent<ui_Boss_Panel>();

            // The UI has a single mecha slot, matching the one-iteration loop in SetChangeData.
            rawImagesForMecha = new RawImage[1];
            rawImagesForMecha[0] = tran.GetChildComponent<RawImage>("ui_window_BossChallenge/Main_Panel/Left/Panel_Charactor/MechaList/C1/RawImage");

            medalNumText = tran.GetChildComponent<Text>("ui_window_BossChallenge/Main_Panel/Right/MedalNumText");
            // These match-panel controls are found relative to Main_Panel rather than tran.
            matchedText = Main_Panel.transform.GetChildComponent<Text>("MatchPanel/Text");
            estimateTimeText = Main_Panel.transform.GetChildComponent<CaltariaTextExt>("MatchPanel/EstimateTimeText");
            cancelMatchBtn = Main_Panel.transform.GetChildComponent<Button>("MatchPanel/CancelMatchBtn");
            cancelMatchBtn.AppendClick(OnClickCancelMatchBtn);

            var bigBossShowbody = tran.GetChildComponent<RawImage>("ui_window_BossChallenge/Main_Panel/Charactor/BossModelCenterRenderTexture");
            rawImagesForBossBig = new RawImage[] { bigBossShowbody };

            var bossListShowBody = tran.GetChildComponent<RawImage>("ui_window_BossChallenge/Boss_Panel/Left/BossModelLeftRenderTexture");
            rawImagesForBossSmall = new RawImage[] { bossListShowBody };
            SetLocalization();
        }

        /// <summary>
        /// Cancels first, so CancelMatch still sees the match panel active and shows its tip, then
        /// hides the panel.
        /// </summary>
        private void OnClickCancelMatchBtn()
        {
            CancelMatch();
            Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(false);
        }

        /// <summary>
        /// Removes the response listener for the match-finish command before asking the manager to
        /// cancel, then shows the currency panel again. The tip appears only while the match panel
        /// is visible, so OnExit from an idle main panel shows nothing.
        /// </summary>
        private void CancelMatch()
        {
            ProtoBufRPCUtil.RemoveRespDealListener(TProto_Cmd.IMBIGBOSS_ONMATCHFINISH);
            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossCancelMatch();
            if (Main_Panel.transform.FindChild("MatchPanel").gameObject.activeInHierarchy)
            {
                Toast.ShowTip(Localization.GetTextByKey("nin_yi_qu_xiao_pi_pei"));
            }
            SetCurrencyPanelVisable(true);
        }

        /// <summary>
        /// Sets localized labels on the rank, shop and challenge buttons; called once from InitUI.
        /// </summary>
        void SetLocalization()
        {
            Text RankText = tran.GetChildComponent<Text>("ui_window_BossChallenge/Main_Panel/Right/UP/RankBtn/Text");
            RankText.SetLocalizationEx("pai_xing_bang");

            Text ShopText = tran.GetChildComponent<Text>("ui_window_BossChallenge/Main_Panel/Right/UP/ShopBtn/Text");
            ShopText.SetLocalizationEx("shang_dian");

            Text ChallengeText = tran.GetChildComponent<Text>("ui_window_BossChallenge/Main_Panel/Right/Down/ChallengeBtn/Text");
            ChallengeText.SetLocalizationEx("tiao_zhan");
        }

        /// <summary>
        /// Calls ClearContent, which is empty in this class.
        /// </summary>
        protected override void OnOpened()
        {
            ClearContent();
        }

        /// <summary>
        /// Recreates the mecha model only when no loader exists, such as after OnClosed has
        /// destroyed it; an existing loader keeps its current model.
        /// </summary>
        protected override void OnSubEnable()
        {
            if (renderTextureLoaderForMecha == null)
            {
                ShowMechaModels();
            }
        }

        /// <summary>
        /// Destroys each render-texture loader and nulls its field, so the lazy checks in
        /// ShowMechaModels, InstanceBoss, ShowBossModelOnLeft and OnSubEnable create fresh loaders
        /// next time.
        /// </summary>
        protected override void OnClosed()
        {
            if (renderTextureLoaderForMecha != null)
            {
                renderTextureLoaderForMecha.DestroyMyself();
                renderTextureLoaderForMecha = null;
            }

            if (renderTextureLoaderForBossBigVersion != null)
            {
                renderTextureLoaderForBossBigVersion.DestroyMyself();
                renderTextureLoaderForBossBigVersion = null;
            }

            if (renderTextureLoaderForBossSmallVersion != null)
            {
                renderTextureLoaderForBossSmallVersion.DestroyMyself();
                renderTextureLoaderForBossSmallVersion = null;
            }
        }

        /// <summary>
        /// Resets the window to the main panel with match and countdown hidden and shows the
        /// currency panel. It then fills in the activity time, remaining challenge count, team info
        /// and mecha model, and returns this window.
        /// </summary>
        protected override UIWindow SetInnerContent(System.Object data)
        {
            SetActive(0);
            Main_Panel.transform.FindChild("MatchPanel").gameObject.SetActive(false);
            Main_Panel.transform.FindChild("Charactor").gameObject.SetActive(false);
            SetCurrencyPanelVisable(true);

            activityTimeText.SetText(ImBigBossUtil.GetActivityTimesText());

            // Remaining count is the VIP total minus challenges used, shown as remaining/total; a
            // total of 5 with 2 used gives 3/5.
            Main_Panel.transform.FindChild("Right/Down/Text").GetComponent<Text>().text = Localization.GetTextByKey("jin_ri_tiao_zhan_ci_shu") + Localization.GetTextByKey("：") + (GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetBigBossChallengeCount() - GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetUseChallengeNum())
                                                                                                                                   + "/" + GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetBigBossChallengeCount();

            SetChangeData();
            ShowMechaModels();


            return this;
        }

        /// <summary>
        /// Fills the single mecha slot and adds its fight value to the team power label, formatted
        /// with ToTenThousandString, then shows the rank point in medalNumText. The loop bound of 1
        /// ties this to slot C1 only.
        /// </summary>
        void SetChangeData()
        {
            long AllPower = 0;
            for (int i = 0; i < 1; i++)
            {
                Transform targetMechaTran = Main_Panel.transform.FindChild("Left/Panel_Charactor/MechaList/C" + (i + 1));
                SetMechaInfo(targetMechaTran, i);

                AllPower += GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackFightValue(i);
            }

            Main_Panel.transform.FindChild("Left/LineUp/LineUp").GetComponent<Text>().text = "战力: " + MonoExt.ToTenThousandString(AllPower);
            medalNumText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetRankPoint().ToString();
        }

        /// <summary>
        /// Refreshes only the team info and medal count; the mecha model and challenge count are
        /// left as they are.
        /// </summary>
        public override void RefreshContent()
        {

            SetChangeData();

            return;
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Reads the mecha id at index ix of the attack list, so ix must be within that list. An id
        /// of 0 or less clears the icons, stars, level and name; a positive id fills them from the
        /// hero-grow manager's mecha record.
        /// </summary>
        public void SetMechaInfo(Transform mechaTran, int ix)
        {
            int mechaId = GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds()[ix];

            Image typeIcon      = mechaTran.Find("Banner/TypeIcon").GetComponent<Image>();
            Image typeIconEx    = mechaTran.Find("Banner/TypeIconEx").GetComponent<Image>();
            Transform starTran      = mechaTran.Find("Star");
            Image lvButtonSprite    = mechaTran.GetChildComponent<Image>("LvPanel");
            Text lvText             = mechaTran.GetChildComponent<Text>("LvPanel/LvText");
            Text mechaNameText      = mechaTran.GetChildComponent<Text>("Banner/MechaNameText");

            if (mechaId <= 0)
            {
                typeIcon.gameObject.SetActive(false);
                typeIconEx.gameObject.SetActive(false);
                WsjTool.Star(starTran.transform, 0);
                lvButtonSprite.enabled = false;
                lvText.text = string.Empty;
                mechaNameText.text = string.Empty;
            }
            else
            {
                MechaInfo mech = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaId);
                ElementType mtype = HeroGrowUtil.GetMechaElementType(mechaId);
                string mname = HeroGrowUtil.GetMechaName(mechaId);

                typeIcon.gameObject.SetActive(true);
                typeIconEx.gameObject.SetActive(true);
                typeIcon.sprite = UIMappings.ElementTypeToIcon2(mtype);
                // The secondary icon shows Physics or Energy according to the mecha's damage type,
                // independent of its element.
                typeIconEx.sprite = HeroGrowUtil.IsPhysicDamageType(mech.mechaId) ? UIMappings.ElementTypeToIcon2(ElementType.Physics) : UIMappings.ElementTypeToIcon2(ElementType.Energy);
                WsjTool.Star(starTran, mech.starLevel);
                lvButtonSprite.enabled = true;
                lvText.text = "Lv." + mech.level;
                // The name is followed by the crystal class, so a class of 2 gives "Name +2".
                mechaNameText.text = mname + " +" + mech.crystalClass;
            }
        }

        /// <summary>
        /// Does nothing until the manager has the player's info. Otherwise it builds a string list
        /// of the positive attack mecha ids, skipping empty slots, and loads them into the mecha
        /// image; ids [0, 12] pass only "12".
        /// </summary>
        void ShowMechaModels()
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.HasMyInfo())
            {
                if (renderTextureLoaderForMecha == null)
                {
                    renderTextureLoaderForMecha = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<BossTrialMechaRenderTextureLoader>();
                }
                List<string> mechaIdList = new List<string>();
                for (int i = 0; i < GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds().Count; i++)
                {
                    if (GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds()[i] > 0)
                    {
                        mechaIdList.Add(GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetAttackMechaIds()[i].ToString());
                    }
                }
                renderTextureLoaderForMecha.LoadAndShow3DModel(mechaIdList.ToArray(), rawImagesForMecha);
            }
        }

        /// <summary>
        /// currencyPanel is inherited from the base window; when it is null, nothing happens.
        /// </summary>
        void SetCurrencyPanelVisable(bool isShow)
        {
            if (currencyPanel != null)
            {
                if (isShow)
                {
                    currencyPanel.Show();
                }
                else
                {
                    currencyPanel.Hide();
                }
            }
        }

    }
}
