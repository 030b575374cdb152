/*
 * Shows one floor's rewards in a sweep result list. SetContent expects a Data holding the floor
 * number and its reward entities, writes the localized floor label, and refills the nested reward
 * list.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.instancepackage;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class SweepRewardCell : UICell
    {
        public class Data
        {
            public int floor;
            public List<RewardEntity> rewards;
        }

        Transform tran;
        Text floorText;
        UIListBase rewardList;


        protected override void Awake()
        {
            tran = transform;

            base.Awake();

            floorText = tran.GetChildComponent<Text>("Content/Floor");
            rewardList = tran.GetChildComponent<UIListBase>("Content/RewardsLayout");
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data instance, otherwise the cast throws.
            var d = (Data)args[0];

            floorText.text = Localization.GetTextFormatEx("di_ji_ceng", d.floor);

            // Earlier cells are cleared before the new rewards are added, so the list shows only
            // this floor's entries.
            rewardList.AddAfterClearAllCells(d.rewards);
        }
    }
}
