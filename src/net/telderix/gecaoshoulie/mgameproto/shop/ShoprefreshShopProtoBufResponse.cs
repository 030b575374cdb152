/*
 * Carries the refreshed stock of a single shop together with the echoed refresh request.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShoprefreshShopProtoBufResponse")]
	[global::System.Serializable]
	public class ShoprefreshShopProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Despite the plural name, this holds one ShopInfo rather than a list as in the full shop
		/// info response. If tag 1 repeats on the wire, protobuf-net merges the occurrences into
		/// one object instead of keeping several.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.shop.ShopInfo _shopInfos;
		private net.telderix.gecaoshoulie.mgameproto.shop.ShoprefreshShopProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public ShoprefreshShopProtoBufResponse() {}
		
		/// <summary>
		/// When no ShopInfo is sent, the property keeps the field's default, so callers must handle
		/// the case where no shop data came back.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.shop.ShopInfo))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="shopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.ShopInfo shopInfos
		{
			get { return _shopInfos; }
			set { _shopInfos = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.ShoprefreshShopProtoBufRequest orgReqObj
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
