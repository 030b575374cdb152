namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Keys of the product and order JSON exchanged with the publisher kit: the store price query
	/// answer (DoUsdGetGooglePrice) and the Google Play order (USDK_googlepay).
	/// </summary>
	public static class PurchaseConstants
	{
		public const string PRODUCT_ID = "productId";
		public const string PRODUCT_TYPE = "type";
		public const string PRODUCT_TITLE = "title";
		public const string PRODUCT_DISCRIPTION = "description";
		/// <summary>
		/// The price as a number; PRODUCT_PRICE_TEXT is the same price as the store shows it.
		/// </summary>
		public const string PRODUCT_PRICE = "price";
		public const string PRODUCT_PRICE_TEXT = "priceText";
		public const string PRODUCT_ITEM_ID = "itemId";
		public const string PRODUCT_ROLE_ID = "roleId";
		public const string PRODUCT_NOTIFY_URI = "notifyUri";
		public const string PRODUCT_PRODUCT_PUBLIC_KEY = "productPublicKey";
		public const string PRODUCT_ORDER_NO = "orderNo";
	}
}
