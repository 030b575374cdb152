/*
 * Main screen of the StarCraft mode. InitUI creates one ResourcePointPanel for each docker found
 * under Content/Targets and binds the top and bottom buttons to other windows and dialogs. Opening
 * the window clears it and asks StarCraftManager for main info. The OnRetrievedStarCraftBaseInfo
 * event then calls SetContent, which shows one docker per resource point and fills the grade and
 * rank texts from the stored my-info. Update counts down the protection time every frame from
 * myBaseInfo and asks for main info again every refreshInterval seconds, so the screen refreshes
 * itself while it stays open.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.common;
using net.telderix.utils;
using Telderix.Common;

namespace Telderix.UI
{
    public class StarCraftMainWindow : FullScreenWindow
    {
        // ================================================================================
        // Private Fields
        // ================================================================================
        private const float refreshInterval = 300f;

        // ================================================================================
        // UI View
        // ================================================================================
        private List<Transform> resourcePointDockers;
        /// <summary>
        /// Runs parallel to resourcePointDockers: cell i is the panel added to docker i, and it was
        /// given index i.
        /// </summary>
        private List<ResourcePointPanel> resoucePointCells = new List<ResourcePointPanel>();
        private Text danGradingText;
        private Text medalCountText;
        /// <summary>
        /// Once myBaseInfo is set, Update overwrites this every frame, so the "00:00:00" from
        /// ClearContent only shows until the first info arrives.
        /// </summary>
        private Text protectionCountdownText;
        // ================================================================================
        // MonoBehaviour
        // ================================================================================

        protected override void InitUI()
        {
            tran = this.transform;

            #region 功能按钮
            tran.GetChildComponent<Button>("Content/Bottom/FoeBtn").AppendClick(OnClickedFoeButton);
            tran.GetChildComponent<Button>("Content/Bottom/BattleLogBtn").AppendClick(OnClickedBattleLogButton);
            tran.GetChildComponent<Button>("Content/Bottom/GuradTeamBtn").AppendClick(OnClickedGuradTeamButton);
            tran.GetChildComponent<ButtonSimple>("Content/Bottom/PlunderBtn").AppendClick(OnClickedPlunderButton);
            tran.GetChildComponent<Button>("Content/Top/RankBtn").AppendClick(OnClickRankButton);
            tran.GetChildComponent<Button>("Content/Top/RuleBtn").AppendClick(OnClickedRuleButton);
            tran.GetChildComponent<Button>("Content/Top/DanGradingBtn").AppendClick(OnClickedDanGradingButton);
            tran.GetChildComponent<Button>("Content/Top/DrawRewardBtn").AppendClick(OnClickedDrawRewardButton);
            tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(BackOrGoToMainScene);
            #endregion

            var containerTran = tran.GetChildComponent<Transform>("Content/Targets");
            // A lookup with an empty path can include the container itself, so the container is
            // removed and only the Transforms beneath it remain. Their order sets each panel's
            // resource point index.
            resourcePointDockers = containerTran.GetChildComponents<Transform>(string.Empty);
            resourcePointDockers.Remove(containerTran);

            for (int i = 0; i < resourcePointDockers.Count; i++)
            {
                var cell = UIWindow.AddPanel<ResourcePointPanel>(resourcePointDockers[i]); // 跟随著索引改变而变化
                cell.name = resourcePointDockers[i].name;
                cell.SetResourcePointIndex(i);
                resoucePointCells.Add(cell);
            }
            danGradingText = tran.GetChildComponent<Text>("Content/Top/MedalCountUI/DanGrading");
            medalCountText = tran.GetChildComponent<Text>("Content/Top/MedalCountUI/MedalCount");
            protectionCountdownText = tran.GetChildComponent<Text>("Content/Top/ProtectionDurationUI/ProtectionCountdown");

            // Runs after tran is assigned, because SetLocalization finds its children through
            // tran.
            SetLocalization();
        }

        private void SetLocalization()
        {
            // The tooltip shows a localized description when the protection-duration area is
            // clicked.
            var protecctionTimeTrigger = tran.GetChildComponent<BoundTooltipClickTrigger>("Content/Top/ProtectionDurationUI");
            protecctionTimeTrigger.dispalyText = Localization.GetTextByKey("xing_ji_zheng_ba_lue_duo_jie_shao");

            tran.GetChildComponent<Text>("Content/Bottom/BattleLogBtn/Text").SetLocalizationEx("zhan_dou_ji_lu");
            tran.GetChildComponent<Text>("Content/Bottom/FoeBtn/Text").SetLocalizationEx("chou_di");
            tran.GetChildComponent<Text>("Content/Bottom/GuradTeamBtn/Text").SetLocalizationEx("fang_shou_zhen_rong");
            tran.GetChildComponent<Text>("Content/Top/DanGradingBtn/Text").SetLocalizationEx("duan_wei_shuo_ming");
            tran.GetChildComponent<Text>("Content/Top/DrawRewardBtn/Text").SetLocalizationEx("dui_huan_jiang_li");
            tran.GetChildComponent<Text>("Content/Top/RuleBtn/Text").SetLocalizationEx("wan_fa_jie_shao");
        }

        protected override void OnClosed()
        {
        }

        #region 注册监听游戏数据请求或者发生改变
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
        }
        #endregion

        // ================================================================================
        // Public Virtual Methods
        // ================================================================================
        protected override void OnOpened()
        {
            // The timer is reset before the request, so the first automatic refresh comes a full
            // interval after opening.
            countdown = refreshInterval;
            // Hides every docker until the server reply makes SetInnerContent show them.
            ClearContent();

            // The reply arrives through OnRetrievedStarCraftBaseInfo, which RegisterEvent
            // subscribes to, and leads to SetInnerContent.
            StarCraftManager.Instance.StarCraftGetMainInfo();

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Every docker starts hidden, so dockers beyond the current point count stay hidden.
            // For example, with 8 dockers and 5 points, dockers 5 to 7 stay off.
            ClearContent();

            // 更新资源点列表
            List<ClientResPointEntity> resourcePointEntities = StarCraftManager.Instance.GetResourcePointsList();
            // The docker list and the cell list are both indexed by i here, so the point list must
            // not be longer than the docker list.
            for (int i = 0; i < resourcePointEntities.Count; i++)
            {
                resourcePointDockers[i].gameObject.SetActive(true);
                // Null is passed as data, because each cell already holds its index from InitUI.
                resoucePointCells[i].SetContent(null);
            }

            // 更新我的资源基地信息 
            myBaseInfo = StarCraftManager.Instance.GetStarCraftMyInfo();
            // myBaseInfo is stored even when HasStarCraftMyInfo is false, and Update uses it
            // whenever it is non-null. The rank texts are filled only when the manager reports
            // info.
            if (StarCraftManager.Instance.HasStarCraftMyInfo())
            {
                // 更新排名信息
                danGradingText.text = "[" + StarCraftUtil.GetDanGrading(myBaseInfo) + "]";
                // The text named for the medal count shows the rank field.
                medalCountText.text = myBaseInfo.rank.ToString();
            }
            // Any reply restarts the timer, including one that Update did not trigger.
            countdown = refreshInterval;
            return this;
        }
        /// <summary>
        /// The latest my-info from StarCraftManager. It stays null until the first SetInnerContent,
        /// and while it is null Update does nothing.
        /// </summary>
        private StarCraftMyInfo myBaseInfo;
        /// <summary>
        /// Seconds left until Update sends its next main-info request.
        /// </summary>
        private float countdown;
        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            for (int i = 0; i < resourcePointDockers.Count; i++)
            {
                resourcePointDockers[i].gameObject.SetActive(false);
            }
            danGradingText.text = string.Empty;
            medalCountText.text = string.Empty;
            protectionCountdownText.text = "00:00:00";
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // jumpDict is ignored, and a jump simply shows this window.
            CaltariaWinManager.Show<StarCraftMainWindow>();
        }

        #region Event Callback
        private void OnRetrivedStarCraftBaseInfo()
        {
            // Passes null, because SetInnerContent reads everything from StarCraftManager rather
            // than from data.
            SetContent(null);
        }

        private void OnClickedDrawRewardButton()
        {
            // Opens the store on its Starcraft type.
            CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.Starcraft);
        }

        private void OnClickedDanGradingButton()
        {
            // The title and body are localization lookups, while titleEn is a fixed English
            // string.
            var rule = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("duan_wei_shuo_ming"),
                titleEn = "Dan",
                rules = Localization.GetTextByKey("xing_ji_zheng_bai_duan_wei_jia_shao")
            };

            CommonRuleTextDialog.Show(rule, false);
        }

        public void OnClickRankButton()
        {
            var window = CaltariaWinManager.GetWindow<LeaderboardWindow>();
            // SetDisplayLeaderboard is called after Open and selects the STARCRAFT_QUARTZ board.
            window.Open();
            window.SetDisplayLeaderboard(RankType.STARCRAFT_QUARTZ);
        }

        private void OnClickedRuleButton()
        {
            var rule = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("wan_fa_jie_shao"),
                titleEn = "Introduction",
                rules = Localization.GetTextByKey("xing_ji_zheng_bai_zi_yuan_dian_jie_shao")
            };

            CommonRuleTextDialog.Show(rule, false);
        }

        private void OnClickedPlunderButton()
        {
            CaltariaWinManager.GetWindow<StarCraftPlunderWindow>().Open();
        }

        private void OnClickedGuradTeamButton()
        {
            // 设置防守阵容
            List<int> defenceMechaIds = StarCraftManager.Instance.GetDefenceMechaIds();
            // The current defence ids fill the displayed list and also preselect the team.
            MechaShowWindow mechaWin = CaltariaWinManager.GetWindow<MechaShowWindow>();
            mechaWin.Open();
            mechaWin.InitDisaplayMechaList(defenceMechaIds, MechaShowWindow.DisplayMode.SelectTeam);
            // When the player confirms, the callback copies the chosen array into a list, saves it
            // through StarCraftManager, closes the selector and shows a success toast.
            mechaWin.RunForSelectMechaTeam(
                new FightTypeInfo() { fightType = FightType.STAR_CRAFT_CAPTURE }, 
                defenceMechaIds.ToArray(), team =>
            {
                List<int> newDefenceMechaIds = new List<int>();
                for(int i = 0; i < team.Length; i++)
                {
                    newDefenceMechaIds.Add(team[i]);
                }

                StarCraftManager.Instance.StarCraftSaveDefenceMechaIds(newDefenceMechaIds);
                mechaWin.Close();
                Toast.ShowTip(Localization.GetTextByKey("nin_yi_cheng_gong_she_zhi_fang_shou_zhen_rong"));
            });
        }

        private void OnClickedBattleLogButton()
        {
            CaltariaWinManager.Show<StarCraftBattleLogWindow>();
        }

        private void OnClickedFoeButton()
        {
            CaltariaWinManager.Show<StarCraftFoeWindow>();
        }
        #endregion

        private void Update()
        {
            // There is nothing to count down before the first info arrives, and the refresh timer
            // below also waits until then.
            if (myBaseInfo == null)
            {
                return;
            }
            // Both times are treated as milliseconds, hence the division by 1000 below, and an
            // expired protection is clamped to 0. Example: a protectTime 90,000 ms after
            // serverTime gives 90 seconds to format.
            long cdValue = myBaseInfo.protectTime - TimeUtil.serverTime;
            if(cdValue < 0)
            {
                cdValue = 0;
            }
            protectionCountdownText.text = UIMappings.ToVariableHmsTime(cdValue / 1000);

            countdown -= Time.deltaTime;
            // Example: with the 300 s interval at 60 fps, about 18,000 frames pass before the
            // request is sent and the timer is reset.
            if(countdown < 0)
            {
                StarCraftManager.Instance.StarCraftGetMainInfo();
                countdown = refreshInterval;
            }
        }
    }
}
