/*
 * Holds one record as a protobuf-net contract: scalar ints and longs, two strings and sixteen
 * repeated int fields, each reached through a property whose ProtoMember tag fixes its identity on
 * the wire. protobuf-net reads and writes the properties by those tags, and the accessors only
 * pass values through to backing fields, so the class has no logic of its own. The list properties
 * have no setter, so deserialization adds into the lists created at construction. Tags found in
 * incoming data that match no member are kept in the extension object, so they survive a read
 * followed by a re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Serializable also lets .NET runtime serialization handle the fields. The ProtoContract Name
	/// is the message name protobuf-net uses when it describes the type, and it stays the same even
	/// if the CLR class is renamed.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TcommanderCommanderlevel4Proto")]
	public class TcommanderCommanderlevel4Proto : IExtensible
	{
		
		/// <summary>
		/// commanderLevel is the only scalar without an explicit initialiser, but it still starts
		/// at zero. Because its member is required, it is written even when it is zero.
		/// </summary>
		private int _commanderLevel;
		private long _commanderMaxExp = default(long);
		private int _maxTili = default(int);
		private int _addTili = default(int);
		/// <summary>
		/// The sixteen lists are named in Currency/Num pairs. Nothing here keeps a pair the same
		/// length, so any code that matches entries by index has to check the lengths itself.
		/// </summary>
		private readonly List<int> _crystalCurrency = new List<int>();
		private readonly List<int> _crystalNum = new List<int>();
		private readonly List<int> _ranklistCurrency = new List<int>();
		private readonly List<int> _ranklistNum = new List<int>();
		private readonly List<int> _worshipCurrency1 = new List<int>();
		private readonly List<int> _worshipNum1 = new List<int>();
		private readonly List<int> _worshipCurrency2 = new List<int>();
		private readonly List<int> _worshipNum2 = new List<int>();
		private readonly List<int> _worshipCurrency3 = new List<int>();
		private readonly List<int> _worshipNum3 = new List<int>();
		private readonly List<int> _firstRewardCurrency = new List<int>();
		private readonly List<int> _firstRewardNum = new List<int>();
		private readonly List<int> _secondRewardCurrency = new List<int>();
		private readonly List<int> _secondRewardNum = new List<int>();
		private readonly List<int> _thirdRewardCurrency = new List<int>();
		private readonly List<int> _thirdRewardNum = new List<int>();
		/// <summary>
		/// These are plain optional ints with a default of zero. A zero is left out of the output
		/// and reads back as zero.
		/// </summary>
		private int _crystalLucleusCurrencyStye = default(int);
		private int _crystalLucleusCurrencyNum = default(int);
		private int _ranklistWorshipCurrencyStye1 = default(int);
		private int _ranklistWorshipCurrencyNum1 = default(int);
		private int _worshipCurrencyStye1 = default(int);
		private int _worshipCurrencyNum1 = default(int);
		private int _worshipCurrencyStye2 = default(int);
		private int _worshipCurrencyNum2 = default(int);
		private int _worshipCurrencyStye3 = default(int);
		private int _worshipCurrencyNum3 = default(int);
		private int _firstRewardCurrencyStye = default(int);
		private int _firstRewardCurrencyNum = default(int);
		private int _secondRewardCurrencyStye = default(int);
		private int _secondRewardCurrencyNum = default(int);
		private int _thirdRewardCurrencyStye = default(int);
		private int _thirdRewardCurrencyNum = default(int);
		/// <summary>
		/// The strings start empty rather than null, which matches the DefaultValue of "" on their
		/// members. An unset url is therefore omitted on write and reads back empty.
		/// </summary>
		private string _url = string.Empty;
		private string _urlPve = string.Empty;
		private int _friendNum = default(int);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		/// <summary>
		/// This field stays null until Extensible.GetExtensionObject creates it, either when
		/// protobuf-net must store unknown fields or when a caller passes createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		public TcommanderCommanderlevel4Proto() {}
		/// <summary>
		/// This is an explicit interface implementation, so it can only be called through an
		/// IExtensible reference. The field is passed by ref so that an object created on demand is
		/// stored back here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Tag 1 is required, so it is written on every serialization. TwosComplement writes the
		/// value as a plain varint: a level of 5 takes one byte, but any negative value takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"commanderLevel", DataFormat = DataFormat.TwosComplement)]
		public int commanderLevel
		{
			get { return _commanderLevel; }
			set { _commanderLevel = value; }
		}
		
		/// <summary>
		/// This member is optional with a DefaultValue of zero, so protobuf-net skips it when it
		/// equals zero. A reader therefore cannot tell an explicit zero from an absent field.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"commanderMaxExp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long commanderMaxExp
		{
			get { return _commanderMaxExp; }
			set { _commanderMaxExp = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"maxTili", DataFormat = DataFormat.TwosComplement)]
		public int maxTili
		{
			get { return _maxTili; }
			set { _maxTili = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"addTili", DataFormat = DataFormat.TwosComplement)]
		public int addTili
		{
			get { return _addTili; }
			set { _addTili = value; }
		}
		
		/// <summary>
		/// This repeated field has no IsPacked, so each element gets its own key and varint. A list
		/// of three values emits tag 54 three times. On the wire, the tag decides which member a
		/// value belongs to; the declaration order does not.
		/// </summary>
		[ProtoMember(54, Name=@"crystalCurrency", DataFormat = DataFormat.TwosComplement)]
		public List<int> crystalCurrency
		{
			// The property is get-only, so callers fill the list in place. Deserializing into an
			// object that already has entries appends to them rather than replacing them.
			get { return _crystalCurrency; }
		}
	
		/// <summary>
		/// This list pairs by name with crystalCurrency under the next tag. The two are serialized
		/// independently, so their lengths can differ after a round trip.
		/// </summary>
		[ProtoMember(55, Name=@"crystalNum", DataFormat = DataFormat.TwosComplement)]
		public List<int> crystalNum
		{
			get { return _crystalNum; }
		}
	
		[ProtoMember(56, Name=@"ranklistCurrency", DataFormat = DataFormat.TwosComplement)]
		public List<int> ranklistCurrency
		{
			get { return _ranklistCurrency; }
		}
	
		[ProtoMember(57, Name=@"ranklistNum", DataFormat = DataFormat.TwosComplement)]
		public List<int> ranklistNum
		{
			get { return _ranklistNum; }
		}
	
		[ProtoMember(58, Name=@"worshipCurrency1", DataFormat = DataFormat.TwosComplement)]
		public List<int> worshipCurrency1
		{
			get { return _worshipCurrency1; }
		}
	
		[ProtoMember(59, Name=@"worshipNum1", DataFormat = DataFormat.TwosComplement)]
		public List<int> worshipNum1
		{
			get { return _worshipNum1; }
		}
	
		[ProtoMember(60, Name=@"worshipCurrency2", DataFormat = DataFormat.TwosComplement)]
		public List<int> worshipCurrency2
		{
			get { return _worshipCurrency2; }
		}
	
		[ProtoMember(61, Name=@"worshipNum2", DataFormat = DataFormat.TwosComplement)]
		public List<int> worshipNum2
		{
			get { return _worshipNum2; }
		}
	
		[ProtoMember(62, Name=@"worshipCurrency3", DataFormat = DataFormat.TwosComplement)]
		public List<int> worshipCurrency3
		{
			get { return _worshipCurrency3; }
		}
	
		[ProtoMember(63, Name=@"worshipNum3", DataFormat = DataFormat.TwosComplement)]
		public List<int> worshipNum3
		{
			get { return _worshipNum3; }
		}
	
		[ProtoMember(64, Name=@"firstRewardCurrency", DataFormat = DataFormat.TwosComplement)]
		public List<int> firstRewardCurrency
		{
			get { return _firstRewardCurrency; }
		}
	
		[ProtoMember(65, Name=@"firstRewardNum", DataFormat = DataFormat.TwosComplement)]
		public List<int> firstRewardNum
		{
			get { return _firstRewardNum; }
		}
	
		[ProtoMember(66, Name=@"secondRewardCurrency", DataFormat = DataFormat.TwosComplement)]
		public List<int> secondRewardCurrency
		{
			get { return _secondRewardCurrency; }
		}
	
		[ProtoMember(67, Name=@"secondRewardNum", DataFormat = DataFormat.TwosComplement)]
		public List<int> secondRewardNum
		{
			get { return _secondRewardNum; }
		}
	
		[ProtoMember(68, Name=@"thirdRewardCurrency", DataFormat = DataFormat.TwosComplement)]
		public List<int> thirdRewardCurrency
		{
			get { return _thirdRewardCurrency; }
		}
	
		[ProtoMember(69, Name=@"thirdRewardNum", DataFormat = DataFormat.TwosComplement)]
		public List<int> thirdRewardNum
		{
			get { return _thirdRewardNum; }
		}
	
		/// <summary>
		/// The tags are not in declaration order: this block uses 5 to 18, then 52 and 53 for the
		/// ranklist pair. Changing any number breaks matching for that field between old and new
		/// data.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"crystalLucleusCurrencyStye", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int crystalLucleusCurrencyStye
		{
			get { return _crystalLucleusCurrencyStye; }
			set { _crystalLucleusCurrencyStye = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"crystalLucleusCurrencyNum", DataFormat = DataFormat.TwosComplement)]
		public int crystalLucleusCurrencyNum
		{
			get { return _crystalLucleusCurrencyNum; }
			set { _crystalLucleusCurrencyNum = value; }
		}
		
		/// <summary>
		/// Tags 52 and 53 sit just below the list tags 54 to 69. They must not collide with them,
		/// because protobuf-net needs every member tag in the contract to be distinct.
		/// </summary>
		[ProtoMember(52, IsRequired = false, Name=@"ranklistWorshipCurrencyStye1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ranklistWorshipCurrencyStye1
		{
			get { return _ranklistWorshipCurrencyStye1; }
			set { _ranklistWorshipCurrencyStye1 = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(53, IsRequired = false, Name=@"ranklistWorshipCurrencyNum1", DataFormat = DataFormat.TwosComplement)]
		public int ranklistWorshipCurrencyNum1
		{
			get { return _ranklistWorshipCurrencyNum1; }
			set { _ranklistWorshipCurrencyNum1 = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name=@"worshipCurrencyStye1", DataFormat = DataFormat.TwosComplement)]
		public int worshipCurrencyStye1
		{
			get { return _worshipCurrencyStye1; }
			set { _worshipCurrencyStye1 = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name=@"worshipCurrencyNum1", DataFormat = DataFormat.TwosComplement)]
		public int worshipCurrencyNum1
		{
			get { return _worshipCurrencyNum1; }
			set { _worshipCurrencyNum1 = value; }
		}
		
		[ProtoMember(9, IsRequired = false, Name=@"worshipCurrencyStye2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int worshipCurrencyStye2
		{
			get { return _worshipCurrencyStye2; }
			set { _worshipCurrencyStye2 = value; }
		}
		
		[ProtoMember(10, IsRequired = false, Name=@"worshipCurrencyNum2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int worshipCurrencyNum2
		{
			get { return _worshipCurrencyNum2; }
			set { _worshipCurrencyNum2 = value; }
		}
		
		[ProtoMember(11, IsRequired = false, Name=@"worshipCurrencyStye3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int worshipCurrencyStye3
		{
			get { return _worshipCurrencyStye3; }
			set { _worshipCurrencyStye3 = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(12, IsRequired = false, Name=@"worshipCurrencyNum3", DataFormat = DataFormat.TwosComplement)]
		public int worshipCurrencyNum3
		{
			get { return _worshipCurrencyNum3; }
			set { _worshipCurrencyNum3 = value; }
		}
		
		[ProtoMember(13, IsRequired = false, Name=@"firstRewardCurrencyStye", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int firstRewardCurrencyStye
		{
			get { return _firstRewardCurrencyStye; }
			set { _firstRewardCurrencyStye = value; }
		}
		
		[ProtoMember(14, IsRequired = false, Name=@"firstRewardCurrencyNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int firstRewardCurrencyNum
		{
			get { return _firstRewardCurrencyNum; }
			set { _firstRewardCurrencyNum = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(15, IsRequired = false, Name=@"secondRewardCurrencyStye", DataFormat = DataFormat.TwosComplement)]
		public int secondRewardCurrencyStye
		{
			get { return _secondRewardCurrencyStye; }
			set { _secondRewardCurrencyStye = value; }
		}
		
		[ProtoMember(16, IsRequired = false, Name=@"secondRewardCurrencyNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int secondRewardCurrencyNum
		{
			get { return _secondRewardCurrencyNum; }
			set { _secondRewardCurrencyNum = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(17, IsRequired = false, Name=@"thirdRewardCurrencyStye", DataFormat = DataFormat.TwosComplement)]
		public int thirdRewardCurrencyStye
		{
			get { return _thirdRewardCurrencyStye; }
			set { _thirdRewardCurrencyStye = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(18, IsRequired = false, Name=@"thirdRewardCurrencyNum", DataFormat = DataFormat.TwosComplement)]
		public int thirdRewardCurrencyNum
		{
			get { return _thirdRewardCurrencyNum; }
			set { _thirdRewardCurrencyNum = value; }
		}
		
		/// <summary>
		/// DataFormat.Default for a string means length-prefixed UTF-8 bytes. Tag 70 and above
		/// follows the last list tag, 69.
		/// </summary>
		[ProtoMember(70, IsRequired = false, Name=@"url", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string url
		{
			get { return _url; }
			set { _url = value; }
		}
		
		[ProtoMember(71, IsRequired = false, Name=@"urlPve", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string urlPve
		{
			get { return _urlPve; }
			set { _urlPve = value; }
		}
		
		/// <summary>
		/// This is an optional int like the others: zero is omitted, and a negative value would
		/// take ten bytes as a varint.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(72, IsRequired = false, Name=@"friendNum", DataFormat = DataFormat.TwosComplement)]
		public int friendNum
		{
			get { return _friendNum; }
			set { _friendNum = value; }
		}
		
		/// <summary>
		/// A field key is the tag shifted left three bits plus the wire type. Tags 1 to 15 fit in
		/// one byte; tag 189 gives 189 × 8 = 1512, which needs two. Both long timestamps default to
		/// zero and are skipped at zero.
		/// </summary>
		[DefaultValue(default(long))]
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		
		[DefaultValue(default(long))]
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		
		/// <summary>
		/// del_flag is stored as an int rather than a bool. Its default of zero is not written, so
		/// only non-zero values appear on the wire.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
	}
	
}
