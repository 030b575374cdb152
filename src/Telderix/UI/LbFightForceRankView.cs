/*
 * Shows the FIGHT_FORCE leaderboard. OnEnable adds the OnRankListChanged listener and requests
 * FIGHT_FORCE data, and OnDisable removes the listener. When notified, OnGetRankData reads the
 * stored data for FIGHT_FORCE, clears the view, and sets the roles as LbRoleRankCell.Data rows,
 * the same cell data the commander level view uses but tagged FIGHT_FORCE. The parent
 * LeaderboardWindow then shows the first player's body or the empty state.
 */
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using System.Collections.Generic;
    using net.telderix.common;
    using Telderix.Common;

    public class LbFightForceRankView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        /// <summary>
        /// The local player's own row, shown apart from the recycle list.
        /// </summary>
        private UICell meCell;

        private void Awake()
        {
            this.tran = transform;
            this.manager = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance;

            this.uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = tran.GetChildComponent<UICell>("MeCell");

            // Starts blank so no row appears before the request returns.
            Clean();
        }
        
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
            LeaderboardManager.Instance.RankingGetRankListByType((int)RankType.FIGHT_FORCE);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged data = LeaderboardManager.Instance.GetRankDataByType(RankType.FIGHT_FORCE);
            // Returns early when FIGHT_FORCE data is missing, keeping whatever is already
            // displayed.
            if (data == null)
                return;
            Clean();

            List<RoleRankInfo> infos = data.roles;
            RoleRankInfo myRoleInfo = data.selfRole;

            UpdateRankingUI(infos, myRoleInfo);

            LeaderboardWindow window = this.GetComponentInParent<LeaderboardWindow>();
            // The first entry decides the commander body; an empty list switches the window to the
            // empty warning and a null body.
            if (infos.Count > 0)
            {
                window.ShowCommanderBody(infos[0].player_id, RankType.FIGHT_FORCE);
                window.HidEmptyWarning();
            }
            else
            {
                window.ShowEmptyWarning();
                window.ShowNullBody();
                // Hidden here even if UpdateRankingUI activated it from selfRole.
                this.meCell.gameObject.SetActive(false);
            }

        }

        private void UpdateRankingUI(List<RoleRankInfo> infos, RoleRankInfo me)
        {
            // The rankType in each Data lets LbRoleRankCell tell this ranking apart from commander
            // level, which uses the same cell data.
            List<LbRoleRankCell.Data> inputData = new List<LbRoleRankCell.Data>();

            infos.ForEach( info => 
            {
                LbRoleRankCell.Data data = new LbRoleRankCell.Data
                {
                    role = info,
                    rankType = RankType.FIGHT_FORCE
                };

                inputData.Add(data);
            });

            this.uiList.SetContent(inputData);

            // A null selfRole leaves the self row hidden.
            if (me != null)
            {
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(new LbRoleRankCell.Data { role = me, rankType = RankType.FIGHT_FORCE });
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
