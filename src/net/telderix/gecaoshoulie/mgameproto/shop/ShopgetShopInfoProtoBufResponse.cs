/*
 * Holds the server's shop listing: a list of ShopInfo entries, an optional VIP shop block and the
 * echoed request. protobuf-net fills the list by adding to the instance created at construction,
 * so shopInfos is never null, and an empty listing just leaves it empty. ShopInfo and VipShopInfo
 * are nested messages whose layout comes from their own contracts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShopgetShopInfoProtoBufResponse")]
	[global::System.Serializable]
	public class ShopgetShopInfoProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// The field is readonly and the property has only a getter, so callers change the list's
		/// contents but never the reference. Each ShopInfo on the wire appends one element in wire
		/// order, duplicates included.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.shop.ShopInfo> _shopInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.shop.ShopInfo>();
		/// <summary>
		/// Stays null when tag 2 is absent.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.shop.VipShopInfo _vipShopInfo;
		private net.telderix.gecaoshoulie.mgameproto.shop.ShopgetShopInfoProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public ShopgetShopInfoProtoBufResponse() {}
		
		[global::ProtoBuf.ProtoMember(1, Name="shopInfos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.shop.ShopInfo> shopInfos
		{
			get { return _shopInfos; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="vipShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.VipShopInfo vipShopInfo
		{
			get { return _vipShopInfo; }
			set { _vipShopInfo = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.ShopgetShopInfoProtoBufRequest orgReqObj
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
