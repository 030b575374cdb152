/*
 * Shows cross-server war rankings in a dialog. On open it requests rank info with a callback, and
 * the callback redraws through SetInnerContent. The redraw shows the player's own row when the
 * manager has one, and either the ranking list or an empty warning.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CrossServerWarRankingWindow : Dialog
    {
        private UIRecycleList rankRecycleList;
        private CrossServerWarRankingCell myRankCell;
        private Transform emptyRoot;

        protected override void InitUI()
        {
            Button closeBtn = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeBtn, Close);

            emptyRoot = MonoExt.GetChildComponent<Transform>(tran, "Content/EmptyWarning");
            rankRecycleList = MonoExt.GetChildComponent<UIRecycleList>(tran, "Content/RankPanel/RankLayout");
            myRankCell = MonoExt.GetChildComponent<CrossServerWarRankingCell>(tran, "Content/RankPanel/MeCell");
        }

        protected override void OnOpened()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarGetRankInfo4CallBack(HandleGetRankInfoResponse);
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            CrossServerWarRankInfo rankInfoForMe = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetCrossServerWarMyRankInfo();
            // No rank info for the player hides the own-rank cell rather than showing an empty
            // row.
            if (rankInfoForMe == null)
            {
                myRankCell.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                myRankCell.gameObject.SetActiveEfficiently(true);
                myRankCell.SetContent(rankInfoForMe);
            }

            List<CrossServerWarRankInfo> rankInfoList = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetCrossServerWarRankInfos();

            // An empty list hides the recycle list and shows the warning panel instead.
            if (rankInfoList.Count > 0)
            {
                rankRecycleList.gameObject.SetActiveEfficiently(true);
                rankRecycleList.SetContent(rankInfoList);
                emptyRoot.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                rankRecycleList.gameObject.SetActiveEfficiently(false);
                emptyRoot.gameObject.SetActiveEfficiently(true);
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void HandleGetRankInfoResponse(CrossServerWarGetRankInfoProtoBufResponse obj)
        {
            // Redraws by calling SetInnerContent directly with no data, since the content comes
            // from the manager.
            SetInnerContent(null);
        }
    }
}
