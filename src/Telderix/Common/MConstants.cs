namespace Telderix.Common
{
	/// <summary>
	/// Fixed values of the pay item table.
	/// </summary>
	public static class MConstants
	{
		/// <summary>
		/// The "nought" product id: the empty text a pay item row holds where it has no product in
		/// a store. Such rows are left out of the store price query.
		/// </summary>
		public const string CIPHER = "";
	}
}
