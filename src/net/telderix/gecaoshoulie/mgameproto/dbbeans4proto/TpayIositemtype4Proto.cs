namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Item types of the pay item table; GetVipShopInfoProtoBufRequest.type takes one.
	/// </summary>
	public enum TpayIositemtype4Proto
	{
		/// <summary>
		/// Items bought by in-app purchase.
		/// </summary>
		IAP = 1,
	}
}
