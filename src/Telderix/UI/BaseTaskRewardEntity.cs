using System;
using System.Collections.Generic;

namespace Telderix.UI
{
    /// <summary>
    /// The page of the task window where an NPC hands out or takes back a hub task: the NPC, what
    /// it says, the rewards, and the button that accepts the task or claims them.
    /// </summary>
    public class BaseTaskRewardEntity
    {
        public int npcId;
        public string content;
        public string buttonText;
        public Action buttonAction;
        public List<RewardEntity> rewardList;
    }
}
