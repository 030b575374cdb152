/*
 * A dialog explaining the worship rules. It shows static localized texts, a reward table built
 * from CSV rows, and how many times the player has been worshipped. Each time it is enabled it
 * resets the count to 0 and requests rank list type 5. When the leaderboard raises its
 * rank-list-changed event, the count is refilled from LeaderboardManager. The reward rows are
 * cloned from a hidden template cell in Start, so they are built once per window instance rather
 * than on every opening.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.session;
using Telderix.UI.PlayerDialog;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;


namespace Telderix.UI
{
    /// <summary>
    /// 膜拜规则弹框
    /// </summary>
    public class LbRuleWindow : Dialog
    {
        private LbRewardCell cell;

        private Text meWorshipCount;

        private RectTransform content;

        protected override void InitUI()
        {
            // This content node holds the rules text, the reward title and the WorshipCount text,
            // and the cloned reward rows are parented under it.
            this.content = this.tran.GetChildComponent<RectTransform>("Content/Scroll View/Viewport/Content/");
            this.cell = this.tran.GetChildComponent<LbRewardCell>("Content/Scroll View/RewardCell");
            // The template stays hidden; only the clones made in FillRewardRules are activated.
            this.cell.gameObject.SetActive(false);
            this.meWorshipCount = this.content.GetChildComponent<Text>("WorshipCount");
            MonoExt.AppendClick(this.tran.GetChildComponent<Button>("Header/CloseBtn"), new UnityEngine.Events.UnityAction(this.Close));
            this.SetLocaliztion();
        }

        private void SetLocaliztion()
        {
            this.tran.GetChildComponent<Text>("Content/Scroll View/Viewport/Content/Rules").SetLocalizationEx("mo_bai_wan_jia_jie_shao");
            this.tran.GetChildComponent<Text>("Content/Scroll View/Viewport/Content/RewardTitles/Title").SetLocalizationEx("jiang_li_shuo_ming_20015");
        }

        private void Start()
        {
            this.FillRewardRules();
        }

        protected override void OnSubEnable()
        {
            // Shows 0 until the rank list reply arrives, so a count from an earlier opening is not
            // left on screen.
            this.meWorshipCount.SetLocalizationFormatEx("nin_bei_mo_bai_de_ci_shu", new object[] { 0 });
            // LbWorshipRankView sends this same request; the reply arrives later through the
            // OnRankListChanged event.
            LeaderboardManager.Instance.RankingGetRankListByType(5);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override void RegisterEvent()
        {
            // The handler runs on every rank list change, whatever the type, so any leaderboard
            // reply refreshes the count while the dialog is registered.
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnGetRankData));
        }

        protected override void UnregisterEvent()
        {
            // A new delegate still removes the earlier one, because delegates over the same target
            // and method compare equal.
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnGetRankData));
        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnGetRankData()
        {
            this.meWorshipCount.SetLocalizationFormatEx("nin_bei_mo_bai_de_ci_shu", LeaderboardManager.Instance.GetMeWorshipCount());
        }

        private void FillRewardRules()
        {
            var tranklistWorshipreward4ProtoList = TranklistWorshipreward4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < tranklistWorshipreward4ProtoList.Count; i++)
            {
                // Creates one clone per CSV row, in list order, each filled with its row through
                // LbRewardCell.SetContent.
                GameObject item = Instantiate<GameObject>(this.cell.gameObject);
                item.SetActive(true);
                item.transform.SetParent(this.content);
                item.transform.Normalize();
                item.GetComponent<LbRewardCell>().SetContent(tranklistWorshipreward4ProtoList[i]);
            }
        }
    }
}
