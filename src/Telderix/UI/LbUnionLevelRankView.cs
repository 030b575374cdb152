/*
 * Shows the alliance level leaderboard: a recycled list of alliance rows plus a separate cell for
 * the player's own alliance. When enabled it subscribes to the rank-list-changed event and
 * requests list type 17. The handler reads the LEGION_LEVEL data from LeaderboardManager and
 * redraws both parts. It then tells the parent LeaderboardWindow which alliance to preview, or to
 * show the empty warning. Disabling unsubscribes, so no updates reach the view while it is hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    /// <summary>
    /// 联盟等级榜
    /// </summary>
    public class LbUnionLevelRankView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        private UICell meCell;
        private Transform unJoinLegionTipsText;

        private void Awake()
        {
            this.tran = base.transform;
            this.manager = LeaderboardManager.Instance;
            this.uiList = this.tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = this.tran.GetChildComponent<UICell>("MeCell");
            this.unJoinLegionTipsText = this.tran.GetChildComponent<Transform>("UnJoinTipsText");
            // Starts empty, so nothing from the prefab shows before data arrives.
            this.Clean();
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnGetRankData));
            LeaderboardManager.Instance.RankingGetRankListByType(17);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnGetRankData));
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged rankDataByType = LeaderboardManager.Instance.GetRankDataByType(RankType.LEGION_LEVEL);
            // The event fires for every rank type. A null result means no LEGION_LEVEL data is
            // stored yet, and the current display is left unchanged.
            if (rankDataByType == null)
            {
                return;
            }
            this.Clean();
            var unions = rankDataByType.unions;
            var unionMe = rankDataByType.selfUnion;
            this.UpdateRankingUI(unions, unionMe);
            LeaderboardWindow componentInParent = base.GetComponentInParent<LeaderboardWindow>();
            // The first alliance in the list is the one previewed in the window body.
            if (unions.Count > 0)
            {
                componentInParent.ShowCommanderBody(unions[0].union_id, RankType.LEGION_LEVEL);
                componentInParent.HidEmptyWarning();
                return;
            }
            componentInParent.ShowEmptyWarning();
            componentInParent.ShowNullBody();
            // This overrides UpdateRankingUI: with an empty board the own-alliance cell stays
            // hidden even when selfUnion is set.
            this.meCell.gameObject.SetActive(false);
        }

        private void UpdateRankingUI(List<UnionRankInfo> infos, UnionRankInfo me)
        {
            this.uiList.SetContent(infos);
            if (me != null)
            {
                // A union_id of 0 shows the not-joined tips text in place of the own-alliance
                // cell.
                if (me.union_id == 0)
                {
                    this.unJoinLegionTipsText.gameObject.SetActive(true);
                    this.meCell.gameObject.SetActive(false);
                    return;
                }
                this.unJoinLegionTipsText.gameObject.SetActive(false);
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(new object[]
                {
                    me
                });
                return;
            }
            else
            {
                this.meCell.gameObject.SetActive(false);
            }
        }

        private void Clean()
        {
            this.uiList.Clear();
            this.meCell.gameObject.SetActive(false);
        }
    }
}
