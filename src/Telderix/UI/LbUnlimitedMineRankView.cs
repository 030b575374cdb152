/*
 * Shows the player leaderboard for one rank type, MINE_DARK_MINE, held in targetRankType. When
 * enabled it subscribes to the rank-list-changed event and requests that type. On each event it
 * reads the stored data and wraps every role in an LbUnlimitedMineRankCell.Data tagged with the
 * rank type. It then fills the recycled list and the player's own cell, and updates the parent
 * LeaderboardWindow's preview or empty warning.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class LbUnlimitedMineRankView : MonoBehaviour
    {
        /// <summary>
        /// The request, the data lookup and every cell all use this value, so changing it switches
        /// all three together.
        /// </summary>
        private RankType targetRankType = RankType.MINE_DARK_MINE;

        private Transform tran;

        private UIRecycleList uiList;

        private UICell meCell;

        private void Awake()
        {
            tran = transform;
            uiList = tran.GetChildComponent<UIRecycleList>("RankLayout");
            meCell = tran.GetChildComponent<UICell>("MeCell");
            Clean();
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
            LeaderboardManager.Instance.RankingGetRankListByType((int)targetRankType);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        private void OnGetRankData()
        {
            var data = LeaderboardManager.Instance.GetRankDataByType(targetRankType);
            // Null means nothing is stored for this type yet; the event is shared by all rank
            // types.
            if (data == null)
                return;
            Clean();
            var roles = data.roles;
            var me = data.selfRole;
            UpdateRankingUI(roles, me);

            var lbw = GetComponentInParent<LeaderboardWindow>();
            if (roles.Count > 0)
            {
                // The top entry drives the window's model preview.
                lbw.ShowCommanderBody(roles[0].player_id, targetRankType);
                lbw.HidEmptyWarning();
            }
            else
            {
                lbw.ShowEmptyWarning();
                lbw.ShowNullBody();
                meCell.gameObject.SetActive(false);
            }
        }

        private void UpdateRankingUI(List<RoleRankInfo> infos, RoleRankInfo me)
        {
            var uiInfos = new List<LbUnlimitedMineRankCell.Data>();
            // Each cell gets the rank type as well as the role, because the cell data type carries
            // both.
            infos.ForEach((info) =>
            {
                var uiInfo = new LbUnlimitedMineRankCell.Data()
                {
                    role = info,
                    rankType = targetRankType,
                };
                uiInfos.Add(uiInfo);
            });

            uiList.SetContent(uiInfos);

            if (me != null)
            {
                meCell.gameObject.SetActive(true);
                // The Data object is passed as the single params argument, so the cell receives it
                // as args[0].
                meCell.SetContent(new LbUnlimitedMineRankCell.Data()
                {
                    role = me,
                    rankType = targetRankType,
                });
            }
            else
            {
                meCell.gameObject.SetActive(false);
            }
        }

        private void Clean()
        {
            uiList.Clear();
            meCell.gameObject.SetActive(false);
        }
    }
}
