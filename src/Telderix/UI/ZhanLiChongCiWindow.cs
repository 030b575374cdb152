/*
 * Runs a full-screen window with ranking tabs and reward-pack tabs for contest activities.
 * SetInnerContent shows or hides menu buttons from ActivityManager availability flags, then
 * reopens the last chosen tab or the first available one, and closes the window when none is
 * available. Each tab handler marks its button, swaps the banner art, loads that tab's activity
 * info and, if the rank type changed, asks LeaderboardManager for data before filling one of four
 * panels. Activity and rank-list events rebuild the content, and lastPanelType, selfRole and
 * preRole are shared state that the own-rank text is built from. Update redraws a countdown from
 * endMillSeconds.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using Localization = Telderix.Common.Localization;
using CaltariaUnityEventManager = Telderix.Common.CaltariaUnityEventManager;

namespace Telderix.UI
{
    /// <summary>
    /// Contest window with ranking tabs and reward-pack tabs. Only one rank type (fight force or
    /// commander level) is loaded at a time, and the own-rank text is rebuilt only when the rank
    /// type changes.
    /// </summary>
    public class ZhanLiChongCiWindow : FullScreenWindow
    {
        private Image activityImg;
        private CaltariaImageLoaderFromAssetBundle activityImgLoader;
        private Image activityTitleImg;
        private Text activityTimeText;
        private Text activityDescText;
        private Text myRankText;
        private Text myInfoText;
        private Layout menuLayout;
        private GameObject zhanLiBiPinBtnObj;
        private GameObject dengJiBiPinBtnObj;
        private GameObject zhanLiJiangLiBtnObj;
        private GameObject dengJiJiangLiBtnObj;
        /// <summary>
        /// The selected menu button. It keeps its value across SetInnerContent calls so reopening
        /// the window can restore the same tab, and it is null until the first tab is chosen.
        /// </summary>
        private GameObject lastMenuObj;
        private GameObject xinZhanLiJiangLiBtnObj;
        private GameObject xinDengJiJiangLiBtnObj;
        private GameObject biPinObj;
        private ZhanLiChongCiRankPanel biPinPanel;
        private GameObject dengJiPanelObj;
        private ZhanLiChongCiDengJiPanel dengJiPanel;
        private GameObject zhanLiPanelObj;
        private ZhanLiChongCiZhanLiPanel zhanLiPanel;
        private GameObject liBaoPanelObj;
        private ZhanLiChongCiLiBaoPanel liBaoPanel;
        /// <summary>
        /// End time of the current tab's activity, in the same millisecond scale as
        /// TimeUtil.serverTime. While it is zero Update draws no countdown.
        /// </summary>
        private long endMillSeconds;
        /// <summary>
        /// The player's own leaderboard entry and the entry one rank above it. GetRankRoleInfo
        /// fills both for lastPanelType, and both text builders read them.
        /// </summary>
        private RoleRankInfo selfRole;
        private RoleRankInfo preRole;
        /// <summary>
        /// Set by SetImg and read only by the Show button, so that button opens the leaderboard of
        /// the current tab's rank type.
        /// </summary>
        private RankType curPanelType = RankType.FIGHT_FORCE;
        /// <summary>
        /// Starts at ARENA_RANK, which no tab 1 to 6 maps to, so the first SetPanelType call always
        /// sees a change and requests rank data.
        /// </summary>
        private RankType lastPanelType = RankType.ARENA_RANK;

        protected override void InitUI()
        {
            // Every path below must exist under Content. If one is missing, Find returns null and
            // the following member access throws.
            Transform content = tran.Find("Content");
            activityImg = MonoExt.GetChildComponent<Image>(content, "MainPanel/Img");
            activityImgLoader = MonoExt.GetChildComponent<CaltariaImageLoaderFromAssetBundle>(content, "MainPanel/Img");
            activityTitleImg = MonoExt.GetChildComponent<Image>(content, "MainPanel/Top");
            MonoExt.GetChildComponent<Button>(content, "MainPanel/Close").onClick.AddListener(Close);
            activityTimeText = MonoExt.GetChildComponent<Text>(content, "Info/Time");
            activityDescText = MonoExt.GetChildComponent<Text>(content, "Info/Desc");
            myRankText = MonoExt.GetChildComponent<Text>(content, "Info/MyRank");
            myInfoText = MonoExt.GetChildComponent<Text>(content, "Info/Info");
            MonoExt.GetChildComponent<Button>(content, "Info/Show").onClick.AddListener(OnClickJumpToRankWindow);
            menuLayout = MonoExt.GetChildComponent<Layout>(content, "Menu");
            // Menu children named 0 to 5 are the six tab buttons. SetInnerContent and OnClickMenu
            // compare these same objects to tell which tab is selected.
            zhanLiBiPinBtnObj = content.Find("Menu/0").gameObject;
            dengJiBiPinBtnObj = content.Find("Menu/1").gameObject;
            zhanLiJiangLiBtnObj = content.Find("Menu/2").gameObject;
            dengJiJiangLiBtnObj = content.Find("Menu/3").gameObject;
            xinZhanLiJiangLiBtnObj = content.Find("Menu/4").gameObject;
            xinDengJiJiangLiBtnObj = content.Find("Menu/5").gameObject;
            MonoExt.GetChildComponent<Button>(content, "Menu/0").onClick.AddListener(OnClickZhanLiPaiMing);
            MonoExt.GetChildComponent<Button>(content, "Menu/1").onClick.AddListener(OnClickDengJiPaiMing);
            MonoExt.GetChildComponent<Button>(content, "Menu/2").onClick.AddListener(OnClickZhanLiJiangLi);
            MonoExt.GetChildComponent<Button>(content, "Menu/3").onClick.AddListener(OnClickDengJiJiangLi);
            MonoExt.GetChildComponent<Button>(content, "Menu/4").onClick.AddListener(OnClickXinZhanLiJiangLi);
            MonoExt.GetChildComponent<Button>(content, "Menu/5").onClick.AddListener(OnClickXinDengJiJiangLi);
            // Four panels sit under PanelRoot and ShowPanels toggles them together. Both ranking
            // tabs share biPinPanel, and both newer reward-pack tabs share liBaoPanel.
            biPinObj = content.Find("PanelRoot/BiPinPanel").gameObject;
            biPinPanel = biPinObj.GetComponent<ZhanLiChongCiRankPanel>();
            dengJiPanelObj = content.Find("PanelRoot/DengJiPanel").gameObject;
            dengJiPanel = dengJiPanelObj.GetComponent<ZhanLiChongCiDengJiPanel>();
            zhanLiPanelObj = content.Find("PanelRoot/ZhanLiPanel").gameObject;
            zhanLiPanel = zhanLiPanelObj.GetComponent<ZhanLiChongCiZhanLiPanel>();
            liBaoPanelObj = content.Find("PanelRoot/LiBaoPanel").gameObject;
            liBaoPanel = liBaoPanelObj.GetComponent<ZhanLiChongCiLiBaoPanel>();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override void RegisterEvent()
        {
            // Both activity notifications go to the same handler, so any activity change re-checks
            // which buttons are visible and which tab is open.
            CaltariaUnityEventManager.AddListener("OnActivityListChangeNotify", new System.Action(OnActivityListUpdate));
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", new System.Action(OnActivityListUpdate));
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, new System.Action(OnRankListChanged));
        }

        protected override void UnregisterEvent()
        {
            // Delegates built from the same instance method compare equal, so these removals match
            // the delegates added in RegisterEvent.
            CaltariaUnityEventManager.RemoveListener("OnActivityListChangeNotify", new System.Action(OnActivityListUpdate));
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", new System.Action(OnActivityListUpdate));
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, new System.Action(OnRankListChanged));
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The data argument is not used. Everything comes from the ActivityManager singleton.
            ActivityManager activityManager = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance;
            bool zhanLiBiPinAvailable = activityManager.ZhanLiBiPinIsAvailable;
            bool dengJiBiPinAvailable = activityManager.DengJiBiPinIsAvailable;
            zhanLiBiPinBtnObj.SetActive(zhanLiBiPinAvailable);
            // Buttons 2 and 3 are hidden on every call, whatever the activity state.
            zhanLiJiangLiBtnObj.SetActive(false);
            dengJiBiPinBtnObj.SetActive(dengJiBiPinAvailable);
            dengJiJiangLiBtnObj.SetActive(false);
            bool zhanLiLiBaoAvailable = activityManager.ZhanLiLiBaoIsAvailable;
            bool dengJiLiBaoAvailable = activityManager.DengJiLiBaoIsAvailable;
            xinZhanLiJiangLiBtnObj.SetActive(zhanLiLiBaoAvailable);
            xinDengJiJiangLiBtnObj.SetActive(dengJiLiBaoAvailable);
            // Runs after all visibility changes so the layout arranges the final set of active
            // buttons.
            menuLayout.Sort();

            // A remembered tab is restored only if its button is still active. Buttons 2 and 3
            // were just hidden, so a remembered one of them fails activeSelf and falls through to
            // the defaults below.
            if (lastMenuObj != null && lastMenuObj.activeSelf)
            {
                if (lastMenuObj == zhanLiBiPinBtnObj)
                {
                    OnClickZhanLiPaiMing();
                }
                else if (lastMenuObj == dengJiBiPinBtnObj)
                {
                    OnClickDengJiPaiMing();
                }
                else if (lastMenuObj == xinZhanLiJiangLiBtnObj)
                {
                    OnClickXinZhanLiJiangLi();
                }
                else if (lastMenuObj == xinDengJiJiangLiBtnObj)
                {
                    OnClickXinDengJiJiangLi();
                }
            }
            else if (zhanLiBiPinAvailable)
            {
                OnClickZhanLiPaiMing();
            }
            else if (dengJiBiPinAvailable)
            {
                OnClickDengJiPaiMing();
            }
            else if (zhanLiLiBaoAvailable)
            {
                OnClickXinZhanLiJiangLi();
            }
            else if (dengJiLiBaoAvailable)
            {
                OnClickXinDengJiJiangLi();
            }
            else
            {
                // Reached when no activity is available, for example after an activity
                // notification removes the last one.
                Close();
            }
            return this;
        }

        /// <summary>
        /// Moves the selected look from the old button to the new one. The selected button's own
        /// Image is disabled and its Flag child is shown. If the same button is clicked twice, the
        /// flag is turned off and back on, so it stays selected.
        /// </summary>
        private void OnClickMenu(GameObject menuObj)
        {
            if (lastMenuObj != null)
            {
                SetMenuFlag(lastMenuObj, false);
                lastMenuObj.GetComponent<Image>().enabled = true;
            }
            lastMenuObj = menuObj;
            SetMenuFlag(lastMenuObj, true);
            lastMenuObj.GetComponent<Image>().enabled = false;
        }

        private static void SetMenuFlag(GameObject menuObj, bool active)
        {
            // Supports two button layouts: Flag as a direct child when the button has more than
            // one child, or Flag nested under the only child otherwise.
            if (menuObj.transform.childCount > 1)
            {
                menuObj.transform.Find("Flag").gameObject.SetActive(active);
            }
            else
            {
                menuObj.transform.GetChild(0).Find("Flag").gameObject.SetActive(active);
            }
        }

        /// <summary>
        /// Every caller passes exactly one true, so only one panel is visible at a time.
        /// </summary>
        private void ShowPanels(bool showBiPin, bool showDengJi, bool showZhanLi, bool showLiBao)
        {
            biPinObj.SetActive(showBiPin);
            dengJiPanelObj.SetActive(showDengJi);
            zhanLiPanelObj.SetActive(showZhanLi);
            liBaoPanelObj.SetActive(showLiBao);
        }

        private void OnClickZhanLiPaiMing()
        {
            // The order matters. SetImg sets curPanelType, SetPanelType may send a new rank
            // request, and the list is then built from LeaderboardManager's cached data. Fresh
            // data reaches the panel later through OnRankListChanged.
            OnClickMenu(zhanLiBiPinBtnObj);
            SetImg(1);
            SetPanelType(1);
            ShowPanels(true, false, false, false);
            List<ActivityRankCell.Data> rankList = GetZhanLiRankList();
            biPinPanel.SetContent(rankList);
        }

        private void OnClickDengJiPaiMing()
        {
            // Same flow as the other ranking tab, but reads COMMANDER_LEVEL data and the level
            // config of activity type 19.
            OnClickMenu(dengJiBiPinBtnObj);
            SetImg(2);
            SetPanelType(2);
            ShowPanels(true, false, false, false);
            List<ActivityRankCell.Data> rankList = GetDengJiRankList();
            biPinPanel.SetContent(rankList);
        }

        private void OnClickZhanLiJiangLi()
        {
            OnClickMenu(zhanLiJiangLiBtnObj);
            SetImg(3);
            SetPanelType(3);
            ShowPanels(false, false, true, false);
            // This panel gets null and no data from this window.
            zhanLiPanel.SetContent(null);
        }

        private void OnClickDengJiJiangLi()
        {
            OnClickMenu(dengJiJiangLiBtnObj);
            SetImg(4);
            SetPanelType(4);
            ShowPanels(false, true, false, false);
            dengJiPanel.SetContent(null);
        }

        private void OnClickXinZhanLiJiangLi()
        {
            OnClickMenu(xinZhanLiJiangLiBtnObj);
            SetImg(5);
            SetPanelType(5);
            ShowPanels(false, false, false, true);
            // Reward packs come straight from ActivityManager. Switching here does not rebuild
            // anything on biPinPanel, which is hidden.
            List<ZhanLiChongCiLiBaoCell.Data> liBaoList = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetZhanLiLiBaoList();
            liBaoPanel.SetContent(liBaoList);
        }

        private void OnClickXinDengJiJiangLi()
        {
            OnClickMenu(xinDengJiJiangLiBtnObj);
            SetImg(6);
            SetPanelType(6);
            ShowPanels(false, false, false, true);
            List<ZhanLiChongCiLiBaoCell.Data> liBaoList = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetDengJiLiBaoList();
            liBaoPanel.SetContent(liBaoList);
        }

        private void OnClickJumpToRankWindow()
        {
            // curPanelType comes from SetImg, so reward-pack tabs also open the leaderboard of
            // their rank type, for example tab 6 opens COMMANDER_LEVEL.
            LeaderboardWindow leaderboardWindow = CaltariaWinManager.GetWindow<LeaderboardWindow>();
            leaderboardWindow.Open();
            leaderboardWindow.SetDisplayLeaderboard(curPanelType);
        }

        private void SetImgRect(Vector2 anchoredPosition, Vector2 sizeDelta)
        {
            // Each banner has its own hard-coded position and size, so the image rect is reset on
            // every tab switch.
            activityImg.rectTransform.anchoredPosition = anchoredPosition;
            activityImg.rectTransform.sizeDelta = sizeDelta;
        }

        private void SetImg(int panelType)
        {
            // These defaults stay in place for a panel type outside 1 to 6, and curPanelType is
            // then left unchanged.
            string bgImageName = "ui_zhanli_ss_jijia";
            string titleSpriteName = "ui_zhanli_ss_jijia";
            switch (panelType)
            {
                case 1:
                    bgImageName = "ui_zhanli_ss_jijia";
                    titleSpriteName = "ui_zhanli_ss_jijia";
                    SetImgRect(new Vector2(-317f, -16f), new Vector2(398f, 594f));
                    curPanelType = RankType.FIGHT_FORCE;
                    break;
                case 2:
                    bgImageName = "ui_zhanli_s_jijia";
                    titleSpriteName = "ui_zhanli_s_jijia";
                    SetImgRect(new Vector2(-357f, -28f), new Vector2(420f, 586f));
                    curPanelType = RankType.COMMANDER_LEVEL;
                    break;
                case 3:
                // Types 3 and 5 share art and rect with 4 and 6. Only the rank type differs.
                case 5:
                    bgImageName = "ui_zhanli_zuanshi";
                    titleSpriteName = "ui_zhanli_zuanshi";
                    SetImgRect(new Vector2(-347f, -33f), new Vector2(371f, 470f));
                    curPanelType = RankType.FIGHT_FORCE;
                    break;
                case 4:
                case 6:
                    bgImageName = "ui_zhanli_zuanshi";
                    titleSpriteName = "ui_zhanli_zuanshi";
                    SetImgRect(new Vector2(-347f, -33f), new Vector2(371f, 470f));
                    curPanelType = RankType.COMMANDER_LEVEL;
                    break;
            }
            activityTitleImg.sprite = SpriteManager.GetSprite(titleSpriteName, SpriteModule.ZhanLiChongCi);
            activityImgLoader.bgImageFileName = bgImageName;
            // Disabling and re-enabling the loader runs its Unity enable callbacks again after
            // bgImageFileName has changed.
            activityImgLoader.enabled = false;
            activityImgLoader.enabled = true;
        }

        /// <summary>
        /// Odd types map to FIGHT_FORCE and even types to COMMANDER_LEVEL. The description and end
        /// time are read for every tab, as each tab has its own activity; the rest is done only
        /// when the rank type differs from the last one. Switching between two tabs of the same
        /// rank type keeps the request and own-rank text as they were.
        /// </summary>
        private void SetPanelType(int panelType)
        {
            // Stays ARENA_RANK for an unknown panel type, which differs from the previous type and
            // so triggers a request for that type.
            RankType rankType = RankType.ARENA_RANK;
            switch (panelType)
            {
                case 1:
                case 3:
                case 5:
                    rankType = RankType.FIGHT_FORCE;
                    break;
                case 2:
                case 4:
                case 6:
                    rankType = RankType.COMMANDER_LEVEL;
                    break;
            }
            // Runs before the rank-type check so the description and end time follow every tab
            // switch.
            SetActivityInfo(panelType);
            if (lastPanelType != rankType)
            {
                lastPanelType = rankType;
                // The request goes out first, then role info and text are read from whatever is
                // cached. For example, going from tab 2 to tab 5 changes COMMANDER_LEVEL to
                // FIGHT_FORCE, so the fight text is shown from cached data until OnRankListChanged
                // redraws it.
                RequestRankInfo();
                GetRankRoleInfo();
                if (lastPanelType == RankType.COMMANDER_LEVEL)
                {
                    SetMyLevelRankInfo();
                }
                else
                {
                    SetFightValueRankInfo();
                }
            }
        }

        private void SetActivityInfo(int pType)
        {
            // Panel types map to activity codes: 1 and 3 share 18, 2 and 4 share 19, 5 is 24 and 6
            // is 25. Any other type looks up 0.
            int activityType = 0;
            switch (pType)
            {
                case 1:
                case 3:
                    activityType = 18;
                    break;
                case 2:
                case 4:
                    activityType = 19;
                    break;
                case 5:
                    activityType = 24;
                    break;
                case 6:
                    activityType = 25;
                    break;
            }
            ActivitiesInfo4Client activityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(activityType);
            // When the activity is missing, the previous description and endMillSeconds stay, so
            // the countdown keeps running against the old end time.
            if (activityInfo != null)
            {
                activityDescText.text = activityInfo.activityDescription;
                endMillSeconds = activityInfo.endTime;
            }
        }

        private void Update()
        {
            // Redraws only on frames that are a multiple of targetFrameRate. At 60 it runs on
            // frames 60, 120, 180 and so on, about once per second when the game holds its target
            // rate.
            if (endMillSeconds > 0L && Time.frameCount % Application.targetFrameRate == 0)
            {
                // Passes the remaining milliseconds, the end time minus the current server time,
                // to the countdown formatter.
                activityTimeText.text = Localization.GetTextFormatEx("chong_ci_dao_ji_shi", new object[] { TimeUtil.GetCountDownTime(endMillSeconds - TimeUtil.serverTime) });
            }
        }

        private void SetMyLevelRankInfo()
        {
            // With no server entry, the local player level from UserInfoManager is shown instead.
            if (selfRole != null)
            {
                myRankText.text = Localization.GetTextFormatEx("wo_de_deng_ji", new object[] { selfRole.player_lv });
            }
            else
            {
                myRankText.text = Localization.GetTextFormatEx("wo_de_deng_ji", new object[] { GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() });
            }
            // A null entry or a negative rank is treated as not on the board.
            if (selfRole == null || selfRole.rank < 0)
            {
                myInfoText.text = Localization.GetTextByKey("wei_shang_bang");
            }
            else
            {
                myInfoText.text = Localization.GetTextFormatEx("di_ji_ming_220008", new object[] { "<color=yellow> " + selfRole.rank + " </color>" });
                if (preRole != null)
                {
                    // The gap is the level difference plus one, the amount needed to pass the
                    // player above. For example, 50 above and 47 self gives 4.
                    long levelGap = preRole.player_lv - selfRole.player_lv + 1;
                    myInfoText.text += Localization.GetTextFormatEx("deng_ji_pai_ming_ti_sheng", new object[] { levelGap });
                }
            }
        }

        private void SetFightValueRankInfo()
        {
            if (selfRole != null)
            {
                // ToTenThousandString formats the fight value for display. The local total from
                // UserInfoManager is the fallback when there is no server entry.
                myRankText.text = Localization.GetTextFormatEx("wo_de_zong_zhan_li", new object[] { MonoExt.ToTenThousandString(selfRole.player_fight) });
            }
            else
            {
                myRankText.text = Localization.GetTextFormatEx("wo_de_zong_zhan_li", new object[] { MonoExt.ToTenThousandString(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerTotalFigthValue()) });
            }
            if (selfRole == null || selfRole.rank < 0)
            {
                myInfoText.text = Localization.GetTextByKey("wei_shang_bang");
            }
            else
            {
                myInfoText.text = Localization.GetTextFormatEx("di_ji_ming_220008", new object[] { "<color=yellow> " + selfRole.rank + " </color>" });
                if (preRole != null)
                {
                    // The same plus-one gap as the level text. For example, 1200000 above and
                    // 1150000 self gives 50001, which is then formatted.
                    long fightGap = preRole.player_fight - selfRole.player_fight + 1L;
                    myInfoText.text += Localization.GetTextFormatEx("zhan_li_pai_ming_ti_sheng", new object[] { MonoExt.ToTenThousandString(fightGap) });
                }
            }
        }

        private string GetRankCellPlayerName(DataNotifyRankingGetRankListByTypeChanged rankData, ActivityRankCell.Data cell, string rewardTime)
        {
            // Only single-rank rows (rankUp equal to rankDown) name a holder. The holder is read
            // by list position, so roles must be in rank order from 1. For example, rank 3 with 10
            // roles reads roles[2]. Range rows and ranks beyond the list show the reward time.
            if (cell.rankUp == cell.rankDown && rankData.roles.Count >= cell.rankUp)
            {
                string playerName = rankData.roles[cell.rankUp - 1].player_name;
                return Localization.GetTextFormatEx("dang_qian_shang_bang_wan_jia", new object[] { playerName });
            }
            return Localization.GetTextFormatEx("jiang_li_fa_fang_shi_jian", new object[] { rewardTime });
        }

        private List<ActivityRankCell.Data> GetDengJiRankList()
        {
            List<ActivityRankCell.Data> result = new List<ActivityRankCell.Data>();
            // The level ranking reads activity type 19. A missing activity gives an empty list and
            // an empty panel.
            ActivitiesInfo4Client activityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(19);
            if (activityInfo != null)
            {
                MemoryStream stream = new MemoryStream(activityInfo.activityObjectByte);
                // The activity's raw bytes are decoded with protobuf-net into the reward-tier
                // config. Each entry becomes one row.
                CompleteRankLevel rankConfig = ProtoBuf.Serializer.Deserialize<CompleteRankLevel>(stream);
                List<TcompeterankLevelrank4Proto> configs = rankConfig.configArray;
                DataNotifyRankingGetRankListByTypeChanged rankData = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankDataByType(RankType.COMMANDER_LEVEL);
                // The reward time is the activity end time in local time, formatted with a pattern
                // taken from localization.
                string rewardTime = UIMappings.ConvertJavaMillisecondsToLocal(activityInfo.endTime).ToString(Localization.GetTextByKey("shi_jian_ge_shi"));
                for (int i = 0; i < configs.Count; i++)
                {
                    ActivityRankCell.Data cell = new ActivityRankCell.Data();
                    cell.rankUp = configs[i].rankup;
                    cell.rankDown = configs[i].rankdown;
                    // Only level rows set isLevel. Fight rows keep the field's default.
                    cell.isLevel = 1;
                    cell.playerName = GetRankCellPlayerName(rankData, cell, rewardTime);
                    cell.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(configs[i].reward);
                    result.Add(cell);
                }
            }
            return result;
        }

        private List<ActivityRankCell.Data> GetZhanLiRankList()
        {
            List<ActivityRankCell.Data> result = new List<ActivityRankCell.Data>();
            // Same as the level list, but for activity type 18, the fight-value config and
            // FIGHT_FORCE rank data.
            ActivitiesInfo4Client activityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(18);
            if (activityInfo != null)
            {
                MemoryStream stream = new MemoryStream(activityInfo.activityObjectByte);
                CompleteRankFightValue rankConfig = ProtoBuf.Serializer.Deserialize<CompleteRankFightValue>(stream);
                List<TcompeterankFightvaluerank4Proto> configs = rankConfig.configArray;
                DataNotifyRankingGetRankListByTypeChanged rankData = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankDataByType(RankType.FIGHT_FORCE);
                string rewardTime = UIMappings.ConvertJavaMillisecondsToLocal(activityInfo.endTime).ToString(Localization.GetTextByKey("shi_jian_ge_shi"));
                for (int i = 0; i < configs.Count; i++)
                {
                    ActivityRankCell.Data cell = new ActivityRankCell.Data();
                    cell.rankUp = configs[i].rankup;
                    cell.rankDown = configs[i].rankdown;
                    cell.playerName = GetRankCellPlayerName(rankData, cell, rewardTime);
                    cell.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(configs[i].reward);
                    result.Add(cell);
                }
            }
            return result;
        }

        private void RequestRankInfo()
        {
            // Sends the request for the current rank type. The return value is not used, so any
            // data read right after this comes from the cache.
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)lastPanelType);
        }

        private void GetRankRoleInfo()
        {
            // Both are cleared first so entries from the other rank type never carry over.
            selfRole = null;
            preRole = null;
            DataNotifyRankingGetRankListByTypeChanged rankData = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankDataByType(lastPanelType);
            selfRole = rankData.selfRole;
            // The entry above is only searched for below rank 1. For example, rank 5 looks for
            // rank 4. If that entry is not in roles, preRole stays null and the gap text is left
            // out.
            if (selfRole != null && selfRole.rank > 0 && rankData.selfRole.rank > 1)
            {
                int preRank = rankData.selfRole.rank - 1;
                preRole = rankData.roles.Find(role => role.rank == preRank);
            }
        }

        private void OnActivityListUpdate()
        {
            // Rebuilds the window content with null data whenever an activity notification
            // arrives.
            SetContent(null);
        }

        private void OnRankListChanged()
        {
            // The list is rebuilt only while the ranking panel is visible. lastPanelType decides
            // which list to build.
            if (biPinObj.activeSelf)
            {
                List<ActivityRankCell.Data> rankList;
                if (lastPanelType == RankType.FIGHT_FORCE)
                {
                    rankList = GetZhanLiRankList();
                }
                else
                {
                    rankList = GetDengJiRankList();
                }
                biPinPanel.SetContent(rankList);
            }
            // Role info and own-rank text are refreshed on every rank change, even when a
            // reward-pack tab is showing.
            GetRankRoleInfo();
            if (lastPanelType == RankType.FIGHT_FORCE)
            {
                SetFightValueRankInfo();
            }
            else
            {
                SetMyLevelRankInfo();
            }
        }
    }
}
