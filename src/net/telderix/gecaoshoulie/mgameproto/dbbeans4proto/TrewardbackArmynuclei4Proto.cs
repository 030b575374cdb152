/*
 * Describes one crystal refund entry: a player level, a text, diamond and gold cost and reward
 * amounts, two time values and a deletion flag. Each value is a plain field behind a getter and
 * setter with no checks, so negative or inconsistent amounts pass through unchanged. The three
 * bookkeeping fields carry protobuf field numbers 189 to 191 with a zero default. Unknown wire
 * fields are kept in the extension store for re-serialization.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackArmynuclei4Proto")]
	public class TrewardbackArmynuclei4Proto : global::ProtoBuf.IExtensible
	{

		private int _serialNumber;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}
		private int _rewardBackType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardBackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardBackType
		{
			get { return _rewardBackType; }
			set { _rewardBackType = value; }
		}
		private int _playerLevel;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerLevel
		{
			get { return _playerLevel; }
			set { _playerLevel = value; }
		}
		/// <summary>
		/// Starts as an empty string rather than null, matching its DefaultValue of "", so a new
		/// entry equals the default; assigning null is not prevented.
		/// </summary>
		private string _crystalDescribe = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crystalDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string crystalDescribe
		{
			get { return _crystalDescribe; }
			set { _crystalDescribe = value; }
		}
		/// <summary>
		/// Cost and reward are independent ints; nothing links a reward to its cost, so a cost of
		/// 50 with a reward of 0 is accepted as given.
		/// </summary>
		private int _crystalDiamondsCost;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crystalDiamondsCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalDiamondsCost
		{
			get { return _crystalDiamondsCost; }
			set { _crystalDiamondsCost = value; }
		}
		private int _crystalDiamondsReward;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"crystalDiamondsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalDiamondsReward
		{
			get { return _crystalDiamondsReward; }
			set { _crystalDiamondsReward = value; }
		}
		private int _crystalGoldCost;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"crystalGoldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalGoldCost
		{
			get { return _crystalGoldCost; }
			set { _crystalGoldCost = value; }
		}
		private int _crystalGoldReward;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"crystalGoldReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalGoldReward
		{
			get { return _crystalGoldReward; }
			set { _crystalGoldReward = value; }
		}
		private long _added_time_long;
		/// <summary>
		/// Optional with a default of 0, so a zero time is left off the wire and reads back as 0; a
		/// stored 0 cannot be told apart from a missing value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long;
		/// <summary>
		/// Numbered right after the added time, and set independently of it; nothing keeps this
		/// value at or above the added time.
		/// </summary>
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag;
		/// <summary>
		/// An int rather than a bool; as an optional field with default 0, only nonzero values are
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Lazily creates the store for fields no property maps, keeping them across a read and
		/// re-write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}

#pragma warning restore CS1591, CS0612, CS3021
