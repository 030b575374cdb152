/*
 * Displays one sweep result: the sweep number, formatted through a localization key, and the
 * rewards that sweep produced. Both come from the nested Data object passed as the first argument.
 */
using System.Collections.Generic;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class TeamSweepResultCell : UICell
    {
        Text sweepNumberText;
        UIListBase rewardCells;

        protected override void Awake()
        {
            base.Awake();
            sweepNumberText = rectTransform.GetChildComponent<Text>("Content/Banner/SweepNumber");
            rewardCells = rectTransform.GetChildComponent<UIListBase>("Content/Rewards/List");
        }

        public override void SetContent(params object[] args)
        {
            Data data = (Data)args[0];
            sweepNumberText.SetLocalizationFormatEx("pve_numberTemplate", data.number);
            // The reward list is rebuilt from scratch on each SetContent.
            rewardCells.Clear();
            for (int i = 0; i < data.rewards.Count; i++)
            {
                rewardCells.Add(data.rewards[i]);
            }
        }

        /// <summary>
        /// Payload that SetContent expects as args[0].
        /// </summary>
        public class Data
        {
            public int number;
            public List<RewardEntity> rewards;
        }
    }
}
