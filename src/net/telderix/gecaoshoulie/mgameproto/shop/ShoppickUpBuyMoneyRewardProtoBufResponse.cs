/*
 * Returns the id of the reward the server handed out, together with the request it answers under
 * tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShoppickUpBuyMoneyRewardProtoBufResponse")]
	[global::System.Serializable]
	public class ShoppickUpBuyMoneyRewardProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// An id of 0 is never written, so on read a 0 means either a zero id or no id at all. The
		/// class cannot tell these two cases apart.
		/// </summary>
		private int _pickUpedRewardId;
		/// <summary>
		/// This is typed as the pick-up request, so the echoed moneyType and pickUpReward can be
		/// read back from it when it is present.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.shop.ShoppickUpBuyMoneyRewardProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public ShoppickUpBuyMoneyRewardProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="pickUpedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pickUpedRewardId
		{
			get { return _pickUpedRewardId; }
			set { _pickUpedRewardId = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.shop.ShoppickUpBuyMoneyRewardProtoBufRequest orgReqObj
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
