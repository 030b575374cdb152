/*
 * Drives a full-screen window for a guild boss activity. It shows the boss health bar, the
 * activity and survival countdowns, a score multiplier, point messages and three switchable
 * rankings, and it offers challenge and rob actions. Boss data arrives as a GuildBossBaseInfo,
 * either through SetInnerContent or through the base-info event after SetJumpContent requests it,
 * and SetContent then fills the widgets and starts the countdown timers. Tab and button clicks
 * only send requests through the GuildBossManager singleton. The replies come back as named events
 * registered in RegisterEvent, whose handlers read the manager's cached results and redraw. The
 * window owns its timer components and destroys them in OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Telderix;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using Telderix.Net;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using net.telderix.common.proto;
using Telderix.Net.proto;
using Telderix.Common.Config;
using net.telderix.common.proto.bag;
using net.telderix.common.util;
using UnityEngine.SceneManagement;
using Telderix.UI.RedPoint;

namespace Telderix.UI
{
    /// <summary>
    /// Widget references are looked up once in InitUI and then reused by every refresh, so the
    /// prefab paths used there must match the hierarchy.
    /// </summary>
    public class GuildBossWindow : FullScreenWindow
    {
        /// <summary>
        /// Holds the widgets of the guild ranking view: the row describing the player's own guild,
        /// plus the list that shows all guilds.
        /// </summary>
        struct GuildPointRankingInfo
        {
            public Text guildName;
            public Text guildNum;
            public Text ranking;
            public Text guildPoint;
            public UIListVertical list;
        }

        /// <summary>
        /// Tags each row handed to the shared ranking list, so a list item can tell whether it came
        /// from the member ranking or the personal ranking.
        /// </summary>
        public enum RankType
        {
            GuildMemberList,
            PersonalList,
        }

        /// <summary>
        /// Wrapper that pairs one server rank record with the list type it was fetched for;
        /// FillRankList builds one per record.
        /// </summary>
        public class RankData
        {
            public RankType rankType;
            public ArmyBossRankRecord rankRecord;
        }

        /// <summary>
        /// Records which ranking tab is active, so OnModifyRankingOrPoint can re-request the same
        /// ranking after a point change.
        /// </summary>
        private enum RankingType
        {
            MemberRanking,
            GuildRanking,
            PrivateRanking,
        }

        /// <summary>
        /// Written through the out parameter of TimeUtil.GetCountDownTimeToEndtime in SetContent,
        /// and forced to true when there is no boss. It gates the rob and challenge clicks, the
        /// timers and which tip text is shown.
        /// </summary>
        bool IsActivityNotAvailable;
        /// <summary>
        /// True only after SetContent received a boss id of zero or less; while set, the ranking
        /// tabs refuse to switch and show a toast instead.
        /// </summary>
        bool IsServerDataBeCleared;

        GameObject bossHpObj;

        Text timeText;
        Text pointText;
        UISlicedBar2 bossHpSlider;

        Text survivalTimeText;
        Text survivalTipText;

        /// <summary>
        /// First tab of the top menu; SetDefaultUI moves the selection mask back here on every
        /// content refresh.
        /// </summary>
        RectTransform defaultSelectTab;

        Image emptyWarningImage;
        GuildPointRankingInfo guildRanking;

        RectTransform tabSelected;

        Text myPointText;
        Text myRankText;

        /// <summary>
        /// Image of the currently selected tab, hidden while selected and re-enabled when another
        /// tab is picked.
        /// </summary>
        Image preSelectHighLightImage;
        UIListVertical rankingList;

        RankingType rankingType;

        Text robBtnText;
        Text challengeBtnText;

        Button robButton;
        Button challengeButton;

        Text msgBox;

        Text tips;

        AbstractRenderTextureLoader renderTextureLoader;
        RawImage[] rawImages;

        /// <summary>
        /// Latest known boss health, updated both by SetContent and by the health push event; the
        /// survival timer callbacks read it to pick their text.
        /// </summary>
        long bossLeftHp;
        /// <summary>
        /// Realtime timestamp of the last SyncToServer call. It starts at zero, so the first Update
        /// after 30 seconds of app runtime sends a request at once.
        /// </summary>
        float lastFakeReportTime;

        /// <summary>
        /// Each timer below is a component created on this window's GameObject. Before a new one is
        /// created the old one is destroyed, so only one of each kind ticks at a time.
        /// </summary>
        RealTimeInterval interval;
        RealTimeInterval nextRequestInterval;
        RealTimeInterval survivalInterval;
        RealTimeInterval challengeInterval;
        RealTimeInterval robInterval;

        /// <summary>
        /// Static, so it survives across window instances; it remembers the scene name the window
        /// was last opened from, for the back button.
        /// </summary>
        public static string WhereMeBeOpened { get; private set; }

        /// <summary>
        /// Finds the widgets by path, wires the buttons and tab handlers, and hides the empty-list
        /// warning until a ranking result says the list is empty.
        /// </summary>
        protected override void InitUI()
        {
            Transform root = this.tran.FindChild("Root");

            ButtonSimple backBtn = base.transform.GetChildComponent<ButtonSimple>("TopBar/Back");
            backBtn.AppendClick(BackOrGoToMainScene);

            this.timeText = root.GetChildComponent<Text>("Time");
            this.bossHpSlider = root.GetChildComponent<UISlicedBar2>("BossHud");
            this.pointText = root.GetChildComponent<Text>("Point");
            this.msgBox = root.GetChildComponent<Text>("MessageBox");
            tips = root.GetChildComponent<Text>("Tips/Text");

            bossHpObj = root.Find("BossHpLabel").gameObject;

            survivalTimeText = root.GetChildComponent<Text>("SurvivalTime");
            survivalTipText = root.GetChildComponent<Text>("SurvivalTip");

            // ranking
            Transform rankingPanel = root.FindChild("Ranking");
            this.myRankText = rankingPanel.GetChildComponent<Text>("MyRanking");
            this.myPointText = rankingPanel.GetChildComponent<Text>("MyPoint");
            rankingList = rankingPanel.GetChildComponent<UIListVertical>("PrivateRankingList");
            guildRanking.list = rankingPanel.GetChildComponent<UIListVertical>("GuildRankingList");

            robButton = rankingPanel.GetChildComponent<Button>("GetPoint");
            robButton.AppendClick(OnRobPoint);
            robBtnText = robButton.GetChildComponent<Text>("Text");

            challengeButton = rankingPanel.GetChildComponent<Button>("ChallengeBoss");
            challengeButton.AppendClick(OnChallengeBoss);
            challengeBtnText = challengeButton.GetChildComponent<Text>("Text");

            // The fields for the player's own guild row are children of the guild ranking list's
            // transform, not of the ranking panel.
            Transform guildItem = this.guildRanking.list.transform;
            this.guildRanking.guildName = guildItem.GetChildComponent<Text>("GuildInfo/GuildName");
            this.guildRanking.guildNum = guildItem.GetChildComponent<Text>("PartInInfo/PartInNum");
            this.guildRanking.guildPoint = guildItem.GetChildComponent<Text>("GuildPointInfo/GuildPoint");
            this.guildRanking.ranking = guildItem.GetChildComponent<Text>("RankingInfo/Ranking");

            ButtonSimple ruleBtn = root.GetChildComponent<ButtonSimple>("Rule");
            ruleBtn.AppendClick(OnShowRule);

            // rankingPanel is reused here for the tab bar. Children 0, 1 and 2 map in that order
            // to the member, guild and personal ranking handlers, and child 0 is the default tab.
            rankingPanel = root.FindChild("TopMenu/Root");
            this.defaultSelectTab = rankingPanel.GetChildComponent<RectTransform>(0);
            rankingPanel.GetChildComponent<ButtonSimple>(0).AppendClick<RectTransform>(OnMenberRanking);
            rankingPanel.GetChildComponent<ButtonSimple>(1).AppendClick<RectTransform>(OnGuildPointRanking);
            rankingPanel.GetChildComponent<ButtonSimple>(2).AppendClick<RectTransform>(OnPersonalPointRanking);

            this.tabSelected = root.GetChildComponent<RectTransform>("TopMenu/SelMask");
            this.emptyWarningImage = this.transform.GetChildComponent<Image>("Root/Ranking/EmptyWarning");
            this.emptyWarningImage.gameObject.SetActive(false);

            // The boss model is rendered into this RawImage; the array form is what
            // LoadAndShow3DModel takes in SetContent.
            RawImage bossImage = this.tran.GetChildComponent<RawImage>("Root/BossImg");
            rawImages = new RawImage[]
            {
                bossImage
            };
        }

        /// <summary>
        /// Resolves the Unity scene names of the main and army group scenes from the scene table,
        /// then decides between closing the window and loading a scene.
        /// </summary>
        protected override void BackOrGoToMainScene()
        {
            string armyScene = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "ArmyGroupScene").unitySceneName;
            string mainScene = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "MainScene").unitySceneName;

            // When the window sits on top of one of those two scenes, closing it is enough to get
            // back.
            if(SceneManager.GetActiveScene().name == mainScene || SceneManager.GetActiveScene().name == armyScene)
            {
                this.Close();
                return;
            }

            // Otherwise it returns to the scene it was last opened from. When WhereMeBeOpened was
            // never set or holds another name, the final branch falls back to the main scene.
            if(WhereMeBeOpened == mainScene)
            {
                GecaoshoulieGameManager.Instance.EnterMainScene();
            }
            else if(WhereMeBeOpened == armyScene)
            {
                GecaoshoulieGameManager.Instance.EnterArmyGroupScene();
            }
            else
            {
                GecaoshoulieGameManager.Instance.EnterMainScene();
            }
        }

        /// <summary>
        /// Main refresh path, fed by SetInnerContent and by the base-info event. Any exception is
        /// caught and logged, so a partly filled window stays open instead of failing.
        /// </summary>
        void SetContent(GuildBossBaseInfo info)
        {
            try
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarningFormat("Boss {0} 血条， 现在血量{1}", info.bossId, info.curBossHp);

                // Opening the window with the group feature red point active stores a login
                // persistence flag under the enum's name, set to true.
                if(RedPointUtility.CheckIfGroupFeatureGetRedPoint(ArmyGroupRedPointEnum.ARMYGROUP_BOSS))
                {
                    GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(
                        ArmyGroupRedPointEnum.ARMYGROUP_BOSS.ToString(), true);
                }
                // A boss id of zero or less means there is no boss data: the bar is set to 0 out
                // of 1, so UpdatePointText would not divide by zero, the buttons are disabled and
                // default texts are shown.
                if (info.bossId <= 0)
                {
                    bossHpSlider.ValueMax = 1;
                    bossHpSlider.Value = 0;

                    #region first_default_ui_content 
                    timeText.text = "00:00";

                    string rateColorStr = ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI);
                    // 默认倍数
                    pointText.text = Localization.GetTextFormatEx("GuildBossWindow.cs.boss_ji_fen_bei_shu", 1, rateColorStr);

                    MonoExt.SetEnable(this.challengeButton, false);
                    MonoExt.SetEnable(this.robButton, false);

                    challengeBtnText.text = Localization.GetTextByKey("tiao_zhan_boss");
                    robBtnText.text = Localization.GetTextByKey("qiang_duo_ji_fen");
                    #endregion

                    // Both flags are set before SetDefaultUI, which reads IsActivityNotAvailable
                    // to hide the bar, timer and point text and to show the start-time tip.
                    IsActivityNotAvailable = true;
                    IsServerDataBeCleared = true;
                    SetDefaultUI(info);
                    return;
                }

                // Clears the tab lock that the no-boss branch may have set on an earlier call.
                IsServerDataBeCleared = false;

                bossLeftHp = info.curBossHp;
                // A dead boss stops any running challenge countdown and leaves the challenge
                // button disabled. SetChallengeTimer is then skipped further down, so nothing
                // re-enables it.
                if (bossLeftHp <= 0)
                {
                    if (this.challengeInterval)
                        this.challengeInterval.Stop();
                    MonoExt.SetEnable(this.challengeButton, false);
                    this.challengeBtnText.text = Localization.GetTextByKey("GuildBossWindow.cs.challengeBtnText");
                }
                else
                {
                    MonoExt.SetEnable(this.challengeButton, true);
                    this.challengeBtnText.text = Localization.GetTextByKey("tiao_zhan_boss");
                }

                // The monster entity supplies the bar maximum, and later the id used to load the
                // 3D model.
                GuildBossManager manager = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance;

                GuildBossMonsterEntity bossInfo = manager.GetMonsterInfo(info.bossId);
                bossHpSlider.ValueMax = bossInfo.maxHp;
                bossHpSlider.Value = info.curBossHp;

                long leftTime = info.surplusTime;

                // The out argument writes IsActivityNotAvailable directly, so every later step in
                // this method sees the freshly computed availability.
                timeText.text = TimeUtil.GetCountDownTimeToEndtime(leftTime, out IsActivityNotAvailable);
                if (!IsActivityNotAvailable)
                {
                    // Any earlier countdown is destroyed before a new one is created, so repeated
                    // refreshes do not stack tickers on the same text.
                    if (interval)
                        Destroy(interval);
                    interval = RealTimeInterval.Create(
                        base.gameObject,
                        () =>
                        {
                            // Each tick passes the same captured leftTime to the helper and stops
                            // the interval as soon as the helper reports the end through the flag.
                            timeText.text = TimeUtil.GetCountDownTimeToEndtime(leftTime, out IsActivityNotAvailable);

                            if (IsActivityNotAvailable)
                            {
                                this.interval.Stop();
                            }
                        },
                        () =>
                        {
                            // End callback: removes the timer, shows the ended text, and clears
                            // the manager's point messages and the message box.
                            Destroy(interval);

                            timeText.text = Localization.GetTextByKey("huo_dong_yi_jing_jie_shu");
                            manager.ClearPointMsg();

                            msgBox.text = string.Empty;
                        },
                        leftTime,
                        1
                    );
                    interval.Lanuch();
                }
                else
                {
                    // When the activity is not available, stale point messages are dropped and the
                    // countdown stops. NextBossTimer then arranges a fresh request for the next
                    // window.
                    manager.ClearPointMsg();

                    if (interval)
                        this.interval.Stop();
                    NextBossTimer();


                    // A leftTime of exactly 0 selects the first text; any other value that reports
                    // unavailable selects the second.
                    timeText.text = leftTime == 0 ? Localization.GetTextByKey("huo_dong_shang_wei_kai_shi") : Localization.GetTextByKey("huo_dong_yi_jing_jie_shu");
                }

                // Needs the availability flag computed above, which is why it runs after the
                // countdown setup.
                SetBossSurvivalTimer(info);

                // A boss at zero health skips the challenge countdown, so the button stays
                // disabled as set earlier.
                if (this.bossLeftHp > 0)
                {
                    SetChallengeTimer(info.bossCd);
                }

                SetRobTimer(info.robCd);

                // SetDefaultUI empties the message box, so UpdatePointMsg must run after it or the
                // refilled messages would be wiped. UpdatePointText runs after the bar values are
                // set because it reads them.
                SetDefaultUI(info);
                UpdatePointText();
                UpdatePointMsg();

                // Model loading is deferred through GraphicBuildEvent and uses the loader created
                // in OnOpened.
                GraphicBuildEvent.Create(base.gameObject, () =>
                {
                    string[] ids = { bossInfo.bossId.ToString() };
                    renderTextureLoader.LoadAndShow3DModel(ids, rawImages);
                });
            }
            catch(Exception ex)
            {
                // The first line already contains the trace text; the second logs the trace again
                // on its own line.
                Debug.LogError("guildbosswin SetContent exception | " + ex.ToString() + ex.StackTrace);
                Debug.LogError("guildbosswin SetContent stacktrace | " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Resets the ranking area to the member tab, fills it from the member ranking embedded in
        /// the base info, and switches the tip and the boss widgets according to availability.
        /// </summary>
        void SetDefaultUI(GuildBossBaseInfo bossInfo)
        {
            this.msgBox.text = string.Empty;

            // Moving the mask here also re-enables whichever tab image was hidden before.
            SetMask(this.defaultSelectTab);
            this.rankingList.gameObject.SetActive(true);
            this.guildRanking.list.gameObject.SetActive(false);

            FillRankList(
                bossInfo.guidMemberRanking,
                RankType.GuildMemberList
            );
            this.rankingType = RankingType.MemberRanking;

            if (!IsActivityNotAvailable)
            {
                // damagePlus is scaled down by 10000 before formatting as a percentage; for
                // example 2500 becomes 0.25.
                tips.text = Localization.GetTextFormatEx("wen_xin_ti_shi_ben_ci_huo_dong_shi_yong_shu_xing_ji_jia_dui_shang_hai_jia_cheng",
                UIMappings.ElementTypeToLocal(bossInfo.elementType),
                (bossInfo.damagePlus * 1.0f / 10000).ToPercent());
            }
            else
            {
                string timeColorStr = ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
                int hour, min;
                ArmyGroupUtil.GetBossStartTime(out hour, out min);
                tips.text = Localization.GetTextFormatEx("GuildBossWindow.cs.boss_kai_qi_shi_jian", timeColorStr, hour, min);
            }

            // These four widgets are only shown while the activity is available.
            pointText.enabled = !IsActivityNotAvailable;
            bossHpObj.SetActive(!IsActivityNotAvailable);
            timeText.gameObject.SetActive(!IsActivityNotAvailable);
            bossHpSlider.gameObject.SetActive(!IsActivityNotAvailable);
        }

        /// <summary>
        /// Runs only when the current time falls outside the boss window. It schedules one request
        /// for fresh boss details shortly after the next start time.
        /// </summary>
        void NextBossTimer()
        {
            float startTimeDec, endTimeDec, nowDec;
            ArmyGroupUtil.GetGroupBossTime(out startTimeDec, out endTimeDec, out nowDec);

            if (nowDec < startTimeDec || endTimeDec < nowDec)
            {
                // Before the start the wait is start minus now; after the end a day of 86400 is
                // added. For example, start 72000 and now 80000 give 72000 - 80000 + 86400 =
                // 78400.
                float leftOneDayTime = nowDec < startTimeDec ? startTimeDec - nowDec : startTimeDec - nowDec + 24 * 3600;
                // Three extra units of slack, so the request lands after the start time rather
                // than exactly on it.
                leftOneDayTime += 3;
                if (this.nextRequestInterval)
                    Destroy(this.nextRequestInterval);
                // The tick callback is empty; only the end callback acts. The wait goes into the
                // same argument slot other timers here use for their countdown length.
                this.nextRequestInterval = RealTimeInterval.Create(
                        base.gameObject,
                        () => { },
                        () =>
                        {
                            Destroy(nextRequestInterval);
                            // The request is sent only if the window still thinks the activity is
                            // unavailable, because an earlier refresh may already have brought in
                            // live data.
                            if (IsActivityNotAvailable)
                            {
                                GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidDetail();
                            }
                        },
                        leftOneDayTime,
                        24 * 3600
                    );
                this.nextRequestInterval.Lanuch();
            }
        }

        /// <summary>
        /// Shows how long the boss has left to survive. This is the activity's remaining time minus
        /// the span computed by GetBossSurvivalTime. Nothing is shown when the activity is not
        /// available.
        /// </summary>
        void SetBossSurvivalTimer(GuildBossBaseInfo bossInfo)
        {
            if (!IsActivityNotAvailable)
            {
                bool isSurvivalEnd;
                // 存活时间
                long survivalLeftTime = bossInfo.surplusTime - GetBossSurvivalTime();

                // 倒计时
                TimeUtil.GetCountDownTimeToEndtime(survivalLeftTime, out isSurvivalEnd);

                // The first helper call above only set isSurvivalEnd; the label text is written by
                // the timer ticks.
                if (!isSurvivalEnd)
                {
                    if (this.survivalInterval)
                        Destroy(this.survivalInterval);
                    this.survivalInterval = RealTimeInterval.Create(
                        base.gameObject,
                        () =>
                        {
                            // Each tick rewrites the label with the countdown; when a health push
                            // has dropped bossLeftHp to zero, the next branch overwrites it within
                            // the same tick.
                            survivalTimeText.text = Localization.GetTextByKey("GuildBossWindow.cs.survivalTimeText") + TimeUtil.GetCountDownTimeToEndtime(survivalLeftTime, out isSurvivalEnd);

                            if (isSurvivalEnd)
                            {
                                survivalInterval.Stop();
                            }
                            else if(bossLeftHp <= 0)
                            {
                                // Boss is dead before the survival time ran out: a fixed text
                                // replaces the countdown and the tip is cleared.
                                survivalTimeText.text = Localization.GetTextByKey("GuildBossWindow.cs.survivalTimeText2");
                                survivalTipText.text = string.Empty;
                            }
                        },
                        () =>
                        {
                            // boss存活
                            if(bossLeftHp > 0)
                            {
                                // When the countdown finishes, the text depends only on whether
                                // the boss still has health at that moment.
                                survivalTimeText.text = Localization.GetTextByKey("GuildBossWindow.cs.survivalTimeText1");
                                survivalTipText.text = string.Empty;
                            }
                            // boss 不存活
                            else
                            {
                                survivalTimeText.text = Localization.GetTextByKey("GuildBossWindow.cs.survivalTimeText2");
                                survivalTipText.text = string.Empty;
                            }
                        },
                        survivalLeftTime,
                        1
                    );
                    survivalInterval.Lanuch();
                }
                else
                {
                    // 当倒计时结束
                    // 过了存活时间， boss消除
                    if (bossInfo.surplusTime - bossInfo.bossDieTime > CaltariaConstants.MILLISECONDS_OF_ONE_DAY)
                    {
                        // When the survival countdown is already over on entry, the label is set
                        // only if the gap between surplusTime and bossDieTime exceeds one day in
                        // milliseconds. Otherwise the labels keep their previous text.
                        survivalTimeText.text = Localization.GetTextByKey("GuildBossWindow.cs.survivalTimeText1");
                        survivalTipText.text = string.Empty;
                    }
                }
            }
            else
            {
                // Both survival labels are blanked outside the activity.
                this.survivalTimeText.text = string.Empty;
                this.survivalTipText.text = string.Empty;
            }
        }

        /// <summary>
        /// Returns, in milliseconds, the boss window length minus the configured survival time,
        /// read from the table row with id 1.
        /// </summary>
        long GetBossSurvivalTime()
        {
            float startTimeDec, endTimeDec, nowDec;
            ArmyGroupUtil.GetGroupBossTime(out startTimeDec, out endTimeDec, out nowDec);


            // 存活时间
            TlegionArmygroupboss4Proto tlegionArmygroupboss4Proto = TlegionArmygroupboss4ProtoArrayCsvHelper.GetById(1);
            // The cast to long happens before the multiply, so fractional parts are dropped. For
            // example, a window of 7200 with survivalTime 3600 gives 3600, then 3600000.
            long leftTimeInMilliseconds = (long)((endTimeDec - startTimeDec) - tlegionArmygroupboss4Proto.survivalTime);
            leftTimeInMilliseconds *= 1000;

            return leftTimeInMilliseconds;
        }

        /// <summary>
        /// The render texture loader is created here, so SetContent's deferred model load relies on
        /// the window having been opened first.
        /// </summary>
        protected override void OnOpened()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.TryToShowDisbandDialog();
            UpdateWhereOpenWinInfo();
            renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<GuildBossRenderTextureLoader>();
        }

        /// <summary>
        /// Records the active scene only when it is the main or army group scene; from any other
        /// scene the last recorded value is kept.
        /// </summary>
        void UpdateWhereOpenWinInfo()
        {
            string armyScene = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "ArmyGroupScene").unitySceneName;
            string mainScene = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "MainScene").unitySceneName;

            if(SceneManager.GetActiveScene().name == mainScene || SceneManager.GetActiveScene().name == armyScene)
            {
                WhereMeBeOpened = SceneManager.GetActiveScene().name;
            }
        }

        /// <summary>
        /// Measured with realtimeSinceStartup, so time scale changes do not affect the 30 second
        /// period.
        /// </summary>
        void Update()
        {
            float now = Time.realtimeSinceStartup;
            if (now - lastFakeReportTime > 30)
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("上次上报时间：" + this.lastFakeReportTime + "|当前 " + now + " 再次上报");
                // The timestamp is updated before sending, so a slow or failed request does not
                // trigger a resend on the next frame.
                lastFakeReportTime = now;
                this.SyncToServer();
            }
        }

        /// <summary>
        /// Builds a boss health push request that carries zero damage and fixed id values, and
        /// queues it without a response callback.
        /// </summary>
        void SyncToServer()
        {
            ArmyBossPushNewestBossHPInfoProtoBufRequest req = new ArmyBossPushNewestBossHPInfoProtoBufRequest();

            req.damageCaused = 0;
            req.seq = 0;
            req.mechaId = -999;
            req.skillId = -999;

            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(req.seq + " 假血量同步 " + req.damageCaused);
            ProtoBufRPCUtil.addReqTask(req, null, false, true, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND,null,false);
        }

        /// <summary>
        /// Destroys every timer component and the model loader, so none of their callbacks touch
        /// the window's texts after it closes.
        /// </summary>
        protected override void OnClosed()
        {
            if (interval)
            {
                Destroy(interval);
                interval = null;
            }

            if (challengeInterval)
            {
                Destroy(challengeInterval);
                challengeInterval = null;
            }

            if (robInterval)
            {
                Destroy(robInterval);
                robInterval = null;
            }

            if (survivalInterval)
            {
                Destroy(survivalInterval);
                survivalInterval = null;
            }

            if (nextRequestInterval)
            {
                Destroy(nextRequestInterval);
                nextRequestInterval = null;
            }

            if (this.renderTextureLoader)
            {
                renderTextureLoader.DestroyMyself();
            }
        }

        /// <summary>
        /// Each listener added here has a matching RemoveListener in UnregisterEvent; add or remove
        /// them in pairs.
        /// </summary>
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnPushPointChangeNotify", OnPushPointChangeNotify);
            CaltariaUnityEventManager.AddListener("OnGetPersonalRankingResult", OnGetPersonalRankingResult);
            CaltariaUnityEventManager.AddListener("OnGetGuildMemberRankingResult", OnGetGuildMemberRankingResult);
            CaltariaUnityEventManager.AddListener("OnGetGuildRankingResult", OnGetGuildRankingResult);
            CaltariaUnityEventManager.AddListener("OnGetRobTargetResult", OnGetRobTargetResult);
            CaltariaUnityEventManager.AddListener<long>("OnChallengeBossFailResult", OnChallengeBossFailResult);
            CaltariaUnityEventManager.AddListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);


            // The health update event is handled by the boss HP handler, which refreshes the bar
            // and the score multiplier.
            CaltariaUnityEventManager.AddListener("OnUpdateBossHpResult", OnDataNotifyArmyBossPushNewestBossHpChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnPushPointChangeNotify", OnPushPointChangeNotify);
            CaltariaUnityEventManager.RemoveListener("OnGetPersonalRankingResult", OnGetPersonalRankingResult);
            CaltariaUnityEventManager.RemoveListener("OnGetGuildMemberRankingResult", OnGetGuildMemberRankingResult);
            CaltariaUnityEventManager.RemoveListener("OnGetGuildRankingResult", OnGetGuildRankingResult);
            CaltariaUnityEventManager.RemoveListener("OnGetRobTargetResult", OnGetRobTargetResult);
            CaltariaUnityEventManager.RemoveListener<long>("OnChallengeBossFailResult", OnChallengeBossFailResult);
            CaltariaUnityEventManager.RemoveListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);


            CaltariaUnityEventManager.RemoveListener("OnUpdateBossHpResult", OnDataNotifyArmyBossPushNewestBossHpChanged);
        }

        /// <summary>
        /// The open argument must be a GuildBossBaseInfo; the cast throws before SetContent's own
        /// try block is reached.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            SetContent((GuildBossBaseInfo)data);
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Opening through a jump starts with no data, so the window listens for the base-info
        /// event and asks the manager for the raid details; the reply flows into SetContent.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            CaltariaUnityEventManager.AddListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidDetail();
        }

        void OnShowRule()
        {
            CaltariaWinManager.Show<GuildBossMemberRuleDialog>(null);
        }

        /// <summary>
        /// Outside the activity only a toast is shown. Otherwise a rob target list is requested,
        /// and the reply opens the rob dialog in OnGetRobTargetResult.
        /// </summary>
        void OnRobPoint()
        {
            if(IsActivityNotAvailable)
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("huo_dong_shang_wei_kai_shi"));
                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetAvailableSpoliateList();
        }

        /// <summary>
        /// Opens the mecha selection window in team selection mode, preselected with the manager's
        /// current fight team; the chosen team is sent as a challenge request.
        /// </summary>
        void OnChallengeBoss()
        {
            if (IsActivityNotAvailable)
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("huo_dong_shang_wei_kai_shi"));
                return;
            }

            int[] team = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetFightMechas();
            MechaShowWindow win = CaltariaWinManager.GetWindow<MechaShowWindow>();
            win.Open();

            win.InitDisaplayMechaList(new List<int>(team), MechaShowWindow.DisplayMode.SelectTeam);
            win.RunForSelectMechaTeam(
                new FightTypeInfo()
                {
                    fightType = FightType.GUILD_BOSS,
                },
                team,
                args =>
                {
                    // A refused challenge comes back as the fail event carrying a new cooldown,
                    // handled by OnChallengeBossFailResult.
                    GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ReqChallengeBoss(args);
                },
                null
                );
        }

        /// <summary>
        /// Disables the challenge button and shows the cooldown on its label. The button is
        /// re-enabled either at once or when the countdown ends.
        /// </summary>
        void SetChallengeTimer(long cd)
        {
            bool end;
            MonoExt.SetEnable(challengeButton, false);
            this.challengeBtnText.text = TimeUtil.GetCountDownTimeToEndtime(cd, out end);
            // When the cooldown is already over, or the activity is flagged unavailable, the else
            // branch re-enables the button right away; OnChallengeBoss then applies its own
            // availability check on click.
            if (!end && !IsActivityNotAvailable)
            {
                long bossCd = cd;
                long leftTime = bossCd;

                // Destroying the previous interval keeps one cooldown ticker when a failed
                // challenge resets the timer.
                if (this.challengeInterval)
                    Destroy(this.challengeInterval);

                this.challengeInterval = RealTimeInterval.Create(base.gameObject,
                            () =>
                            {
                                this.challengeBtnText.text = TimeUtil.GetCountDownTimeToEndtime(bossCd, out end);
                                if (end)
                                {
                                    this.challengeInterval.Stop();

                                }
                            },
                            () =>
                            {
                                // End of cooldown: the timer removes itself and the button returns
                                // to its normal label.
                                Destroy(challengeInterval);
                                MonoExt.SetEnable(challengeButton, true);
                                this.challengeBtnText.text = Localization.GetTextByKey("tiao_zhan_boss");
                            },
                            leftTime,
                            1
                    );
                this.challengeInterval.Lanuch();
            }
            else
            {
                MonoExt.SetEnable(challengeButton, true);
                this.challengeBtnText.text = Localization.GetTextByKey("tiao_zhan_boss");
            }
        }

        /// <summary>
        /// Same cooldown pattern as SetChallengeTimer, applied to the rob button, its label and
        /// robInterval.
        /// </summary>
        void SetRobTimer(long cd)
        {
            bool end;
            MonoExt.SetEnable(robButton, false);
            this.robBtnText.text = TimeUtil.GetCountDownTimeToEndtime(cd, out end);
            if(!end && !IsActivityNotAvailable)
            {
                long robCd = cd;
                long leftTime = robCd;

                if (this.robInterval)
                    Destroy(this.robInterval);

                this.robInterval = RealTimeInterval.Create(base.gameObject,
                            () =>
                            {
                                this.robBtnText.text = TimeUtil.GetCountDownTimeToEndtime(robCd, out end);
                                if (end)
                                {
                                    this.robInterval.Stop();

                                }
                            },
                            () =>
                            {
                                Destroy(robInterval);
                                MonoExt.SetEnable(robButton, true);
                                this.robBtnText.text = Localization.GetTextByKey("qiang_duo_ji_fen");
                            },
                            leftTime,
                            1
                    );
                this.robInterval.Lanuch();
            }
            else
            {
                MonoExt.SetEnable(robButton, true);
                this.robBtnText.text = Localization.GetTextByKey("qiang_duo_ji_fen");
            }
        }

        /// <summary>
        /// The message box mirrors whatever point message text the manager currently holds.
        /// </summary>
        void UpdatePointMsg()
        {
            string msg = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetPointMsg();
            this.msgBox.text = msg;
        }

        /// <summary>
        /// Linear scan for the first record whose playerId equals the local player's id; returns
        /// null when the player is not ranked.
        /// </summary>
        ArmyBossRankRecord FindMyRanking(List<ArmyBossRankRecord> rankings)
        {
            int myPlayerId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId;
            for(int i = 0; i < rankings.Count; i++)
            {
                ArmyBossRankRecord info =  rankings[i];
                if(info.playerId == myPlayerId)
                {
                    return info;
                }
            }

            return null;
        }

        #region click_event_on_winmenu
        /// <summary>
        /// Hides the empty warning and clears the list before requesting, so the old rows and
        /// warning do not show while the reply is pending.
        /// </summary>
        void OnMenberRanking(RectTransform rect)
        {
            // Tabs are locked only after a no-boss refresh; a later SetContent with a valid boss
            // unlocks them.
            if(IsServerDataBeCleared)
            {
                Toast.ShowTip(Localization.GetTextByKey("huo_dong_shang_wei_kai_shi"));
                return;
            }

            this.emptyWarningImage.gameObject.SetActive(false);

            this.SetMask(rect);
            this.rankingList.gameObject.SetActive(true);
            this.guildRanking.list.gameObject.SetActive(false);
            this.rankingList.Clear();

            // The reply arrives as the member ranking event and is drawn by
            // OnGetGuildMemberRankingResult.
            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidLegionRankList();
            this.rankingType = RankingType.MemberRanking;

        }

        /// <summary>
        /// Switches to the separate guild list and requests the total guild ranking;
        /// OnGetGuildRankingResult fills it.
        /// </summary>
        void OnGuildPointRanking(RectTransform rect)
        {
            if (IsServerDataBeCleared)
            {
                Toast.ShowTip(Localization.GetTextByKey("huo_dong_shang_wei_kai_shi"));
                return;
            }

            this.emptyWarningImage.gameObject.SetActive(false);


            this.SetMask(rect);
            this.rankingList.gameObject.SetActive(false);
            this.guildRanking.list.gameObject.SetActive(true);
            this.guildRanking.list.Clear();

            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidLegionTotalRankList();
            this.rankingType = RankingType.GuildRanking;
        }

        /// <summary>
        /// Shows the shared ranking list again for the personal ranking; the request argument is 0,
        /// as in OnModifyRankingOrPoint.
        /// </summary>
        void OnPersonalPointRanking(RectTransform rect)
        {
            if (IsServerDataBeCleared)
            {
                Toast.ShowTip(Localization.GetTextByKey("huo_dong_shang_wei_kai_shi"));
                return;
            }

            this.emptyWarningImage.gameObject.SetActive(false);


            this.SetMask(rect);
            this.rankingList.gameObject.SetActive(true);
            this.guildRanking.list.gameObject.SetActive(false);
            this.rankingList.Clear();

            GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidRankInfoList(0);
            this.rankingType = RankingType.PrivateRanking;
        }

        /// <summary>
        /// Moves the shared selection mask under the chosen tab and swaps which tab image is
        /// hidden.
        /// </summary>
        void SetMask(RectTransform rect)
        {
            this.tabSelected.SetParent(rect);
            this.tabSelected.Normalize();
            // As first sibling the mask is drawn behind the tab's other children.
            this.tabSelected.SetAsFirstSibling();

            // The previous tab's image is re-enabled before the new one is captured, so clicking
            // the same tab twice leaves it hidden.
            if (preSelectHighLightImage)
            {
                preSelectHighLightImage.enabled = true;
            }

            this.preSelectHighLightImage = rect.gameObject.GetComponent<Image>();
            this.preSelectHighLightImage.enabled = false;
        }
        #endregion

        #region listen_event_from_server
        /// <summary>
        /// Redraws the whole window from the manager's cached base info.
        /// </summary>
        void OnGetGuildBossBaseInfoResult()
        {
            GuildBossBaseInfo bossInfo = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetBossBaseInfo();
            SetContent(bossInfo);
        }

        /// <summary>
        /// The server's cooldown restarts the challenge timer before the refusal toast is shown.
        /// </summary>
        void OnChallengeBossFailResult(long cd)
        {
            SetChallengeTimer(cd);
            CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("zan_shi_wu_fa_tiao_zhan_shi_jie"));
        }

        /// <summary>
        /// The manager's rob list is passed to the rob dialog as an array.
        /// </summary>
        void OnGetRobTargetResult()
        {
            List<ArmyBossRankRecord> robInfos = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetRobList();
            CaltariaWinManager.Show<GuildBossPointRobDialog>(robInfos.ToArray());
        }

        /// <summary>
        /// Fills the guild list and the player's guild row from the manager's cached result, and
        /// shows the empty warning when no guild is listed.
        /// </summary>
        void OnGetGuildRankingResult()
        {
            var tempData = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetGroupRankList();
            List<ArmyBossLegionRankRecord> groupRankList = tempData.data;
            guildRanking.list.Clear();
            emptyWarningImage.gameObject.SetActive(groupRankList.Count <= 0);
            guildRanking.list.AddRange(groupRankList.ToArray());

            var info = tempData.selfInfo;
            guildRanking.guildName.text = info.legionName;
            guildRanking.guildNum.text = info.playerCount.ToString();
            guildRanking.guildPoint.text = info.totalPoints.ToString();
            // A current rank of zero or less means the guild is not ranked and shows "--".
            guildRanking.ranking.text = info.currentRank > 0 ? info.currentRank.ToString() : "--";

            // The header uses "/" for both rank and points when unranked, even if totalPoints
            // holds a value.
            this.myRankText.text = Localization.GetTextFormatEx("GuildBossWindow.cs.jun_tun_pai_ming", info.currentRank > 0 ? info.currentRank.ToString() : "/");
            this.myPointText.text = Localization.GetTextFormatEx("GuildBossWindow.cs.jun_tuan_ji_fen",  info.currentRank > 0 ? info.totalPoints.ToString() : "/");
        }

        /// <summary>
        /// The member ranking reply reuses the shared list, tagged as guild member rows.
        /// </summary>
        void OnGetGuildMemberRankingResult()
        {
            List<ArmyBossRankRecord> memberRankList = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetMemberRankList();
            FillRankList(memberRankList, RankType.GuildMemberList);
        }

        /// <summary>
        /// The personal ranking reply reuses the same list, tagged as personal rows.
        /// </summary>
        void OnGetPersonalRankingResult()
        {
            List<ArmyBossRankRecord> privateRankList = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetPersonalRankList();

            FillRankList(privateRankList, RankType.PersonalList);
        }

        /// <summary>
        /// Shows the empty warning for an empty result, replaces the list rows with tagged
        /// wrappers, and writes the player's own rank and points, or "/" when the player is not in
        /// the data.
        /// </summary>
        void FillRankList(List<ArmyBossRankRecord> data, RankType pType = RankType.GuildMemberList)
        {
            emptyWarningImage.gameObject.SetActive(data.Count <= 0);

            List<RankData> rankDataList = new List<RankData>();
            for (int i = 0; i < data.Count; i++)
            {
                RankData rankData = new RankData()
                {
                    rankType = pType,
                    rankRecord = data[i]
                };

                rankDataList.Add(rankData);
            }

            rankingList.Clear();
            rankingList.AddRange(rankDataList.ToArray());


            // Only the returned page of records is searched, so a player ranked outside it shows
            // "/".
            ArmyBossRankRecord myInfo = FindMyRanking(data);

            this.myRankText.text = Localization.GetTextFormatEx("wo_de_pai_ming", myInfo == null ? "/" : myInfo.rank.ToString());
            this.myPointText.text = Localization.GetTextFormatEx("wo_de_ji_fen", myInfo == null ? "/" : myInfo.points.ToString());
        }

        /// <summary>
        /// Re-requests whichever ranking tab is active; the reply redraws it through the usual
        /// result event.
        /// </summary>
        void OnModifyRankingOrPoint()
        {
            switch (rankingType)
            {
                case RankingType.MemberRanking:
                    GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidLegionRankList();
                    break;
                case RankingType.GuildRanking:
                    GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidLegionTotalRankList();
                    break;
                case RankingType.PrivateRanking:
                    GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidRankInfoList(0);
                    break;
            }
        }
        #endregion

        #region listen_event_from_server

        /// <summary>
        /// A point change updates the message box and refreshes the active ranking.
        /// </summary>
        void OnPushPointChangeNotify()
        {
            this.UpdatePointMsg();
            this.OnModifyRankingOrPoint();
        }

        /// <summary>
        /// Applies a pushed health value to the bar and to bossLeftHp, which the survival timer
        /// reads, then recomputes the multiplier. The challenge button state is left as it is.
        /// </summary>
        void OnDataNotifyArmyBossPushNewestBossHpChanged()
        {
            long bossHp = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetBossHp();

            if (BLDebug.isLogWarningEnabled)
            {
                if(BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("军团boss主窗口收到军团boss血量通知" + StringUtil.toXML(bossHp));
            }

            // The bar maximum is not changed here; it keeps the value set by the last SetContent.
            this.bossHpSlider.Value = bossHp;
            bossLeftHp = bossHp;

            UpdatePointText();
        }
        #endregion

        /// <summary>
        /// Shows the score multiplier. It is 1 unless the bar has a positive maximum, in which case
        /// the manager computes it from the maximum and current health.
        /// </summary>
        void UpdatePointText()
        {
            int pointRate = 1;

            if(this.bossHpSlider.ValueMax > 0)
            {
                // The no-boss branch of SetContent sets a maximum of 1, so this path also runs
                // then, with a current value of 0.
                pointRate = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetPointPlus(this.bossHpSlider.ValueMax, this.bossHpSlider.Value);
            }

            string pointColorStr = ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI);
            this.pointText.text = string.Format(Localization.GetTextByKey("guildboss_scoremult"), pointRate, pointColorStr);
        }
    }
}
