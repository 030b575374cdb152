namespace Telderix.UI
{
    /// <summary>
    /// Product details from the Google Play store. All fields, including price_amount_micros, are
    /// kept as strings.
    /// </summary>
    public class ElnolinGoogleProductEntity
    {
        public string productId;
        public string type;
        public string price;
        public string price_amount_micros;
        public string price_currency_code;
        public string title;
        public string description;
    }
}
