/*
 * Shows the IABB_CHALLENGE leaderboard. OnEnable subscribes to OnRankListChanged and requests that
 * list from LeaderboardManager. OnDisable unsubscribes, so refreshes happen only while the view is
 * active. OnGetRankData reads the stored challenge data, clears old rows, wraps every RoleRankInfo
 * in an LbChallengeRankCell.Data for the recycle list and the self row, then points the parent
 * LeaderboardWindow at the first-ranked player or at its empty warning.
 */
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using System.Collections.Generic;
    using net.telderix.common;
    using Telderix.Common;

    public class LbChallengeRankView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        /// <summary>
        /// Shows the local player's own entry apart from the list.
        /// </summary>
        private UICell meCell;

        private void Awake()
        {
            this.tran = transform;
            this.manager = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance;

            this.uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = tran.GetChildComponent<UICell>("MeCell");

            // Leaves the view empty with the self row hidden until data arrives.
            Clean();
        }
        
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
            LeaderboardManager.Instance.RankingGetRankListByType((int)RankType.IABB_CHALLENGE);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged data = LeaderboardManager.Instance.GetRankDataByType(RankType.IABB_CHALLENGE);
            // Null means no challenge data is stored yet; the current rows are left untouched.
            if (data == null)
                return;
            Clean();

            List<RoleRankInfo> infos = data.roles;
            RoleRankInfo myRoleInfo = data.selfRole;

            UpdateRankingUI(infos, myRoleInfo);

            LeaderboardWindow window = this.GetComponentInParent<LeaderboardWindow>();
            // For example, roles [A, B] make the window show A's commander body and hide the
            // warning; an empty roles list shows the empty warning and a null body, and hides the
            // self row.
            if (infos.Count > 0)
            {
                window.ShowCommanderBody(infos[0].player_id, RankType.IABB_CHALLENGE);
                window.HidEmptyWarning();
            }
            else
            {
                window.ShowEmptyWarning();
                window.ShowNullBody();
                this.meCell.gameObject.SetActive(false);
            }

        }

        private void UpdateRankingUI(List<RoleRankInfo> infos, RoleRankInfo me)
        {
            // Each row carries the rank type along with its role, so the cell knows which ranking
            // it belongs to. Rows keep the order of data.roles.
            List<LbChallengeRankCell.Data> inputData = new List<LbChallengeRankCell.Data>();

            infos.ForEach(info => 
            {
                LbChallengeRankCell.Data data = new LbChallengeRankCell.Data
                {
                    rankType = RankType.IABB_CHALLENGE,
                    role = info
                };

                inputData.Add(data);
            });

            this.uiList.SetContent(inputData);

            // selfRole can be null, and then the self row stays hidden.
            if (me != null)
            {
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(new LbChallengeRankCell.Data { rankType = RankType.IABB_CHALLENGE, role = me });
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
