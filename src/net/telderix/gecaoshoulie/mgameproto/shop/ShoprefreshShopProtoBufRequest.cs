/*
 * Asks the server to refresh one shop, chosen by shopType under tag 1. The body matches the shop
 * info request field for field, and only the contract name differs.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShoprefreshShopProtoBufRequest")]
	[global::System.Serializable]
	public class ShoprefreshShopProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A value of 0 is not sent, so shop type 0 and an unset request look the same on the wire.
		/// </summary>
		private int _shopType;
		private global::ProtoBuf.IExtension extensionObject;
        public ShoprefreshShopProtoBufRequest() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="shopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopType
		{
			get { return _shopType; }
			set { _shopType = value; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
