/*
 * Asks for one shop's stock, chosen by the int shopType under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShopgetShopInfoProtoBufRequest")]
	[global::System.Serializable]
	public class ShopgetShopInfoProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A shopType of 0 equals the declared default, so it is not written, and the receiver sees
		/// the same bytes as for an unset request. Negative values cost ten bytes each as varints.
		/// </summary>
		private int _shopType;
		private global::ProtoBuf.IExtension extensionObject;
        public ShopgetShopInfoProtoBufRequest() {}
		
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
