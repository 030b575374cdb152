namespace Telderix.UI
{
    /// <summary>
    /// State of a daily activity entry's reward (PlayerActivityEveryDay.isPickUp): 0 not reached,
    /// 1 reached and claimable (the value the red point looks for), 2 already claimed.
    /// </summary>
    public enum RewardState
    {
        NOT_REACHED = 0,
        REACHED = 1,
        REWARD_HAS_GOT = 2
    }
}
