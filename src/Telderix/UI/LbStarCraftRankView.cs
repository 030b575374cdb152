/*
 * Shows the STARCRAFT_QUARTZ leaderboard. Enabling subscribes to OnRankListChanged and sends a
 * request for that ranking, and disabling unsubscribes. Each notification makes OnGetRankData
 * fetch the stored STARCRAFT_QUARTZ data, wipe the list, and refill it and the self row with
 * LbStarCraftRankCell.Data items. It then tells the parent LeaderboardWindow to show the leader's
 * commander body or the empty warning with a null body.
 */
using UnityEngine;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.ranking;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using System.Collections.Generic;
    using net.telderix.common;
    using Telderix.Common;

    public class LbStarCraftRankView : MonoBehaviour
    {
        private LeaderboardManager manager;
        private Transform tran;
        private UIRecycleList uiList;
        /// <summary>
        /// Cell holding the local player's own entry.
        /// </summary>
        private UICell meCell;

        private void Awake()
        {
            this.tran = transform;
            this.manager = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance;

            this.uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            this.meCell = tran.GetChildComponent<UICell>("MeCell");

            // Clears inherited content so the view is empty until data arrives.
            Clean();
        }

        private void OnEnable()
        {
            // Subscribes before requesting, so the reply's notification is not missed.
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
            LeaderboardManager.Instance.RankingGetRankListByType((int)RankType.STARCRAFT_QUARTZ);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            DataNotifyRankingGetRankListByTypeChanged data = LeaderboardManager.Instance.GetRankDataByType(RankType.STARCRAFT_QUARTZ);
            // No STARCRAFT_QUARTZ data yet means nothing to redraw; existing rows stay.
            if (data == null)
                return;
            Clean();

            List<RoleRankInfo> infos = data.roles;
            RoleRankInfo myRoleInfo = data.selfRole;

            UpdateRankingUI(infos, myRoleInfo);

            LeaderboardWindow window = this.GetComponentInParent<LeaderboardWindow>();
            if (infos.Count > 0)
            {
                // infos[0] is the player shown in the window's commander body.
                window.ShowCommanderBody(infos[0].player_id, RankType.STARCRAFT_QUARTZ);
                window.HidEmptyWarning();
            }
            else
            {
                window.ShowEmptyWarning();
                window.ShowNullBody();
                // An empty ranking also hides the self row, whatever selfRole held.
                this.meCell.gameObject.SetActive(false);
            }

        }

        private void UpdateRankingUI(List<RoleRankInfo> infos, RoleRankInfo me)
        {
            // Each role becomes one Data tagged STARCRAFT_QUARTZ, in the order of data.roles.
            List<LbStarCraftRankCell.Data> inputData = new List<LbStarCraftRankCell.Data>();

            infos.ForEach(info => 
            {
                LbStarCraftRankCell.Data data = new LbStarCraftRankCell.Data
                {
                    role = info,
                    rankType = RankType.STARCRAFT_QUARTZ
                };

                inputData.Add(data);
            });

            this.uiList.SetContent(inputData);

            // The self row appears only when selfRole is present.
            if (me != null)
            {
                this.meCell.gameObject.SetActive(true);
                this.meCell.SetContent(new LbStarCraftRankCell.Data { role = me, rankType = RankType.STARCRAFT_QUARTZ });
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
