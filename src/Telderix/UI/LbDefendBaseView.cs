/*
 * Shows the GUARDBASE_PLAYER_SCORE leaderboard. While enabled it listens for OnRankListChanged,
 * and enabling it also requests that ranking. OnGetRankData turns the stored roles into
 * LbDefendBaseCell.Data rows and fills the self row from selfRole. It then has the parent
 * LeaderboardWindow show the first-ranked player's commander body, or the empty warning and a null
 * body. The self row is shown only when selfRole is present and the list is not empty.
 */
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using System.Collections.Generic;
    using net.telderix.common;
    using Telderix.Common;

    public class LbDefendBaseView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        /// <summary>
        /// Separate cell for the local player's own entry.
        /// </summary>
        private UICell meCell;


        private void Awake()
        {
            this.tran = transform;
            this.manager = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance;
            this.uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = tran.GetChildComponent<UICell>("MeCell");

            // Clears the list and hides the self row before any data is loaded.
            Clean();
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
            LeaderboardManager.Instance.RankingGetRankListByType((int)RankType.GUARDBASE_PLAYER_SCORE);
        }

        private void OnDisable()
        {
            // Removing the listener on disable stops a hidden view from rebuilding when other tabs
            // change.
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged data = LeaderboardManager.Instance.GetRankDataByType(RankType.GUARDBASE_PLAYER_SCORE);
            // Stops when no data for this type exists yet, so an unrelated ranking update does not
            // blank this view.
            if (data == null)
                return;
            // Old rows are removed before the new list is applied.
            Clean();

            List<RoleRankInfo> infos = data.roles;
            RoleRankInfo myRoleInfo = data.selfRole;

            UpdateRankingUI(infos, myRoleInfo);

            LeaderboardWindow window = this.GetComponentInParent<LeaderboardWindow>();
            if (infos.Count > 0)
            {
                // Shows the commander body of infos[0], the top of the returned order.
                window.ShowCommanderBody(infos[0].player_id, RankType.GUARDBASE_PLAYER_SCORE);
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
            // Builds one Data per role, in the same order, each tagged with
            // GUARDBASE_PLAYER_SCORE.
            List<LbDefendBaseCell.Data> inputData = new List<LbDefendBaseCell.Data>();

            infos.ForEach(info =>
            {
                LbDefendBaseCell.Data data = new LbDefendBaseCell.Data
                {
                    rankType = RankType.GUARDBASE_PLAYER_SCORE,
                    role = info
                };

                inputData.Add(data);
            });

            this.uiList.SetContent(inputData);

            // A null selfRole means there is no own entry to show, so the row stays hidden.
            if (me != null)
            {
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(new LbDefendBaseCell.Data { rankType = RankType.GUARDBASE_PLAYER_SCORE, role = me });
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
