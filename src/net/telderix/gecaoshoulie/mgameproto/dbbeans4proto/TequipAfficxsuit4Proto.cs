/*
 * Defines a protobuf-net message for one row of suit data. It holds a required id, four triples of
 * two ints and a long, a grade string, a quality value, and three bookkeeping fields on high tags.
 * Each property wraps a private field, and the ProtoMember tag number, not the property name,
 * identifies the field on the wire. Each optional field's DefaultValue equals its initializer, so
 * protobuf-net skips writing it while unchanged and a reader falls back to that same value.
 * Unknown fields read from a sender are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TequipAfficxsuit4Proto")]
	public class TequipAfficxsuit4Proto : global::ProtoBuf.IExtensible
	{
		public TequipAfficxsuit4Proto() {}
		
		/// <summary>
		/// Required tag 1 with no DefaultValue, so it is written even when zero; every other scalar
		/// field here is left off the wire while it holds its default.
		/// </summary>
		private int _suitId;
		[ProtoMember(1, IsRequired = true, Name=@"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int suitId
		{
			get { return _suitId; }
			set { _suitId = value; }
		}

		/// <summary>
		/// The four triples follow one tag pattern: for group n the condition uses tag 3n-1, the
		/// prop 3n and the num 3n+1, so group 3 maps to tags 8, 9 and 10.
		/// </summary>
		private int _suitCondition1 = default(int);
		/// <summary>
		/// DefaultValue must match the field initializer; if they differed, a value equal to the
		/// attribute would be skipped on write and the reader would get the initializer instead.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"suitCondition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int suitCondition1
		{
			get { return _suitCondition1; }
			set { _suitCondition1 = value; }
		}

		private int _propSuit1 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"propSuit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int propSuit1
		{
			get { return _propSuit1; }
			set { _propSuit1 = value; }
		}

		/// <summary>
		/// TwosComplement gives plain varint encoding, so a negative value here costs ten bytes on
		/// the wire while small positive values take one or two.
		/// </summary>
		private long _propNum1 = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(4, IsRequired = false, Name=@"propNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long propNum1
		{
			get { return _propNum1; }
			set { _propNum1 = value; }
		}

		private int _suitCondition2 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"suitCondition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int suitCondition2
		{
			get { return _suitCondition2; }
			set { _suitCondition2 = value; }
		}

		private int _propSuit2 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"propSuit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int propSuit2
		{
			get { return _propSuit2; }
			set { _propSuit2 = value; }
		}

		private long _propNum2 = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(7, IsRequired = false, Name=@"propNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long propNum2
		{
			get { return _propNum2; }
			set { _propNum2 = value; }
		}

		private int _suitCondition3 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name=@"suitCondition3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int suitCondition3
		{
			get { return _suitCondition3; }
			set { _suitCondition3 = value; }
		}

		private int _propSuit3 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(9, IsRequired = false, Name=@"propSuit3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int propSuit3
		{
			get { return _propSuit3; }
			set { _propSuit3 = value; }
		}

		private long _propNum3 = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(10, IsRequired = false, Name=@"propNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long propNum3
		{
			get { return _propNum3; }
			set { _propNum3 = value; }
		}

		private int _suitCondition4 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(11, IsRequired = false, Name=@"suitCondition4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int suitCondition4
		{
			get { return _suitCondition4; }
			set { _suitCondition4 = value; }
		}

		private int _propSuit4 = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(12, IsRequired = false, Name=@"propSuit4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int propSuit4
		{
			get { return _propSuit4; }
			set { _propSuit4 = value; }
		}

		private long _propNum4 = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(13, IsRequired = false, Name=@"propNum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long propNum4
		{
			get { return _propNum4; }
			set { _propNum4 = value; }
		}

		/// <summary>
		/// Starts as string.Empty rather than null, and the matching DefaultValue keeps an unset
		/// grade off the wire.
		/// </summary>
		private string _suitGrade = string.Empty;
		[DefaultValue("")]
		[ProtoMember(14, IsRequired = false, Name=@"suitGrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string suitGrade
		{
			get { return _suitGrade; }
			set { _suitGrade = value; }
		}

		private int _quality = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(15, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}

		/// <summary>
		/// Tags jump from 15 to 189 for the three bookkeeping fields; changing any tag number stops
		/// data written under the old number from being read into this property.
		/// </summary>
		private long _added_time_long = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		private int _del_flag = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Filled lazily by Extensible.GetExtensionObject when createIfMissing is true; it holds
		/// fields whose tags this class does not declare, so they survive a read followed by a
		/// rewrite.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
