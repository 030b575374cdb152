/*
 * Defines a protobuf-net message contract for one row of per-level values: int fields, one string
 * and two longs, each behind a get/set property that only reads or writes its backing field. The
 * ProtoMember attribute on each property fixes its wire tag and encoding, and the IExtensible
 * member keeps any fields the contract does not declare. No property checks or derives a value.
 * Callers fill the object, and a protobuf-net serializer turns it into bytes or reads it back.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		/// <summary>
		/// The Name given here is the message name protobuf-net uses for this contract, for example
		/// when it produces a schema.
		/// </summary>
		[ProtoContract(Name = @"TconstellationConstellationlevel4Proto")]
  [global::System.Serializable]
			public class TconstellationConstellationlevel4Proto : IExtensible
		{
			private int _unionId;
			private int _constellationId;
			/// <summary>
			/// Starts as an empty string to match the DefaultValue("") on its property, so a fresh
			/// object writes nothing for tag 2 and a reader that finds no tag 2 keeps "" rather
			/// than null.
			/// </summary>
			private string _constellationName = "";
			private int _constellationLevel;
			private int _upgradeExp;
			private int _consumegoodsId;
			private int _itemNumber;
			private int _gainExp;
			private int _ordinaryProb1;
			private int _ordinaryProb2;
			private int _ordinaryProb5;
			private int _diamondPrice;
			private int _advancedProb1;
			private int _advancedProb2;
			private int _advancedProb5;
			private int _advancedProb10;
			private int _advancedLevel;
			private long _added_time_long;
			private long _lastupdated_time_long;
			private int _del_flag;
				/// <summary>
				/// Tag 18 is marked IsRequired, so it is written even when it is 0. Every other
				/// member of this class has a DefaultValue and is left off the wire when it equals
				/// that default; for example, a constellationLevel of 0 adds no bytes.
				/// </summary>
				[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int unionId
			{
			get { return _unionId; }
			set { _unionId = value; }
			}
				/// <summary>
				/// Tag numbers, not property names or declaration order, identify each field on the
				/// wire. Here they are not contiguous (1, 2, 3, 5, 18-21, 33-38, 40-42, 189-191),
				/// and changing one means bytes already written under the old number no longer land
				/// in this property.
				/// </summary>
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"constellationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int constellationId
			{
			get { return _constellationId; }
			set { _constellationId = value; }
			}
				/// <summary>
				/// DataFormat.Default for a string gives a length-prefixed UTF-8 field, so the byte
				/// cost grows with the length of the name.
				/// </summary>
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"constellationName", DataFormat = global::ProtoBuf.DataFormat.Default)]
						[global::System.ComponentModel.DefaultValue("")]
			public string constellationName
			{
			get { return _constellationName; }
			set { _constellationName = value; }
			}
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"constellationLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int constellationLevel
			{
			get { return _constellationLevel; }
			set { _constellationLevel = value; }
			}
				[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"upgradeExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int upgradeExp
			{
			get { return _upgradeExp; }
			set { _upgradeExp = value; }
			}
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"consumegoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int consumegoodsId
			{
			get { return _consumegoodsId; }
			set { _consumegoodsId = value; }
			}
				[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"itemNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemNumber
			{
			get { return _itemNumber; }
			set { _itemNumber = value; }
			}
				[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"gainExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int gainExp
			{
			get { return _gainExp; }
			set { _gainExp = value; }
			}
				/// <summary>
				/// TwosComplement writes a plain varint, so a value from 0 to 127 takes one byte,
				/// but any negative int takes ten bytes.
				/// </summary>
				[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"ordinaryProb1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int ordinaryProb1
			{
			get { return _ordinaryProb1; }
			set { _ordinaryProb1 = value; }
			}
				[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"ordinaryProb2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int ordinaryProb2
			{
			get { return _ordinaryProb2; }
			set { _ordinaryProb2 = value; }
			}
				[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"ordinaryProb5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int ordinaryProb5
			{
			get { return _ordinaryProb5; }
			set { _ordinaryProb5 = value; }
			}
				[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"diamondPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int diamondPrice
			{
			get { return _diamondPrice; }
			set { _diamondPrice = value; }
			}
				[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"advancedProb1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int advancedProb1
			{
			get { return _advancedProb1; }
			set { _advancedProb1 = value; }
			}
				[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"advancedProb2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int advancedProb2
			{
			get { return _advancedProb2; }
			set { _advancedProb2 = value; }
			}
				/// <summary>
				/// advancedProb5 uses tag 42, while advancedProb10 and advancedLevel below use 40
				/// and 41. Readers match fields by number, so this mismatch with declaration order
				/// does not affect decoding.
				/// </summary>
				[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"advancedProb5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int advancedProb5
			{
			get { return _advancedProb5; }
			set { _advancedProb5 = value; }
			}
				[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"advancedProb10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int advancedProb10
			{
			get { return _advancedProb10; }
			set { _advancedProb10 = value; }
			}
				[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"advancedLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int advancedLevel
			{
			get { return _advancedLevel; }
			set { _advancedLevel = value; }
			}
				/// <summary>
				/// The members at tags 189-191 use the same varint encoding as the ints above. A
				/// long can take up to ten bytes, and like the others each is omitted when it is 0.
				/// </summary>
				[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(long))]
			public long added_time_long
			{
			get { return _added_time_long; }
			set { _added_time_long = value; }
			}
				[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastupdated_time_long
			{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
			}
				[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(int))]
			public int del_flag
			{
			get { return _del_flag; }
			set { _del_flag = value; }
			}
			/// <summary>
			/// Holds wire fields whose tags this contract does not declare, so data written by a
			/// contract with more fields survives a read-modify-write. It stays null until
			/// protobuf-net asks for it with createIfMissing true; Extensible.GetExtensionObject
			/// then allocates it through the ref parameter.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

}
