/*
 * Shows one invite-code reward row: a description, a horizontal list of rewards, and one of three
 * state objects chosen by receivedStatus. Pressing Get sends the row's reward id to
 * ActivityManager to claim it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
    public class FriendInviteCodeCell : UICell
    {
        /// <summary>
        /// Row payload passed as args[0]; rewards must not be null, since ToArray copies it into
        /// the list.
        /// </summary>
        public class Data
        {
            public int id;
            public string desc;
            public List<RewardEntity> rewards;
            public int receivedStatus;
        }

        int rewardId;
        Text descText;
        GameObject getedObj;
        GameObject notReachObj;
        GameObject getObj;
        UIListHorizontalByAutoLayout rewardList;
        bool isInited;

        /// <summary>
        /// Lookup runs on the first SetContent instead of in Awake; isInited keeps the Get listener
        /// from being added more than once.
        /// </summary>
        private void InitElement()
        {
            if (isInited) return;
            descText = MonoExt.GetChildComponent<Text>(transform, "Desc");
            rewardList = MonoExt.GetChildComponent<UIListHorizontalByAutoLayout>(transform, "RewardList");
            getObj = transform.Find("Get").gameObject;
            getedObj = transform.Find("Geted").gameObject;
            notReachObj = transform.Find("NotReach").gameObject;
            MonoExt.GetChildComponent<Button>(transform, "Get").onClick.AddListener(OnClickGetBtn);
            isInited = true;
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            var data = (Data)args[0];
            rewardId = data.id;
            descText.text = data.desc;
            // Clearing first keeps rewards from a previous row out of the list.
            rewardList.Clear();
            rewardList.AppendRange(data.rewards.ToArray());
            // 0 shows NotReach, 1 shows Get and 2 shows Geted; any other value leaves the three
            // objects as a previous row left them.
            switch (data.receivedStatus)
            {
                case 0:
                    getObj.SetActive(false);
                    getedObj.SetActive(false);
                    notReachObj.SetActive(true);
                    break;
                case 1:
                    getObj.SetActive(true);
                    getedObj.SetActive(false);
                    notReachObj.SetActive(false);
                    break;
                case 2:
                    getObj.SetActive(false);
                    getedObj.SetActive(true);
                    notReachObj.SetActive(false);
                    break;
            }
        }

        private void OnClickGetBtn()
        {
            // A reward id of zero sends no request.
            if (rewardId != 0)
            {
                ActivityManager.Instance.ActivityPickInviteCodeReward(rewardId);
            }
        }
    }
} // namespace Telderix.UI
