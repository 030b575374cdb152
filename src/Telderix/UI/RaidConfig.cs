using System.Collections.Generic;

namespace Telderix.UI
{
    /// <summary>
    /// One kind of team raid as the team raid tables describe it, with its raids.
    /// </summary>
    public class RaidConfig
    {
        public RaidType raidType;
        public string raidName;
        public string raidNameForInvitation;
        public int requiredPlayerLevel;
        public int maxChallengeTimes;
        public int friendPlus;
        public int armyGroupPlus;
        public int basePlus;
        public int robotPlus;
        public List<SubRaidConfig> subRaidConfigs;
    }
}
