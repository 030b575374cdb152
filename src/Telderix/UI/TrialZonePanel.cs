/*
 * Shows one rank zone of a trial challenge type. The reward items for that type and rank status
 * appear on top, and the rows with that status appear below, or an empty panel when there are
 * none. Reward ids come from TrialManager and reward details from PackageManager. Each row is
 * compared with the local player id to set its marker.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.common;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class TrialZonePanel : UIPanel
    {
        private UIListBaseByAutoLauout rewardList;
        private TrialRankCell rankCellTemplate;
        private GameObject rankListNode;
        private GameObject emptyPanelNode;
        public class Data
        {
            public int typeId;
            public TrialRankStatus status;
        }

        public override void InitUI()
        {
            this.rewardList = tran.GetChildComponent<UIListBaseByAutoLauout>("Header/RewardHeader/UIListHorizontalByAutoLayout");
            this.rankCellTemplate = tran.GetChildComponent<TrialRankCell>("Content/RankList/RankCell");

            this.rankListNode = tran.Find("Content/RankList").gameObject;
            this.emptyPanelNode = tran.Find("Content/EmptyPanel").gameObject;
        }

        public override void SetContent(object data)
        {
            Data indexData = (Data)data;
            int typeId = indexData.typeId;
            TrialRankStatus status = indexData.status;

            // Cleared before adding, so rewards from a previously shown zone do not remain.
            this.rewardList.Clear();
            int rewardId = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetRewardId(typeId, status);
            List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(rewardId);
            for(int i = 0; i < rewards.Count; ++i) {
                this.rewardList.Add(rewards[i]);
            }

            List<TrialRankEntity> showEntities = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetRankEntitiesOfStatus(status);
            // Rows come from TrialManager, selected by status. TrialRankCellFilter is handed over
            // so the local player's row gets its marker.
            this.rankCellTemplate.ClearAndFill(showEntities, this.TrialRankCellFilter);

            // Exactly one of the empty panel and the list is visible: zero entries shows the
            // panel, one or more shows the list.
            this.emptyPanelNode.gameObject.SetActive(showEntities.Count < 1);
            this.rankListNode.gameObject.SetActive(showEntities.Count > 0);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            
        }

        private void TrialRankCellFilter(UICell bs)
        {
            TrialRankCell btn = (TrialRankCell)bs;
            // Relies on playerId already holding the row's value. Both branches set myFlag, so its
            // state always follows this comparison.
            if (btn.playerId == GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId())
            {
                btn.myFlag.SetActive(true);
            }
            else
            {
                btn.myFlag.SetActive(false);
            }
        }
    }
}
