namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.common;
    using UI;
    using UnityEngine;
    using UnityEngine.UI;
    using Common;
    using ProtoBuf;
    using net.telderix.gecaoshoulie.mgameproto.rewardsystem;

    public class ZhanLiChongCiZhanLiPanel : UIPanel {
        UIRecycleList cellList;

        public override void InitUI() {
            cellList = tran.GetChildComponent<UIRecycleList>("List");
        }

        void OnEnable() {
            CaltariaUnityEventManager.AddListener(RewardEvent.OnFightValueRewardChanged, OnReceivedFightPowerRewardInfos);
            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance
                .RewardSystemGetFightValueRewardInfo();
        }

        /// <summary>
        /// Removing the listener on disable stops a hidden panel from rebuilding its list.
        /// </summary>
        void OnDisable() {
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnFightValueRewardChanged, OnReceivedFightPowerRewardInfos);
        }

        public override void ClearContent() {
        }

        public override void RefreshContent() {
        }

        public override void SetContent(object data) {
            var list = GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetFightValueData();
            // A null result leaves the current rows on screen.
            if (list == null) return;
            cellList.SetContent(list);
        }

        void OnReceivedFightPowerRewardInfos() {
            SetContent(null);
        }
    }
}
