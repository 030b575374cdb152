namespace Telderix.UI
{
    /// <summary>
    /// Server activity type ids of the fight value sprint rewards: 24 is the fight value reward
    /// list and 25 the level reward list (ActivityManager reads the same two activities for the
    /// gift lists).
    /// </summary>
    public enum ActivitiesType
    {
        RankFightValueReward = 24,
        RankLevelReward = 25
    }
}
