/*
 * Defines the protocol buffer contract for one guild donation tier: a required frequency value, a
 * price string, a cost and two reward amounts. It also carries the same added, updated and
 * delete-flag stamps as the boss level record. protobuf-net maps each property by its tag number,
 * so the fields can be declared in any order.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, ProtoContract(Name=@"TlegionDonationform4Proto")]
	public class TlegionDonationform4Proto : IExtensible
	{
		
		
		public TlegionDonationform4Proto() {}
		
		private int _donateFrequency;
		/// <summary>
		/// This is the only required field, so it is written even when it is 0. Every other field
		/// is left out of the message when it equals its default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"donateFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donateFrequency
		{
			get { return _donateFrequency; }
			set { _donateFrequency = value; }
		}
		private string _donatePrice = "";
		/// <summary>
		/// It is declared second but tagged 5. protobuf-net writes fields in tag order, so it
		/// follows the rewards on the wire, and changing its number would stop it matching messages
		/// already encoded with tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"donatePrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string donatePrice
		{
			get { return _donatePrice; }
			set { _donatePrice = value; }
		}
		private int _donateCost = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"donateCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int donateCost
		{
			get { return _donateCost; }
			set { _donateCost = value; }
		}
		private int _legionContributionReward = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"legionContributionReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int legionContributionReward
		{
			get { return _legionContributionReward; }
			set { _legionContributionReward = value; }
		}
		private int _legionFundsReward = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"legionFundsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int legionFundsReward
		{
			get { return _legionFundsReward; }
			set { _legionFundsReward = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// These use the same tags 189 to 191 as the boss level record, so both types encode these
		/// stamps identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// This keeps tags the class does not declare, so a read followed by a write passes them
		/// through unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
