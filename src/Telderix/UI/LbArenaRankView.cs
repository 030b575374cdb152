/*
 * Shows the arena leaderboard. OnEnable subscribes to OnRankListChanged and asks
 * LeaderboardManager for the ARENA_RANK list, and OnDisable unsubscribes. Each time the event
 * fires, OnGetRankData rereads the arena data, rebuilds the list and the player's own row, and
 * tells the parent LeaderboardWindow which player to show or that the list is empty. Unlike the
 * other rank views in this document, arena entries go to the list as raw ArenaRankInfo objects
 * with no Data wrapper.
 */
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using System.Collections.Generic;
    using net.telderix.common;
    using Telderix.Common;

    public class LbArenaRankView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        /// <summary>
        /// Cell for the local player's own entry, kept outside the recycle list.
        /// </summary>
        private UICell meCell;


        private void Awake()
        {
            this.tran = transform;
            this.manager = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance;
            this.uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = tran.GetChildComponent<UICell>("MeCell");

            // Starts with an empty list and a hidden self row until the first arena data arrives.
            Clean();
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);

            LeaderboardManager.Instance.RankingGetRankListByType((int)RankType.ARENA_RANK);
        }

        public void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged data = LeaderboardManager.Instance.GetRankDataByType(RankType.ARENA_RANK);
            // The event is shared by every rank type, so a change that leaves no arena data is
            // ignored and the current rows stay.
            if (data == null)
                return;
            // Clearing first drops rows from an earlier refresh before the new ones are set.
            Clean();

            List<ArenaRankInfo> infos = data.arenas;
            ArenaRankInfo myRoleInfo = data.selfArena;

            UpdateRankingUI(infos, myRoleInfo);

            LeaderboardWindow window = this.GetComponentInParent<LeaderboardWindow>();
            if (infos.Count > 0)
            {
                // The top entry, infos[0], is the player whose commander body the window shows.
                window.ShowCommanderBody(infos[0].role.player_id, RankType.ARENA_RANK);
                window.HidEmptyWarning();
            }
            else
            {
                window.ShowEmptyWarning();
                window.ShowNullBody();
                // With an empty list the self row is hidden again, even if UpdateRankingUI has
                // just shown it from selfArena.
                this.meCell.gameObject.SetActive(false);
            }

        }

        private void UpdateRankingUI(List<ArenaRankInfo> infos, ArenaRankInfo me)
        {
           
            this.uiList.SetContent(infos);

            if (me != null)
            {
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(me);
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
