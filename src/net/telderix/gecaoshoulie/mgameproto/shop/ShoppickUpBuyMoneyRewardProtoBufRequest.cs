/*
 * Asks the server to hand out a money purchase reward, naming the money type and a reward value as
 * two optional varint ints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
	[global::ProtoBuf.ProtoContract(Name="ShoppickUpBuyMoneyRewardProtoBufRequest")]
	[global::System.Serializable]
	public class ShoppickUpBuyMoneyRewardProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Both fields default to 0, and a 0 is dropped on write, so a request with moneyType 0 and
		/// pickUpReward 0 serializes to an empty body.
		/// </summary>
		private int _moneyType;
		private int _pickUpReward;
		private global::ProtoBuf.IExtension extensionObject;
        public ShoppickUpBuyMoneyRewardProtoBufRequest() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moneyType
		{
			get { return _moneyType; }
			set { _moneyType = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="pickUpReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pickUpReward
		{
			get { return _pickUpReward; }
			set { _pickUpReward = value; }
		}

		
		#region IExtensible Members
		/// <summary>
		/// The extension store keeps unrecognized tags so that re-serializing does not lose them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
