/*
 * Answers the money shop info request but declares no payload of its own, only the echoed request
 * under tag 199. Any other tags the server sends have no matching property, so they are kept in
 * the extension store reached through GetExtensionObject.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShopgetMoneyShopInfoProtoBufResponse")]
	[global::System.Serializable]
	public class ShopgetMoneyShopInfoProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		private net.telderix.gecaoshoulie.mgameproto.shop.ShopgetMoneyShopInfoProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public ShopgetMoneyShopInfoProtoBufResponse() {}
		
		/// <summary>
		/// DefaultValue(null) together with IsRequired false means a null echo is simply left off
		/// the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.ShopgetMoneyShopInfoProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
