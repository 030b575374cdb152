	/*
	 * Holds one row of a level table as a protobuf-net message: each value sits in a private
	 * backing field behind a get/set property, and the ProtoMember attribute on that property
	 * fixes its wire tag. Skill data comes in eight groups of three ints (cap, cost, points), with
	 * skill n at tags 3n, 3n+1 and 3n+2. Six type/limit pairs for training items follow at tags 27
	 * to 38, and bookkeeping values sit at tags 189 to 191. There is no logic and no validation,
	 * so any value, including a negative one, is stored as given. Fields read under tags this
	 * class does not declare are kept in the extension object, so writing the record out again
	 * does not drop them.
	 */
	namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
	/// <summary>
	/// ProtoContract names the message. Without an ImplicitFields setting, protobuf-net serializes
	/// only members that carry a ProtoMember attribute. Serializable marks the type for .NET
	/// runtime serialization, which works on the private backing fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerLevelinfo4Proto")]
	public class TtransformerLevelinfo4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The public parameterless constructor lets protobuf-net create the instance before
		/// filling it while reading. Every field starts at 0 until the reader or a caller sets it.
		/// </summary>
		public TtransformerLevelinfo4Proto() {}
		
		/// <summary>
		/// Tag 1, ZigZag like the other ints here. A levelId of 0 is not written.
		/// </summary>
		private int _levelId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int levelId
		{
			get { return _levelId; }
			set { _levelId = value; }
		}

		
		/// <summary>
		/// This is the only long among the level values. ZigZag maps signed numbers to small
		/// unsigned varints (0 to 0, -1 to 1, 1 to 2, 2 to 4), so small values of either sign stay
		/// short on the wire.
		/// </summary>
		private long _maxExp;
		/// <summary>
		/// Because IsRequired is false and DefaultValue is 0, protobuf-net omits this field when it
		/// holds 0, and a message without it leaves maxExp at 0. After reading, an absent value and
		/// an explicit 0 therefore look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long maxExp
		{
			get { return _maxExp; }
			set { _maxExp = value; }
		}

		
		/// <summary>
		/// This starts the first of eight three-value skill groups. Skill 1 sits at tags 3, 4 and 5
		/// and skill 8 at 24, 25 and 26. A new field needs an unused tag, because moving an
		/// existing tag would make older encoded data land in the wrong property.
		/// </summary>
		private int _maxSkillLevel1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSkillLevel1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel1
		{
			get { return _maxSkillLevel1; }
			set { _maxSkillLevel1 = value; }
		}
		
		/// <summary>
		/// The ZigZag and omit-when-zero rules are the same as for maxExp, but on a 32-bit int.
		/// </summary>
		private int _expendMoney1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expendMoney1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney1
		{
			get { return _expendMoney1; }
			set { _expendMoney1 = value; }
		}
		
		/// <summary>
		/// This completes the group for skill 1. The three values are independent properties, and
		/// nothing here keeps them consistent with each other or with the other groups.
		/// </summary>
		private int _skillPoint1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillPoint1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint1
		{
			get { return _skillPoint1; }
			set { _skillPoint1 = value; }
		}
		
		/// <summary>
		/// Skill 2 group, tags 6 to 8, following the 3n rule.
		/// </summary>
		private int _maxSkillLevel2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxSkillLevel2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel2
		{
			get { return _maxSkillLevel2; }
			set { _maxSkillLevel2 = value; }
		}
		
		private int _expendMoney2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expendMoney2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney2
		{
			get { return _expendMoney2; }
			set { _expendMoney2 = value; }
		}
		
		private int _skillPoint2;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"skillPoint2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint2
		{
			get { return _skillPoint2; }
			set { _skillPoint2 = value; }
		}
		
		/// <summary>
		/// Skill 3 group, tags 9 to 11.
		/// </summary>
		private int _maxSkillLevel3;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxSkillLevel3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel3
		{
			get { return _maxSkillLevel3; }
			set { _maxSkillLevel3 = value; }
		}
		
		private int _expendMoney3;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"expendMoney3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney3
		{
			get { return _expendMoney3; }
			set { _expendMoney3 = value; }
		}
		
		private int _skillPoint3;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"skillPoint3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint3
		{
			get { return _skillPoint3; }
			set { _skillPoint3 = value; }
		}
		
		/// <summary>
		/// Skill 4 group, tags 12 to 14.
		/// </summary>
		private int _maxSkillLevel4;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"maxSkillLevel4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel4
		{
			get { return _maxSkillLevel4; }
			set { _maxSkillLevel4 = value; }
		}
		
		private int _expendMoney4;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"expendMoney4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney4
		{
			get { return _expendMoney4; }
			set { _expendMoney4 = value; }
		}
		
		private int _skillPoint4;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"skillPoint4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint4
		{
			get { return _skillPoint4; }
			set { _skillPoint4 = value; }
		}
		
		/// <summary>
		/// Skill 5 group, tags 15 to 17.
		/// </summary>
		private int _maxSkillLevel5;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"maxSkillLevel5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel5
		{
			get { return _maxSkillLevel5; }
			set { _maxSkillLevel5 = value; }
		}
		
		private int _expendMoney5;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"expendMoney5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney5
		{
			get { return _expendMoney5; }
			set { _expendMoney5 = value; }
		}
		
		private int _skillPoint5;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"skillPoint5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint5
		{
			get { return _skillPoint5; }
			set { _skillPoint5 = value; }
		}
		
		/// <summary>
		/// Skill 6 group, tags 18 to 20.
		/// </summary>
		private int _maxSkillLevel6;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"maxSkillLevel6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel6
		{
			get { return _maxSkillLevel6; }
			set { _maxSkillLevel6 = value; }
		}
		
		private int _expendMoney6;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"expendMoney6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney6
		{
			get { return _expendMoney6; }
			set { _expendMoney6 = value; }
		}
		
		private int _skillPoint6;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"skillPoint6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint6
		{
			get { return _skillPoint6; }
			set { _skillPoint6 = value; }
		}
		
		/// <summary>
		/// Skill 7 group, tags 21 to 23.
		/// </summary>
		private int _maxSkillLevel7;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"maxSkillLevel7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel7
		{
			get { return _maxSkillLevel7; }
			set { _maxSkillLevel7 = value; }
		}
		
		private int _expendMoney7;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"expendMoney7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney7
		{
			get { return _expendMoney7; }
			set { _expendMoney7 = value; }
		}
		
		private int _skillPoint7;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"skillPoint7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint7
		{
			get { return _skillPoint7; }
			set { _skillPoint7 = value; }
		}
		
		/// <summary>
		/// Skill 8 group at tags 24 to 26, the last skill group before the training pairs.
		/// </summary>
		private int _maxSkillLevel8;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"maxSkillLevel8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSkillLevel8
		{
			get { return _maxSkillLevel8; }
			set { _maxSkillLevel8 = value; }
		}
		
		private int _expendMoney8;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"expendMoney8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendMoney8
		{
			get { return _expendMoney8; }
			set { _expendMoney8 = value; }
		}
		
		private int _skillPoint8;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"skillPoint8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint8
		{
			get { return _skillPoint8; }
			set { _skillPoint8 = value; }
		}
		
		/// <summary>
		/// Training pairs follow the skills: pair k uses tag 25+2k for the type and 26+2k for the
		/// limit, so pair 1 is at 27 and 28 and pair 6 at 37 and 38. The type is a plain int with
		/// no enum behind it here, so any integer is accepted.
		/// </summary>
		private int _trainPropType1;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"trainPropType1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainPropType1
		{
			get { return _trainPropType1; }
			set { _trainPropType1 = value; }
		}
		
		/// <summary>
		/// This is the limit paired with trainPropType1. The pairing exists only through matching
		/// suffixes and adjacent tags.
		/// </summary>
		private int _trainMaxPropNum1;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"trainMaxPropNum1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainMaxPropNum1
		{
			get { return _trainMaxPropNum1; }
			set { _trainMaxPropNum1 = value; }
		}
		
		private int _trainPropType2;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"trainPropType2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainPropType2
		{
			get { return _trainPropType2; }
			set { _trainPropType2 = value; }
		}
		
		private int _trainMaxPropNum2;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"trainMaxPropNum2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainMaxPropNum2
		{
			get { return _trainMaxPropNum2; }
			set { _trainMaxPropNum2 = value; }
		}
		
		/// <summary>
		/// Pair 3, tags 31 and 32.
		/// </summary>
		private int _trainPropType3;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"trainPropType3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainPropType3
		{
			get { return _trainPropType3; }
			set { _trainPropType3 = value; }
		}
		
		private int _trainMaxPropNum3;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"trainMaxPropNum3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainMaxPropNum3
		{
			get { return _trainMaxPropNum3; }
			set { _trainMaxPropNum3 = value; }
		}
		
		/// <summary>
		/// Pair 4, tags 33 and 34.
		/// </summary>
		private int _trainPropType4;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"trainPropType4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainPropType4
		{
			get { return _trainPropType4; }
			set { _trainPropType4 = value; }
		}
		
		private int _trainMaxPropNum4;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"trainMaxPropNum4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainMaxPropNum4
		{
			get { return _trainMaxPropNum4; }
			set { _trainMaxPropNum4 = value; }
		}
		
		/// <summary>
		/// Pair 5, tags 35 and 36.
		/// </summary>
		private int _trainPropType5;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"trainPropType5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainPropType5
		{
			get { return _trainPropType5; }
			set { _trainPropType5 = value; }
		}
		
		private int _trainMaxPropNum5;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"trainMaxPropNum5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainMaxPropNum5
		{
			get { return _trainMaxPropNum5; }
			set { _trainMaxPropNum5 = value; }
		}
		
		/// <summary>
		/// This is the last pair, at tags 37 and 38. The class declares nothing from 39 to 188, so
		/// incoming data under those tags ends up in the extension object.
		/// </summary>
		private int _trainPropType6;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"trainPropType6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainPropType6
		{
			get { return _trainPropType6; }
			set { _trainPropType6 = value; }
		}
		
		private int _trainMaxPropNum6;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"trainMaxPropNum6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainMaxPropNum6
		{
			get { return _trainMaxPropNum6; }
			set { _trainMaxPropNum6 = value; }
		}
		/// <summary>
		/// The bookkeeping values sit well above the level data, at tags 189 to 191, leaving room
		/// for more level fields below them. This one is a ZigZag long, and the class attaches no
		/// unit or epoch to the number.
		/// </summary>
		private long _added_time_long;
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		/// <summary>
		/// Like added_time_long, this is a plain long that this class neither sets nor compares.
		/// </summary>
		private long _lastupdated_time_long;
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// This int defaults to 0 and is omitted on the wire when 0. The class gives no meaning to
		/// any other value.
		/// </summary>
		private int _del_flag;
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Holds fields read under undeclared tags, so a record passed on unchanged keeps them. It
		/// stays null until protobuf-net asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The explicit interface implementation makes this reachable only through IExtensible.
		/// Extensible.GetExtensionObject creates the store on first use when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }	}
	
	}
