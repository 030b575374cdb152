/*
 * Lists rewards the player can still retrieve and lets the player choose between common and
 * perfect retrieval through two toggles. The toggles write the choice into RewardSystemManager's
 * IsPefectRetrievedRewardMode and repopulate the list. Enabling the view subscribes to two events
 * and requests the available retrievable rewards. When that data arrives, the list is rebuilt from
 * the manager's stored data.
 */
using System.Collections.Generic;

using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI.RedPoint;
namespace Telderix.UI
{
    public class RetrieveRewardView : MonoBehaviour
    {
        private Transform tran;
        private UIListBase listUIList;
        private Toggle commonToggle;
        private Toggle perfectToggle;
        // Use this for initialization
        void Awake()
        {
            tran = transform;
            listUIList = tran.GetChildComponent<UIListBase>("List");
            commonToggle = tran.GetChildComponent<Toggle>("TopPanel/Menu/CommonToggle");
            perfectToggle = tran.GetChildComponent<Toggle>("TopPanel/Menu/PerfectToggle");

            commonToggle.onValueChanged.AddListener(OnCommonToggleValueChanged);
            perfectToggle.onValueChanged.AddListener(OnPerfectToggleValueChanged);
            // Syncs the manager's mode with whichever toggle starts on; if neither is on, the mode
            // is left as it was.
            if (commonToggle.isOn)
            {
                RewardSystemManager.Instance.IsPefectRetrievedRewardMode = false;
            }
            else if (perfectToggle.isOn)
            {
                RewardSystemManager.Instance.IsPefectRetrievedRewardMode = true;
            }

        }

        void OnEnable()
        {
            // Both this activity-window result and the retrieved-rewards event rebuild the list
            // through the same handler.
            CaltariaUnityEventManager.AddListener("OnActivityWindowResult", OnReceivedRetrievedRewards);
            CaltariaUnityEventManager.AddListener(RewardEvent.OnReceivedRetrievedRewards, OnReceivedRetrievedRewards);

            RewardSystemManager.Instance.RewardSystemGetAvailableFindBackRewards();
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnActivityWindowResult", OnReceivedRetrievedRewards);
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnReceivedRetrievedRewards, OnReceivedRetrievedRewards);
        }

        void OnReceivedRetrievedRewards()
        {
            List<FindBackRewardSystemInfo4Client> list = RewardSystemManager.Instance.GetFindBackRewardList();
            // Clears every cell before adding, so the list shows exactly the manager's current
            // data.
            listUIList.AddAfterClearAllCells(list);

        }

        void OnCommonToggleValueChanged(bool isOn)
        {
            List<FindBackRewardSystemInfo4Client> list = RewardSystemManager.Instance.GetFindBackRewardList();
            // Only the toggle being switched on acts; its off notification is ignored, so the mode
            // is set and the list refilled once per change.
            if (isOn)
            {
                RewardSystemManager.Instance.IsPefectRetrievedRewardMode = false;
                listUIList.AddByObjectPool(list);
            }
        }
        void OnPerfectToggleValueChanged(bool isOn)
        {
            List<FindBackRewardSystemInfo4Client> list = RewardSystemManager.Instance.GetFindBackRewardList();
            if (isOn)
            {
                RewardSystemManager.Instance.IsPefectRetrievedRewardMode = true;
                listUIList.AddByObjectPool(list);
            }
        }
    }
}
