/*
 * Main ranking-season screen. It shows the player's dan, progress bar, season date line,
 * final-reward list and match button, and routes its buttons either to sub-windows or to
 * RankingSeasonManager requests. The daily-rank and WangZhe buttons only send a request; their
 * windows open later, when the manager raises the events registered in RegisterEvent. Matching
 * runs in this order: OnClickMatchBtn opens MechaShowWindow, OnSelectMechas starts the match,
 * OnMatchSuccess shows the match panel, and OnMatchResultChanged hides it and opens the PK detail
 * window. The rank and reward panels are filled once per opening, guarded by setOnce, which
 * OnClosed resets.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class RankingSeasonWindow: FullScreenWindow
    {
        private RankingSeasonRankPanel rankPanel;
        private RankingSeasonRewardPanel rewardPanel;
        private Image danIconImg;
        private Image danTitleLeftImg;
        private Image danTitleRightImg;
        private Text danTitleText;
        private Image danProgressImg;
        private Image danProgressLightImage;
        private Text danProgressText;
        private Text seasonEndTimeText;
        private Text matchTipsText;
        private Button matchBtn;
        private Image matchBtnImg;
        private Text matchBtnText;
        private UIListHorizontal rewardList;
        private GameObject getFinalRewardObj;
        private GameObject getedFinalRewardObj;

        private GameObject matchPanel;
        private Text willWaitTimeText;
        private Text realWaitTimeText;

        private GameObject promotionPanel;
        private Image promotionDanImg;
        private Text promotionTipsText;


        /// <summary>
        /// True once rankPanel and rewardPanel have been filled during the current opening.
        /// </summary>
        private bool setOnce;        

        protected override void InitUI()
        {
            // The lookup targets ButtonSimple but stores the result as a Button, so the listener
            // is added through the Button API.
            Button closeBtn = tran.GetChildComponent<ButtonSimple>("Content/TopBar/Back");
            closeBtn.onClick.AddListener(OnClickCloseBtn);

            rankPanel = tran.GetChildComponent<RankingSeasonRankPanel>("Content/RankPanel");
            rewardPanel = tran.GetChildComponent<RankingSeasonRewardPanel>("Content/RewardPanel");

            // The paths that follow are relative to MainPanel rather than to the window root.
            Transform mainPanel = tran.FindChild("Content/MainPanel");
            danIconImg = mainPanel.GetChildComponent<Image>("Center/Icon");
            danTitleLeftImg = mainPanel.GetChildComponent<Image>("Center/Title/L");
            danTitleRightImg = mainPanel.GetChildComponent<Image>("Center/Title/R");
            danTitleText = mainPanel.GetChildComponent<Text>("Center/MyDan");
            danProgressImg = mainPanel.GetChildComponent<Image>("Center/Progress/Progress");
            danProgressLightImage = mainPanel.GetChildComponent<Image>("Center/Progress/Light");
            danProgressText = mainPanel.GetChildComponent<Text>("Center/MyProgress");
            seasonEndTimeText = mainPanel.GetChildComponent<Text>("Top/SeasonTips");
            matchTipsText = mainPanel.GetChildComponent<Text>("Center/MatchTips");
            rewardList = mainPanel.GetChildComponent<UIListHorizontal>("Bottom/RewardList");
            // The same GetFinalReward node also serves as the claim button wired further down;
            // SetFinalRewardStatus toggles it as a whole.
            getFinalRewardObj = mainPanel.Find("Bottom/GetFinalReward").gameObject;
            getedFinalRewardObj = mainPanel.Find("Bottom/Geted").gameObject;

            Button ruleBtn = mainPanel.GetChildComponent<Button>("Top/Rule");
            ruleBtn.onClick.AddListener(OnClickRuleBtn);
            matchBtn = mainPanel.GetChildComponent<Button>("Center/Match");
            matchBtn.onClick.AddListener(OnClickMatchBtn);
            matchBtnImg= mainPanel.GetChildComponent<Image>("Center/Match/Bg");
            matchBtnText = mainPanel.GetChildComponent<Text>("Center/Match/Text");

            Button getFinalRewardBtn = mainPanel.GetChildComponent<Button>("Bottom/GetFinalReward");
            getFinalRewardBtn.onClick.AddListener(OnClickGetFinalRewardBtn);
            Button finalRewardBtn = mainPanel.GetChildComponent<Button>("Bottom/ShowFinalReward");
            finalRewardBtn.onClick.AddListener(OnClickShowRewardBtn);
            Button activeRewardBtn = mainPanel.GetChildComponent<Button>("Bottom/HuoYue");
            activeRewardBtn.onClick.AddListener(OnClickHuoYueBtn);
            Button dailyRewardBtn = mainPanel.GetChildComponent<Button>("Bottom/PaiMingJiang");
            dailyRewardBtn.onClick.AddListener(OnClickDailyRewardBtn);
            Button dailyRankBtn = mainPanel.GetChildComponent<Button>("Bottom/PaiMing");
            dailyRankBtn.onClick.AddListener(OnClickDailyRankBtn);
            Button wangZheBtn = mainPanel.GetChildComponent<Button>("Bottom/WangZhe");
            wangZheBtn.onClick.AddListener(OnClickWangZheBtn);


            matchPanel = tran.Find("Content/MatchPanel").gameObject;
            willWaitTimeText = matchPanel.transform.GetChildComponent<Text>("WillWaitTime");
            realWaitTimeText=matchPanel.transform.GetChildComponent<Text>("RealWaitTime");
            Button cancelBtn = matchPanel.transform.GetChildComponent<Button>("Cancel");
            cancelBtn.onClick.AddListener(OnClickCancelBtn);


            promotionPanel = tran.Find("Content/PromotionPanel").gameObject;
            promotionDanImg = promotionPanel.transform.GetChildComponent<Image>("DanIcon");
            promotionTipsText = promotionPanel.transform.GetChildComponent<Text>("Tip");
            Button confirmBtn = promotionPanel.transform.GetChildComponent<Button>("Confirm");
            confirmBtn.onClick.AddListener(OnClickConfirmBtn);

            // This runs after every lookup; its text paths reach into RankPanel and RewardPanel
            // directly.
            SetLocalization();
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/RankPanel/Content/Button/Text").SetLocalizationEx("sai_ji_shu_ju");
            tran.GetChildComponent<Text>("Content/RewardPanel/Content/Button/Text").SetLocalizationEx("duan_wei_jiang_li");
            tran.GetChildComponent<Text>("Content/MainPanel/Bottom/RewardHead/RewardTitle").SetLocalizationEx("sai_ji_jiang_li");            
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            // Resetting the flag makes the next opening refill the rank and reward panels.
            setOnce = false;
        }

        protected override void RegisterEvent()
        {
            // SetFinalRewardStatus listens to both player and world info changes, so the claim
            // button follows a pickup or the season end without reopening the window.
            CaltariaUnityEventManager.AddListener("OnGetWangZheList", OnGetWangZheList);
            CaltariaUnityEventManager.AddListener("OnGetDailyRankList", OnGetDailyRankList);
            CaltariaUnityEventManager.AddListener("OnMatchResultChanged", OnReceiveMatchResult);
            CaltariaUnityEventManager.AddListener("OnPlayerInfoChanged", SetFinalRewardStatus);
            CaltariaUnityEventManager.AddListener("OnWorldInfoChanged", SetFinalRewardStatus);
            CaltariaUnityEventManager.AddListener("OnMatchSuccess", OnMatchSuccess);
        }

        protected override void UnregisterEvent()
        {
            // Each AddListener in RegisterEvent has a matching RemoveListener with the same name
            // and delegate here; adding one without the other leaves that handler registered.
            CaltariaUnityEventManager.RemoveListener("OnGetWangZheList", OnGetWangZheList);
            CaltariaUnityEventManager.RemoveListener("OnGetDailyRankList", OnGetDailyRankList);
            CaltariaUnityEventManager.RemoveListener("OnMatchResultChanged", OnReceiveMatchResult);
            CaltariaUnityEventManager.RemoveListener("OnPlayerInfoChanged", SetFinalRewardStatus);
            CaltariaUnityEventManager.RemoveListener("OnWorldInfoChanged", SetFinalRewardStatus);
            CaltariaUnityEventManager.RemoveListener("OnMatchSuccess", OnMatchSuccess);
        }

        public override void ClearContent()
        {
            
        }

        public override void RefreshContent()
        {
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // Jumps always open with null, and SetInnerContent never reads its data argument.
            SetContent(null);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // 将自己的红点设置为长期保存-已经点击入口了
            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("RankingSeasonRedPoint", true);

            // Every update below needs both infos. If either is null, only the red-point option
            // above is set and the screen keeps its previous values.
            PlayerRankingSeasonInfo playerSeasonInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetPlayerSeasonInfo();
            WorldRankingSeasonInfo worldSeasonInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetWorldSeasonInfo();
            if(playerSeasonInfo!=null && worldSeasonInfo != null)
            {
                if (!setOnce)
                {
                    rankPanel.SetContent(null);
                    rewardPanel.SetContent(null);
                    setOnce = true;
                }
                // There are three date lines. Before the start it shows the start date; after the
                // end it shows the next season's start; in between it shows the end date.
                if (RankingSeasonUtil.IsRankingSeasonStart(worldSeasonInfo.startDate))
                {
                    if (RankingSeasonUtil.IsRankingSeasonEnd(worldSeasonInfo.endDate))
                    {
                        int startTick = RankingSeasonUtil.GetNextSeasonStartDate(worldSeasonInfo.endDate);
                        // The date is one packed decimal integer split into its leading digits,
                        // the two middle digits and the last two digits. For example, 123456 gives
                        // 12, 34 and 56.
                        int seasonTips_year = startTick / 10000;
                        int seasonTips_month = (startTick % 10000) / 100;
                        int seasonTips_date = startTick % 100;
                        seasonEndTimeText.text = Localization.GetTextFormatEx("xia_sai_ji_kai_shi_shi_jian", seasonTips_year, seasonTips_month, seasonTips_date);
                    }
                    else
                    {
                        int endTick = worldSeasonInfo.endDate;
                        int seasonTips_year = endTick / 10000;
                        int seasonTips_month = (endTick % 10000) / 100;
                        int seasonTips_date = endTick % 100;
                        seasonEndTimeText.text = Localization.GetTextFormatEx("sai_ji_jie_shu_shi_jian", seasonTips_year, seasonTips_month, seasonTips_date);
                    }
                }
                else
                {
                    int startTick = worldSeasonInfo.startDate;
                    int seasonTips_year = startTick / 10000;
                    int seasonTips_month = (startTick % 10000) / 100;
                    int seasonTips_date = startTick % 100;
                    seasonEndTimeText.text = Localization.GetTextFormatEx("sai_ji_kai_shi_shi_jian", seasonTips_year, seasonTips_month, seasonTips_date);
                }
                // Both are refreshed on every open; SetPromotionPanel may pop the promotion panel
                // over the screen.
                SetFinalRewardStatus();
                SetPromotionPanel();

                // The player's rank field is used as a score: it is the value passed to both score
                // lookups below.
                int rank = playerSeasonInfo.rank;
                List<RewardEntity> rewardList = RankingSeasonUtil.GetFinalDanRewardByScore(rank);
                // this.rewardList is the UI list field, which the local rewardList shadows. It is
                // cleared first so that rewards from a previous dan do not remain.
                this.rewardList.Clear();
                this.rewardList.AddRange(rewardList.ToArray());

                string m_StartTime, m_EndTime;
                RankingSeasonUtil.GetAvailableTime(out m_StartTime, out m_EndTime);
                matchTipsText.text = Localization.GetTextFormatEx("kai_fang_shi_jian", m_StartTime, m_EndTime);

                TrankinggameDanreward4Proto danProto = RankingSeasonUtil.GetDanRewardProtoByScore(rank);
                // With a nonzero lower bound, both ends of the dan range count. For example, down
                // 100, up 199 and rank 150 give progress 51 of 100, while down 0, up 99 and rank
                // 50 give 50 of 99.
                int extra = danProto.danIntrgralDown == 0 ? 0 : 1;
                danTitleText.text = danProto.danName;
                danProgressText.text = Localization.GetTextFormatEx("sai_ji_jin_du", rank - danProto.danIntrgralDown + extra, danProto.danIntrgralUp - danProto.danIntrgralDown + extra); 
                
                // Multiplying by a float forces float division; integer division would round every
                // partial progress down to 0.
                float percent = (rank - danProto.danIntrgralDown + extra) / ((danProto.danIntrgralUp - danProto.danIntrgralDown + extra) * (float)1);
                danProgressImg.fillAmount = percent;

                // The light shows only when percent lies strictly between 0.08 and 0.94.
                danProgressLightImage.enabled = percent > 0.08f && percent < 0.94f;
                // The light's x position is 310 * percent - 160: -160 at 0, about -1.9 at 0.51,
                // and 150 at 1.
                danProgressLightImage.transform.localPosition = new Vector3(310 * percent - 160f, 2f, 0f);

                danIconImg.sprite = SpriteManager.GetSprite(danProto.danIcon, SpriteModule.RankGame);
                danTitleLeftImg.sprite = SpriteManager.GetSprite(danProto.danTitleIcon, SpriteModule.RankGame);
                // Both sides of the title use the same sprite.
                danTitleRightImg.sprite = danTitleLeftImg.sprite;

                // SetNativeSize resizes each image to its newly assigned sprite.
                danIconImg.SetNativeSize();
                danTitleLeftImg.SetNativeSize();
                danTitleRightImg.SetNativeSize();
            }

            return this;
        }

        private void OnClickCloseBtn()
        {
            BackOrGoToMainScene();
        }

        private void OnClickRuleBtn()
        {
            string rules = Localization.GetTextByKey("pai_wei_sai_gui_ze");
            RuleRankEntity ruleRankInfo = new RuleRankEntity
            {
                titleCn = Localization.GetTextByKey("gui_ze"),
                titleEn = "RULE",
                rules = rules
            };
            // The title strings and rules text are wrapped into a RuleRankEntity and shown in the
            // shared rule dialog.
            CommonRuleTextDialog.Show(ruleRankInfo, false);
        }

        private void OnClickMatchBtn()
        {
            // 区分pk开始和结束状态
            WorldRankingSeasonInfo worldSeasonInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetWorldSeasonInfo();
            // Without world info the click does nothing, not even a toast.
            if (worldSeasonInfo == null)
            {
                return;
            }
            // The checks run in order: season ended, then outside the available time (-1), each
            // with its own toast. Only then does the mecha picker open.
            if(RankingSeasonUtil.IsRankingSeasonEnd(worldSeasonInfo.endDate))
            {
                Toast.ShowTip(Localization.GetTextByKey("sai_ji_yi_jie_shu"));
                return;
            }
            if(GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.IsRankingSeasonAvailable() == -1)
            {
                Toast.ShowTip(Localization.GetTextByKey("bu_zai_huo_dong_shi_jian"));
                return;
            }
            List<int> todayFreeMechaId = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetDailySeasonInfo().todayFreeMechaId;
            MechaShowWindow win = CaltariaWinManager.GetWindow<MechaShowWindow>();
            win.Open();
            win.InitDisaplayMechaList(todayFreeMechaId, MechaShowWindow.DisplayMode.SelectTeam);
            // The picker reports its choice through OnSelectMechas.
            win.RunForSelectMechaTeamWithFreeMechas(new FightTypeInfo {fightType = FightType.RANKING_SEASON}, todayFreeMechaId, OnSelectMechas);
        }

        /// <summary>
        /// Zero entries are treated as empty slots, and exactly two nonzero ids are required. For
        /// example, {5, 0, 9} gives [5, 9] and starts a match, {5, 0, 0} shows the toast, and an
        /// empty array does nothing.
        /// </summary>
        private void OnSelectMechas(int[] args)
        {
            if(args.Length > 0)
            {
                List<int> temp = new List<int>();
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] != 0)
                    {
                        temp.Add(args[i]);
                    }
                }
                if (temp.Count == 2)
                {
                    var win = CaltariaWinManager.GetWindow<MechaShowWindow>();
                    // The picker is closed before the match request is sent.
                    win.Close();
                    GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonStartMatch(temp);
                }
                else
                {
                    Toast.ShowTip(Localization.GetTextByKey("bi_xu_shang_zhen_liang_ge_ji_jia"));
                }
            }
        }

        private void OnMatchSuccess()
        {
            // The currency panel stays hidden while the match panel is up; OnClickCancelBtn shows
            // it again.
            currencyPanel.Hide();
            matchPanel.SetActive(true);
        }

        private void OnClickCancelBtn()
        {
            // The UI is reset locally before the cancel request goes to the manager.
            matchPanel.SetActive(false);
            currencyPanel.Show();
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonCancelMatch();
        }
        

        private void OnClickHuoYueBtn()
        {
            CaltariaWinManager.Show<RankingSeasonActiveRewardWindow>();
        }

        private void OnClickDailyRewardBtn()
        {
            CaltariaWinManager.Show<RankingSeasonDailyRewardWindow>();
        }

        private void OnClickDailyRankBtn()
        {
            // This only sends the request; OnGetDailyRankList opens the window when the
            // OnGetDailyRankList event arrives.
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonGetDailyRankingList();
        }

        private void OnGetDailyRankList()
        {
            CaltariaWinManager.Show<RankingSeasonDailyRankWindow>();
        }

        private void OnClickWangZheBtn()
        {
            // This only sends the request; OnGetWangZheList opens RankingSeasonWangZheWindow when
            // the list event arrives.
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonGetWorldRankingList();
        }

        private void OnGetWangZheList()
        {
            CaltariaWinManager.Show<RankingSeasonWangZheWindow>();
        }

        private void OnClickShowRewardBtn()
        {
            CaltariaWinManager.Show<RankingSeasonFinalRewardWindow>();
        }

        private void OnClickGetFinalRewardBtn()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonPickUpSeasonReward();
        }

        private void OnClickConfirmBtn()
        {
            promotionPanel.SetActive(false);
        }

        private void OnReceiveMatchResult()
        {
            matchPanel.SetActive(false);
            CaltariaWinManager.Show<RankingSeasonPkDetailWindow>();
        }

        private void OnReceiveFightReport()
        {
            CaltariaWinManager.Show<RankingSeasonFightResultWindow>();
        }

        /// <summary>
        /// There are three states. Picked up (value 1) shows the claimed mark; not picked with the
        /// season ended shows the claim button; otherwise both are hidden. Any value other than 1
        /// counts as not picked. With either info null, nothing changes.
        /// </summary>
        private void SetFinalRewardStatus()
        {
            PlayerRankingSeasonInfo playerSeasonInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetPlayerSeasonInfo();
            WorldRankingSeasonInfo worldSeasonInfo = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetWorldSeasonInfo();
            if (playerSeasonInfo != null && worldSeasonInfo != null)
            {
                if(playerSeasonInfo.isPickUpedSeasonReward == 1)
                {
                    getFinalRewardObj.SetActive(false);
                    getedFinalRewardObj.SetActive(true);

                }
                else
                {
                    if (RankingSeasonUtil.IsRankingSeasonEnd(worldSeasonInfo.endDate))
                    {
                        getFinalRewardObj.SetActive(true);
                        getedFinalRewardObj.SetActive(false);
                    }
                    else
                    {
                        getFinalRewardObj.SetActive(false);
                        getedFinalRewardObj.SetActive(false);
                    }
                }                
            }
        }

        private void SetPromotionPanel()
        {
            TrankinggameDanreward4Proto promotionDan;
            bool isScoreAdd;
            // A null dan leaves the promotion panel untouched; only OnClickConfirmBtn hides it.
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetNewDan(out promotionDan, out isScoreAdd);

            if (promotionDan != null)
            {
                promotionDanImg.sprite = SpriteManager.GetSprite(promotionDan.danIcon, SpriteModule.RankGame);
                promotionDanImg.SetNativeSize();
                // isScoreAdd selects between the two tip keys, each formatted with the new dan's
                // name.
                if(isScoreAdd)
                {
                    promotionTipsText.text = Localization.GetTextFormatEx("duan_wei_jin_ji", promotionDan.danName);
                }
                else
                {
                    promotionTipsText.text = Localization.GetTextFormatEx("duan_wei_jiang_ji", promotionDan.danName);
                }               
                promotionPanel.SetActive(true);
            }
        }
    }
}
