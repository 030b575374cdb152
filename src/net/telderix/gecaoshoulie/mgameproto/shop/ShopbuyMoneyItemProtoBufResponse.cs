/*
 * Carries the server's reply to a money-item purchase as five plain int fields plus the request it
 * answers. protobuf-net reads and writes the public properties by their tag numbers, and the
 * private fields only back them. Every int is optional and plainly varint-encoded. A zero is
 * therefore never written, and on read it cannot be told apart from a field the server left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShopbuyMoneyItemProtoBufResponse")]
	[global::System.Serializable]
	public class ShopbuyMoneyItemProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// The money values are bare ints that the class never checks against one another, so
		/// values such as costMoneyCount and moneyCount are kept exactly as received.
		/// </summary>
		private int _multiple;
		private int _moneyCount;
		private int _moneyType;
		private int _costMoneyCount;
		private int _costMoneyType;
		/// <summary>
		/// Tag 199 echoes the request this response belongs to. It stays null when the server sends
		/// no copy, so readers must check it before use.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.shop.ShopbuyMoneyItemProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public ShopbuyMoneyItemProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiple
		{
			get { return _multiple; }
			set { _multiple = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="moneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moneyCount
		{
			get { return _moneyCount; }
			set { _moneyCount = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moneyType
		{
			get { return _moneyType; }
			set { _moneyType = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="costMoneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costMoneyCount
		{
			get { return _costMoneyCount; }
			set { _costMoneyCount = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="costMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costMoneyType
		{
			get { return _costMoneyType; }
			set { _costMoneyType = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.ShopbuyMoneyItemProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		
		#region IExtensible Members
		/// <summary>
		/// Tags with no matching property land in extensionObject, which is created here only when
		/// createIfMissing is true, so they survive a read-then-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
