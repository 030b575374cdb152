namespace Telderix.UI
{
    /// <summary>
    /// One team raid of a raid kind (belongRaidConfig), as the team raid table describes it.
    /// </summary>
    public class SubRaidConfig
    {
        public int raidId;
        public SubRaidType raidType;
        public string raidName;
        public string raidImage;
        public int requiredPlayerLevel;
        public int requiredMapLevelId;
        public int recommendFightValue;
        public int mapId;
        public string dropShow;
        public int battleTime;
        public ElementType raidElementType;
        public int maxBestChallengeCount;
        public int maxGeneralChallengeCount;
        public RaidConfig belongRaidConfig;
    }
}
