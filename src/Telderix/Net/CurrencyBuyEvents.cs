namespace Telderix.Net
{
    /// <summary>
    /// Event names that are sent through CaltariaUnityEventManager after currency buy replies.
    /// </summary>
    public class CurrencyBuyEvents
    {
        public const string OnCurrencyBuyDataModify = "OnCurrencyBuyDataModify";
        public const string OnCurrencyBuyGetReward = "OnCurrencyBuyGetReward";
    }
}
