namespace Telderix.UI
{
    /// <summary>
    /// Product details from the Google Play store. The store's fields, including
    /// price_amount_micros, are kept as strings; price is the price text the store shows, while
    /// fPrice and decimalPrice hold the price as numbers, and itemId the game's pay item id.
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
        public float fPrice;
        public decimal decimalPrice;
        public int itemId;

        public ElnolinGoogleProductEntity(string productId, string type, string title, string description,
            float fPrice, decimal decimalPrice, string priceText)
        {
            this.productId = productId;
            this.type = type;
            this.title = title;
            this.description = description;
            this.fPrice = fPrice;
            this.decimalPrice = decimalPrice;
            this.price = priceText;
        }
    }
}
