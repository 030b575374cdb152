/*
 * Holds one App Store product's id, name, price texts and description as strings.
 */
namespace Telderix.UI
{
    public class TaiqIOSProductEntity
    {
        public string ProductId;
        public string ProductName;
        public string Price;
        public string LocalizedPrice;
        public string Description;
    }
}
