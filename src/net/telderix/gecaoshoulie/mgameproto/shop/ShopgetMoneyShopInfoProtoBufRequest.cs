/*
 * Requests the money shop listing and declares no fields of its own, so serializing it yields an
 * empty body. The only per-instance state is the lazily made store for undeclared tags.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShopgetMoneyShopInfoProtoBufRequest")]
	[global::System.Serializable]
	public class ShopgetMoneyShopInfoProtoBufRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
        public ShopgetMoneyShopInfoProtoBufRequest() {}
		

		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
