/*
 * Shows one growth fund level reward: its items, the required level, the player's progress toward
 * it and a claim button. The caller passes the reward data and its state as two separate
 * arguments. State 3 shows the received node; state 2 enables the button and shows the ReachFlag;
 * any other state leaves the button visible but disabled. A click asks ActivityManager to claim
 * the reward identified by the required level.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.UI
{
    public class GrowthFundRewardCell : UICell
    {
        private UIListHorizontal list;
        private Text desc;
        private Text progress;
        private GameObject getNode;
        private GameObject getedNode;
        private Button btn;

        private int id;
        Image reachFlag;
        protected override void Awake()
        {
            base.Awake();
            list = this.GetComponentInChildren<UIListHorizontal>();
            desc = transform.GetChildComponent<Text>("Cost/Head");
            progress = transform.GetChildComponent<Text>("Cost/Progress");
            Transform tran = transform.FindChild("Get");
            getNode = tran.gameObject;
            btn = tran.GetComponent<Button>();
            btn.AppendClick(OnReceive);
            getedNode = transform.FindChild("Geted").gameObject;

            reachFlag = transform.GetChildComponent<Image>("ReachFlag");
        }

        public override void SetContent(params object[] args)
        {
            GrowthFundData data = (GrowthFundData)args[0];
            // The required level also serves as the reward id sent in OnReceive.
            id = data.requireLevel;
            list.Clear();
            list.AddRange(data.rewards.ToArray());
            desc.text = Localization.GetTextFormatEx("deng_ji_da_dao_ji", data.requireLevel);
            int playerLevel = UserInfoManager.Instance.GetPlayLevel();
            // For example, level 12 toward 20 shows "[12/20]". The player level is not capped, so
            // level 25 shows "[25/20]".
            progress.text = string.Format("[{0}/{1}]", playerLevel, data.requireLevel);

            // The state is read from the second argument, so SetContent must always be called with
            // two arguments.
            var state = (int)args[1];
            getedNode.SetActive(state == 3);
            getNode.SetActive(state != 3);
            if (state != 3)
            {
                // The enabled state is only set while the button is shown. At state 3 the button
                // is hidden and its enabled state is left as it was.
                btn.SetEnable(state == 2);
            }

            reachFlag.gameObject.SetActive(state == 2);
        }

        void OnReceive()
        {
            ActivityManager.Instance.ActivityPickUpGrowFundReward(id);
        }
    }
}
