/*
 * Shows fight-power reward entries in a recycled list. Enabling the view subscribes to the reward
 * manager's change event and requests the data, and each event pushes the manager's current list
 * into the UI list.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using UnityEngine;

namespace Telderix.UI
{
    public class FightPowerRewardView : MonoBehaviour
    {
        Transform tran;
        UIRecycleList list;

        void Awake()
        {
            tran = transform;
            list = tran.GetChildComponent<UIRecycleList>("List");
            SetLocalization();
        }

        void SetLocalization()
        {
            tran.GetChildComponent<UnityEngine.UI.Text>("TopPanel/Content").SetLocalizationEx("huo_dong_nei_rong_xin_fu_zhan_li_da_bi_pin");
        }

        void OnEnable()
        {
            // Subscribed before the request so the reply reaches this view; OnDisable removes it
            // so a hidden view is not refreshed.
            CaltariaUnityEventManager.AddListener(RewardEvent.OnFightValueRewardChanged, OnReceivedFightPowerRewardInfos);
            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemGetFightValueRewardInfo();
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnFightValueRewardChanged, OnReceivedFightPowerRewardInfos);
        }

        void OnReceivedFightPowerRewardInfos()
        {
            List<FightValueRewardInfo> data = GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetFightValueData();
            // A null result leaves the list's earlier content in place.
            if (data == null)
            {
                return;
            }

            list.SetContent(data);
        }
    }
}
