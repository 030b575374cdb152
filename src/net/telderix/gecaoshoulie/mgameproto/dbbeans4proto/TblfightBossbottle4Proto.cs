/*
 * Defines a protobuf-net message for one row of integers: an id, twenty numbered groups of three
 * int values, one more int, two long values and a final int. Each private field backs one public
 * property, and the property's ProtoMember attribute fixes its wire tag. The class has no logic of
 * its own; protobuf-net reads and writes the properties. The groups use tags 2 to 61, the single
 * int takes 62, and the last three members sit at 189 to 191. Fields the reader does not recognize
 * are kept in the extension object, so they survive a decode and re-encode cycle.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 20条血瓶
	/// </summary>
	[Serializable, ProtoContract(Name="TblfightBossbottle4Proto")]
	public class TblfightBossbottle4Proto : IExtensible
	{
		/// <summary>
		/// Backing field for the required tag 1. It has no initializer, so a new instance starts at
		/// 0 like every other numeric field here.
		/// </summary>
		private int _id;
		/// <summary>
		/// Each group n (hpJiedianN, xuepingN, lanpingN) maps to tags 3n-1, 3n and 3n+1. For n = 1
		/// that is 2, 3 and 4; for n = 20 it is 59, 60 and 61. Changing any of these numbers makes
		/// data already encoded decode into the wrong properties. The zero initializer matches the
		/// DefaultValue(0) on each property, so a zero is left off the wire and a field absent from
		/// the input stays at this zero.
		/// </summary>
		private int _hpJiedian1 = default(int);
		private int _xueping1 = default(int);
		private int _lanping1 = default(int);
		private int _hpJiedian2 = default(int);
		private int _xueping2 = default(int);
		private int _lanping2 = default(int);
		private int _hpJiedian3 = default(int);
		private int _xueping3 = default(int);
		private int _lanping3 = default(int);
		private int _hpJiedian4 = default(int);
		private int _xueping4 = default(int);
		private int _lanping4 = default(int);
		private int _hpJiedian5 = default(int);
		private int _xueping5 = default(int);
		private int _lanping5 = default(int);
		private int _hpJiedian6 = default(int);
		private int _xueping6 = default(int);
		private int _lanping6 = default(int);
		private int _hpJiedian7 = default(int);
		private int _xueping7 = default(int);
		private int _lanping7 = default(int);
		private int _hpJiedian8 = default(int);
		private int _xueping8 = default(int);
		private int _lanping8 = default(int);
		private int _hpJiedian9 = default(int);
		private int _xueping9 = default(int);
		private int _lanping9 = default(int);
		private int _hpJiedian10 = default(int);
		private int _xueping10 = default(int);
		private int _lanping10 = default(int);
		private int _hpJiedian11 = default(int);
		private int _xueping11 = default(int);
		private int _lanping11 = default(int);
		private int _hpJiedian12 = default(int);
		private int _xueping12 = default(int);
		private int _lanping12 = default(int);
		private int _hpJiedian13 = default(int);
		private int _xueping13 = default(int);
		private int _lanping13 = default(int);
		private int _hpJiedian14 = default(int);
		private int _xueping14 = default(int);
		private int _lanping14 = default(int);
		private int _hpJiedian15 = default(int);
		private int _xueping15 = default(int);
		private int _lanping15 = default(int);
		private int _hpJiedian16 = default(int);
		private int _xueping16 = default(int);
		private int _lanping16 = default(int);
		private int _hpJiedian17 = default(int);
		private int _xueping17 = default(int);
		private int _lanping17 = default(int);
		private int _hpJiedian18 = default(int);
		private int _xueping18 = default(int);
		private int _lanping18 = default(int);
		private int _hpJiedian19 = default(int);
		private int _xueping19 = default(int);
		private int _lanping19 = default(int);
		private int _hpJiedian20 = default(int);
		private int _xueping20 = default(int);
		private int _lanping20 = default(int);
		/// <summary>
		/// Backing field for tag 62, the tag directly after the twentieth group.
		/// </summary>
		private int _diaoluofanwei = default(int);
		/// <summary>
		/// The two long fields use tags 189 and 190, which leaves tags 63 to 188 unassigned in this
		/// contract.
		/// </summary>
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		/// <summary>
		/// Backing field for tag 191, the highest tag in the contract.
		/// </summary>
		private int _del_flag = default(int);
		/// <summary>
		/// Holds wire fields that match no ProtoMember tag. It stays null until protobuf-net or a
		/// caller asks for it to be created.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// protobuf-net builds an instance through a parameterless constructor before it fills the
		/// properties from the stream, and the field initializers above have already run by then.
		/// </summary>
		public TblfightBossbottle4Proto() {}
		/// <summary>
		/// Extensible.GetExtensionObject returns the stored extension. When createIfMissing is true
		/// and none exists, it creates one and stores it through the ref. When createIfMissing is
		/// false and none exists, it returns null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		
		/// <summary>
		/// Required tag 1: protobuf-net writes it even when it is 0, unlike the optional members
		/// below. TwosComplement encodes it as a plain varint, so 300 takes two bytes (0xAC 0x02)
		/// and any negative id takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			// Plain accessors with no checks: any int, including a negative one, is stored and
			// sent as given.
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Optional tag 2. With IsRequired false and DefaultValue(0), protobuf-net omits the field
		/// when its value is 0. A row whose only non-zero member is id therefore encodes as that
		/// one field plus any extension data.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"hpJiedian1", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian1
		{
			get { return _hpJiedian1; }
			set { _hpJiedian1 = value; }
		}
		
		/// <summary>
		/// Tag 3, the middle member of group 1. It is encoded like every group property: an
		/// optional varint that is skipped when 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"xueping1", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping1
		{
			get { return _xueping1; }
			set { _xueping1 = value; }
		}
		
		/// <summary>
		/// Tag 4 closes group 1, and the next group starts at tag 5 under the 3n-1 rule.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"lanping1", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping1
		{
			get { return _lanping1; }
			set { _lanping1 = value; }
		}
		
		/// <summary>
		/// Tag 5 opens group 2: with n = 2, the tags are 3n-1 = 5, 3n = 6 and 3n+1 = 7.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"hpJiedian2", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian2
		{
			get { return _hpJiedian2; }
			set { _hpJiedian2 = value; }
		}
		
		[ProtoMember(6, IsRequired = false, Name=@"xueping2", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping2
		{
			get { return _xueping2; }
			set { _xueping2 = value; }
		}
		
		[ProtoMember(7, IsRequired = false, Name=@"lanping2", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping2
		{
			get { return _lanping2; }
			set { _lanping2 = value; }
		}
		
		[ProtoMember(8, IsRequired = false, Name=@"hpJiedian3", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian3
		{
			get { return _hpJiedian3; }
			set { _hpJiedian3 = value; }
		}
		
		[ProtoMember(9, IsRequired = false, Name=@"xueping3", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping3
		{
			get { return _xueping3; }
			set { _xueping3 = value; }
		}
		
		[ProtoMember(10, IsRequired = false, Name=@"lanping3", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping3
		{
			get { return _lanping3; }
			set { _lanping3 = value; }
		}
		
		[ProtoMember(11, IsRequired = false, Name=@"hpJiedian4", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian4
		{
			get { return _hpJiedian4; }
			set { _hpJiedian4 = value; }
		}
		
		[ProtoMember(12, IsRequired = false, Name=@"xueping4", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping4
		{
			get { return _xueping4; }
			set { _xueping4 = value; }
		}
		
		[ProtoMember(13, IsRequired = false, Name=@"lanping4", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping4
		{
			get { return _lanping4; }
			set { _lanping4 = value; }
		}
		
		/// <summary>
		/// Tag 14 opens group 5. Because 14 is at or below 15, its varint key (14 &lt;&lt; 3 = 112)
		/// still fits in one byte.
		/// </summary>
		[ProtoMember(14, IsRequired = false, Name=@"hpJiedian5", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian5
		{
			get { return _hpJiedian5; }
			set { _hpJiedian5 = value; }
		}
		
		[ProtoMember(15, IsRequired = false, Name=@"xueping5", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping5
		{
			get { return _xueping5; }
			set { _xueping5 = value; }
		}
		
		/// <summary>
		/// Tag 16 is the first member with a two-byte key, because 16 &lt;&lt; 3 = 128 exceeds the
		/// 127 that one varint byte can hold. From here on, every non-zero value costs one extra
		/// byte on the wire.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"lanping5", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping5
		{
			get { return _lanping5; }
			set { _lanping5 = value; }
		}
		
		[ProtoMember(17, IsRequired = false, Name=@"hpJiedian6", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian6
		{
			get { return _hpJiedian6; }
			set { _hpJiedian6 = value; }
		}
		
		[ProtoMember(18, IsRequired = false, Name=@"xueping6", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping6
		{
			get { return _xueping6; }
			set { _xueping6 = value; }
		}
		
		[ProtoMember(19, IsRequired = false, Name=@"lanping6", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping6
		{
			get { return _lanping6; }
			set { _lanping6 = value; }
		}
		
		[ProtoMember(20, IsRequired = false, Name=@"hpJiedian7", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian7
		{
			get { return _hpJiedian7; }
			set { _hpJiedian7 = value; }
		}
		
		[ProtoMember(21, IsRequired = false, Name=@"xueping7", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping7
		{
			get { return _xueping7; }
			set { _xueping7 = value; }
		}
		
		[ProtoMember(22, IsRequired = false, Name=@"lanping7", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping7
		{
			get { return _lanping7; }
			set { _lanping7 = value; }
		}
		
		[ProtoMember(23, IsRequired = false, Name=@"hpJiedian8", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian8
		{
			get { return _hpJiedian8; }
			set { _hpJiedian8 = value; }
		}
		
		[ProtoMember(24, IsRequired = false, Name=@"xueping8", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping8
		{
			get { return _xueping8; }
			set { _xueping8 = value; }
		}
		
		[ProtoMember(25, IsRequired = false, Name=@"lanping8", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping8
		{
			get { return _lanping8; }
			set { _lanping8 = value; }
		}
		
		[ProtoMember(26, IsRequired = false, Name=@"hpJiedian9", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian9
		{
			get { return _hpJiedian9; }
			set { _hpJiedian9 = value; }
		}
		
		[ProtoMember(27, IsRequired = false, Name=@"xueping9", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping9
		{
			get { return _xueping9; }
			set { _xueping9 = value; }
		}
		
		[ProtoMember(28, IsRequired = false, Name=@"lanping9", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping9
		{
			get { return _lanping9; }
			set { _lanping9 = value; }
		}
		
		/// <summary>
		/// Group 10 starts at tag 29 (3 × 10 − 1), the same spacing that every group keeps.
		/// </summary>
		[ProtoMember(29, IsRequired = false, Name=@"hpJiedian10", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian10
		{
			get { return _hpJiedian10; }
			set { _hpJiedian10 = value; }
		}
		
		[ProtoMember(30, IsRequired = false, Name=@"xueping10", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping10
		{
			get { return _xueping10; }
			set { _xueping10 = value; }
		}
		
		[ProtoMember(31, IsRequired = false, Name=@"lanping10", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping10
		{
			get { return _lanping10; }
			set { _lanping10 = value; }
		}
		
		[ProtoMember(32, IsRequired = false, Name=@"hpJiedian11", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian11
		{
			get { return _hpJiedian11; }
			set { _hpJiedian11 = value; }
		}
		
		[ProtoMember(33, IsRequired = false, Name=@"xueping11", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping11
		{
			get { return _xueping11; }
			set { _xueping11 = value; }
		}
		
		[ProtoMember(34, IsRequired = false, Name=@"lanping11", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping11
		{
			get { return _lanping11; }
			set { _lanping11 = value; }
		}
		
		[ProtoMember(35, IsRequired = false, Name=@"hpJiedian12", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian12
		{
			get { return _hpJiedian12; }
			set { _hpJiedian12 = value; }
		}
		
		[ProtoMember(36, IsRequired = false, Name=@"xueping12", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping12
		{
			get { return _xueping12; }
			set { _xueping12 = value; }
		}
		
		[ProtoMember(37, IsRequired = false, Name=@"lanping12", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping12
		{
			get { return _lanping12; }
			set { _lanping12 = value; }
		}
		
		[ProtoMember(38, IsRequired = false, Name=@"hpJiedian13", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian13
		{
			get { return _hpJiedian13; }
			set { _hpJiedian13 = value; }
		}
		
		[ProtoMember(39, IsRequired = false, Name=@"xueping13", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping13
		{
			get { return _xueping13; }
			set { _xueping13 = value; }
		}
		
		[ProtoMember(40, IsRequired = false, Name=@"lanping13", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping13
		{
			get { return _lanping13; }
			set { _lanping13 = value; }
		}
		
		[ProtoMember(41, IsRequired = false, Name=@"hpJiedian14", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian14
		{
			get { return _hpJiedian14; }
			set { _hpJiedian14 = value; }
		}
		
		[ProtoMember(42, IsRequired = false, Name=@"xueping14", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping14
		{
			get { return _xueping14; }
			set { _xueping14 = value; }
		}
		
		[ProtoMember(43, IsRequired = false, Name=@"lanping14", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping14
		{
			get { return _lanping14; }
			set { _lanping14 = value; }
		}
		
		[ProtoMember(44, IsRequired = false, Name=@"hpJiedian15", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian15
		{
			get { return _hpJiedian15; }
			set { _hpJiedian15 = value; }
		}
		
		[ProtoMember(45, IsRequired = false, Name=@"xueping15", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping15
		{
			get { return _xueping15; }
			set { _xueping15 = value; }
		}
		
		[ProtoMember(46, IsRequired = false, Name=@"lanping15", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping15
		{
			get { return _lanping15; }
			set { _lanping15 = value; }
		}
		
		[ProtoMember(47, IsRequired = false, Name=@"hpJiedian16", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian16
		{
			get { return _hpJiedian16; }
			set { _hpJiedian16 = value; }
		}
		
		[ProtoMember(48, IsRequired = false, Name=@"xueping16", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping16
		{
			get { return _xueping16; }
			set { _xueping16 = value; }
		}
		
		[ProtoMember(49, IsRequired = false, Name=@"lanping16", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping16
		{
			get { return _lanping16; }
			set { _lanping16 = value; }
		}
		
		[ProtoMember(50, IsRequired = false, Name=@"hpJiedian17", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian17
		{
			get { return _hpJiedian17; }
			set { _hpJiedian17 = value; }
		}
		
		[ProtoMember(51, IsRequired = false, Name=@"xueping17", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping17
		{
			get { return _xueping17; }
			set { _xueping17 = value; }
		}
		
		[ProtoMember(52, IsRequired = false, Name=@"lanping17", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping17
		{
			get { return _lanping17; }
			set { _lanping17 = value; }
		}
		
		[ProtoMember(53, IsRequired = false, Name=@"hpJiedian18", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian18
		{
			get { return _hpJiedian18; }
			set { _hpJiedian18 = value; }
		}
		
		[ProtoMember(54, IsRequired = false, Name=@"xueping18", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping18
		{
			get { return _xueping18; }
			set { _xueping18 = value; }
		}
		
		[ProtoMember(55, IsRequired = false, Name=@"lanping18", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping18
		{
			get { return _lanping18; }
			set { _lanping18 = value; }
		}
		
		[ProtoMember(56, IsRequired = false, Name=@"hpJiedian19", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian19
		{
			get { return _hpJiedian19; }
			set { _hpJiedian19 = value; }
		}
		
		[ProtoMember(57, IsRequired = false, Name=@"xueping19", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping19
		{
			get { return _xueping19; }
			set { _xueping19 = value; }
		}
		
		[ProtoMember(58, IsRequired = false, Name=@"lanping19", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping19
		{
			get { return _lanping19; }
			set { _lanping19 = value; }
		}
		
		/// <summary>
		/// Tag 59 opens group 20, the last group: 3 × 20 − 1 = 59, and its other two members are at
		/// 60 and 61.
		/// </summary>
		[ProtoMember(59, IsRequired = false, Name=@"hpJiedian20", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int hpJiedian20
		{
			get { return _hpJiedian20; }
			set { _hpJiedian20 = value; }
		}
		
		[ProtoMember(60, IsRequired = false, Name=@"xueping20", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int xueping20
		{
			get { return _xueping20; }
			set { _xueping20 = value; }
		}
		
		/// <summary>
		/// Tag 61 closes group 20. Tag 62 follows directly on diaoluofanwei, so no free tag lies
		/// between the groups and the next member.
		/// </summary>
		[ProtoMember(61, IsRequired = false, Name=@"lanping20", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lanping20
		{
			get { return _lanping20; }
			set { _lanping20 = value; }
		}
		
		/// <summary>
		/// Tag 62 is an optional, zero-skipped varint like the group members. No code in this class
		/// ties its value to any of the groups.
		/// </summary>
		[ProtoMember(62, IsRequired = false, Name=@"diaoluofanwei", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int diaoluofanwei
		{
			get { return _diaoluofanwei; }
			set { _diaoluofanwei = value; }
		}
		
		/// <summary>
		/// Tag 189 is a long; a TwosComplement varint takes up to ten bytes for large or negative
		/// values. Zero is omitted, as with the int fields. The class never sets this value itself,
		/// so whatever the caller assigns is what gets sent.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		
		/// <summary>
		/// Tag 190. Nothing here compares it with added_time_long, so no ordering between the two
		/// values is enforced.
		/// </summary>
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		
		/// <summary>
		/// Tag 191, an int. Like every optional member, it is dropped from the output when 0, so a
		/// reader cannot tell a missing field from a 0.
		/// </summary>
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
	}
}
