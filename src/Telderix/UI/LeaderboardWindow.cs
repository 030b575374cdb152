/*
 * Full-screen frame around the leaderboards: it wires the back and rule buttons, localizes the tab
 * labels, and offers small helpers. Other code calls these helpers to pick a tab, fill or blank
 * the left worship view, and show or hide the background and the empty-list warning. Tabs are
 * Toggles whose GameObject names double as RankType member names, which SetDisplayLeaderboard
 * relies on. While the window's events are registered, a change in ranked player info opens the
 * player rank detail window.
 */
using System;
using System.Collections.Generic;

using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

using net.telderix.gecaoshoulie.mgameproto.common;



namespace Telderix.UI
{
    public class LeaderboardWindow : FullScreenWindow
    {
        List<Toggle> toggles;

        LbWorshipView wroshipView;
        Transform emptyWarningTrans;
        Image bg;

        public LeaderboardWindow()
        {
        }

        /// <summary>
        /// 显示背景
        /// </summary>
        public void ShowBg()
        {
            bg.gameObject.SetActive(true);
        }

        /// <summary>
        /// 隐藏背景
        /// </summary>
        public void HideBg()
        {
            bg.gameObject.SetActive(false);
        }

        protected override void InitUI()
        {
            bg = tran.GetChildComponent<Image>("Bg");
            MonoExt.AppendClick((tran.GetChildComponent<ButtonSimple>("TopBar/Back")), Close);
            MonoExt.AppendClick((tran.GetChildComponent<Button>("LeaderboardPanel/RuleButton")), ShowRulePanel);

            wroshipView = tran.GetChildComponent<LbWorshipView>("LeaderboardPanel/LeftPanelWorship");

            // Every Toggle under Menu/Root is collected in child order, and each of their names
            // must parse as a RankType.
            toggles = tran.GetChildComponents<Toggle>("LeaderboardPanel/Menu/Root");

            emptyWarningTrans = tran.GetChildComponent<Transform>("LeaderboardPanel/RightPanelLeaderboard/EmptyWarning");

            SetLocaliztion();
            // The warning starts hidden so it only appears once a caller reports an empty list.
            HidEmptyWarning();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override void RegisterEvent()
        {
            // Paired with the RemoveListener in UnregisterEvent, which detaches the same handler.
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnGetPlayerRankingInfo);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnGetPlayerRankingInfo);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
            //nothing to do
        }

        public override void ClearContent()
        {
            //nothing to do
        }

        public void SetDisplayLeaderboard(RankType type)
        {
            for (int i = 0; i < toggles.Count; i++)
            {
                // Enum.Parse throws ArgumentException for a toggle name that is not a RankType
                // member, so adding a tab means adding a matching enum name. Only the matching
                // toggle is switched on; this loop never switches any toggle off. For example,
                // passing FIGHT_FORCE turns on the toggle named FIGHT_FORCE.
                RankType mType = (RankType)System.Enum.Parse(typeof(RankType), toggles[i].name);
                if (mType == type)
                {
                    toggles[i].isOn = true;
                }
            }
        }


        /// <summary>
        /// 显示指挥官详情
        /// </summary>
        /// <param name="id">指挥官PlayerId</param>
        public void ShowCommanderBody(int id,RankType rankType)
        {
            // Both arguments pass straight to the worship view, which draws the commander for that
            // player id and rank type.
            wroshipView.SetContent(id,rankType);
        }


        /// <summary>
        /// 显示空白
        /// </summary>
        public void ShowNullBody()
        {
            wroshipView.SetNullContent();
        }

        private void SetLocaliztion()
        {
            // Each path below points at a tab label under a toggle named after its RankType, so
            // renaming a toggle also breaks its label lookup here.
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/RuleButton/Text").SetLocalizationEx("pai_hang_bang_gui_ze");
            //标签选项文字本地化
            //竞技场-Arean
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/ARENA_RANK/Label").SetLocalizationEx("jing_ji_bang");
            //指挥官-Commander
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/COMMANDER_LEVEL/Label").SetLocalizationEx("deng_ji_bang");
            //战力-FightPower
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/FIGHT_FORCE/Label").SetLocalizationEx("zhan_li_bang");
            //艾比斯-IabbChallenge
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/IABB_CHALLENGE/Label").SetLocalizationEx("tiao_zhan_bang");
            //军团-LegionLevel
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/UNION_LEVEL/Label").SetLocalizationEx("jun_tuan_bang");
            //膜拜-WoeshipRank
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/WORSHIP_RANK/Label").SetLocalizationEx("mo_bai_bang");
            //基地
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/GUARDBASE_PLAYER_SCORE/Label").SetLocalizationEx("ji_di_bang");
            //星途
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/STARCRAFT_QUARTZ/Label").SetLocalizationEx("xing_ji_bang");
            //开拓
            MonoExt.GetChildComponent<Text>(tran, "LeaderboardPanel/Menu/Root/MINE_DARK_MINE/Label").SetLocalizationEx("kai_tuo_bang");
        }

        /// <summary>
        /// 收到指挥官数据信息
        /// </summary>
        private void OnGetPlayerRankingInfo()
        {
            // The event carries no arguments, so this handler only opens the detail window and
            // passes nothing to it.
            CommonWindowUtil.OpenPlayerRankDetailWindow();
        }

        private void ShowRulePanel()
        {
            CaltariaWinManager.Show<LbRuleWindow>(null);
        }



        public void ShowEmptyWarning()
        {
            emptyWarningTrans.gameObject.SetActive(true);
        }

        public void HidEmptyWarning()
        {
            emptyWarningTrans.gameObject.SetActive(false);
        }
    }
}
