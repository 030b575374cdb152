namespace Telderix.UI
{
    /// <summary>
    /// The recycling list of the cross-server war's resource groups; it shows its items as any
    /// recycling list does.
    /// </summary>
    public class UIRecycleListForCrossServerWar : UIRecycleList
    {
    }
}
