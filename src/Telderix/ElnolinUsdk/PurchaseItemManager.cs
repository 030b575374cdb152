using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// The in-app purchase items of the pay table (TpayIosiapitem4Proto), as the publisher kit
	/// needs them: by game item id, and the game item id of a Google Play product id.
	/// </summary>
	public class PurchaseItemManager : GecaoMonoBehaviourSingleton4UnityGolbal<PurchaseItemManager>
	{
		/// <summary>
		/// Every row of the pay table, as currently loaded.
		/// </summary>
		public List<TpayIosiapitem4Proto> tpayIosiapitemList
		{
			get { return TpayIosiapitem4ProtoArrayCsvHelper.GetList(); }
		}

		/// <summary>
		/// The row of this game item id, or null.
		/// </summary>
		public TpayIosiapitem4Proto GetTpayIosiapitem4Proto(int itemId)
		{
			return TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);
		}

		/// <summary>
		/// The game item id whose Google Play product id is productId, or 0 when no row has it.
		/// </summary>
		public int GetItemIdByIAPproductId(string productId)
		{
			TpayIosiapitem4Proto item = TpayIosiapitem4ProtoArrayCsvHelper.GetBy(tmp => tmp.googlePlayProductId == productId);
			return item != null ? item.id : 0;
		}
	}
}
