/*
 * Shows the COMMANDER_LEVEL leaderboard. It registers for OnRankListChanged while enabled and
 * requests that ranking type on enable. On each notification it fetches the stored data for that
 * type, rebuilds the recycle list and the self row as LbRoleRankCell.Data items, and updates the
 * parent LeaderboardWindow. The window shows the top player's commander body when there are
 * entries, or the empty warning and a null body when there are none.
 */
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using System.Collections.Generic;
    using net.telderix.common;
    using Telderix.Common;

    public class LbCommanderLevelRankView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        /// <summary>
        /// Cell for the local player's own row; its visibility follows selfRole and the list count.
        /// </summary>
        private UICell meCell;

        private void Awake()
        {
            this.tran = transform;
            this.manager = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance;

            this.uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = tran.GetChildComponent<UICell>("MeCell");

            // Hides any content the prefab held until the first response.
            Clean();
        }
        
        private void OnEnable()
        {
            // The listener is added before the request, so a notification raised during
            // RankingGetRankListByType is still received.
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
            LeaderboardManager.Instance.RankingGetRankListByType((int)RankType.COMMANDER_LEVEL);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged data = LeaderboardManager.Instance.GetRankDataByType(RankType.COMMANDER_LEVEL);
            // Any rank type's change event lands here; the handler only acts when commander level
            // data exists.
            if (data == null)
                return;
            Clean();

            List<RoleRankInfo> infos = data.roles;
            RoleRankInfo myRoleInfo = data.selfRole;

            UpdateRankingUI(infos, myRoleInfo);

            // The window is looked up on each refresh instead of being cached in Awake.
            LeaderboardWindow window = this.GetComponentInParent<LeaderboardWindow>();
            if (infos.Count > 0)
            {
                window.ShowCommanderBody(infos[0].player_id, RankType.COMMANDER_LEVEL);
                window.HidEmptyWarning();
            }
            else
            {
                window.ShowEmptyWarning();
                window.ShowNullBody();
                // An empty ranking always hides the self row, whatever selfRole held.
                this.meCell.gameObject.SetActive(false);
            }

        }

        private void UpdateRankingUI(List<RoleRankInfo> infos, RoleRankInfo me)
        {
            // Wraps each role with COMMANDER_LEVEL, so a row is tagged with this ranking type.
            List<LbRoleRankCell.Data> inputData = new List<LbRoleRankCell.Data>();

            infos.ForEach(info => 
            {
                LbRoleRankCell.Data data = new LbRoleRankCell.Data
                {
                    role = info,
                    rankType = RankType.COMMANDER_LEVEL
                };

                inputData.Add(data);
            });

            this.uiList.SetContent(inputData);

            if (me != null)
            {
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(new LbRoleRankCell.Data { role = me, rankType = RankType.COMMANDER_LEVEL });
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
