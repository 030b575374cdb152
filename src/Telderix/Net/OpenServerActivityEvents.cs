/*
 * Names the string events for the open-server activity in a Beginner group and a plain group, each
 * with a store/slot payload class; every Beginner value starts with OnBeginner, so no name is
 * shared between the groups.
 */
using ProtoBuf;

namespace Telderix.Net
{
	/// <summary>
	/// 开服活动 与 Beginner活动通知
	/// </summary>
	public sealed class BeginnerOpenServerActivityEvents
	{
		public const string OnBeginnerServerOpenPointChanged 
			= "OnBeginnerServerOpenPointChanged";
		public const string OnBeginnerGetServerActivityBaseData 
			= "OnBeginnerGetServerActivityBaseData";
		public const string OnBeginnerServerActivityReceiveReward 
			= "OnBeginnerServerActivityReceiveReward";
		/// <summary>
		/// The value reads OnBeginnerServerOpenActivityBuyGoods, not the constant's own name, so
		/// any string written out by hand must match the value.
		/// </summary>
		public const string OnBeginnerServerActivityBuyGoods
			= "OnBeginnerServerOpenActivityBuyGoods";
		public const string OnBeginnerServerActivityPointUpdate
			= "OnBeginnerServerActivityPointUpdate";


		/// <summary>
		/// Pairs storeId and slotId for the buy-goods event; both default to 0 when unset.
		/// </summary>
		public class OnServerActivityBuyGoodsData
		{
			public int storeId;
			public int slotId;

		}
	}

	/// <summary>
	/// 开服活动通知
	/// </summary>
	public sealed class OpenServerActivityEvents
	{
		public const string OnServerOpenPointChanged 
			= "OnServerOpenPointChanged";
		public const string OnGetServerActivityBaseData 
			= "OnGetServerActivityBaseData";
		public const string OnServerActivityReceiveReward 
			= "OnServerActivityReceiveReward";
		public const string OnServerActivityBuyGoods
			= "OnServerOpenActivityBuyGoods";
		public const string OnServerActivityPointUpdate
			= "OnServerActivityPointUpdate";
		/// <summary>
		/// Only the plain group has a name-changed event.
		/// </summary>
		public const string OnServerActivityNameChanged
		= "OnServerActivityNameChanged";

		
		public class OnServerActivityBuyGoodsData
		{
			public int storeId;
			public int slotId;
			
		}
	}
}
