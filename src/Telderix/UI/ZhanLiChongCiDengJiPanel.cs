namespace Telderix.UI
{
    using System.Collections.Generic;
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.common;
    using UI;
    using UnityEngine;
    using UnityEngine.UI;
    using Common;
    using ProtoBuf;
    using net.telderix.gecaoshoulie.mgameproto.rewardsystem;

    public class ZhanLiChongCiDengJiPanel : UIPanel {
        UIRecycleList cellList;

        public override void InitUI() {
            cellList = tran.GetChildComponent<UIRecycleList>("List");
        }

        void OnEnable() {
            CaltariaUnityEventManager.AddListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance
                .RewardSystemGetRewardSystemInfo();
        }

        void OnDisable() {
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
        }

        public override void ClearContent() {
        }

        public override void RefreshContent() {
        }

        /// <summary>
        /// The argument is ignored; a null list from the manager leaves the current rows in place.
        /// </summary>
        public override void SetContent(object data) {
            var list = GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance
                .GetLevelRewardEntityList();
            if (list == null) return;
            cellList.SetContent(list);
        }

        /// <summary>
        /// Runs on each change event and rebuilds the rows from the manager's current list.
        /// </summary>
        void OnReceivedRewardSystemInfo() {
            SetContent(null);
        }
    }
}
