/*
 * Defines one protobuf-net message for a helper's star upgrade: a star level, an item id with two
 * quantities, eight free-text stat strings, two long timestamps and an int flag. Each property
 * wraps a private field. The ProtoMember tag, not the property name, identifies the value on the
 * wire, so data is read back into whichever field carries the same tag. Fields still at their
 * DefaultValue are left out of the stream, and a reader keeps the initializer for anything absent,
 * so a missing field comes back as 0 or an empty string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Object = System.Object;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TassistantStar4Proto")]
		public class TassistantStar4Proto : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// protobuf-net calls this public parameterless constructor when it reads a record, so
			/// every field starts from its initializer before stream values are applied.
			/// </summary>
			public TassistantStar4Proto() {}
			
			private int _id;
			/// <summary>
			/// IsRequired makes id always written, even when it is 0. TwosComplement writes the int
			/// as a plain varint, so a small positive id takes one byte and a negative one takes
			/// ten.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// The DefaultValue attribute must equal the field initializer. A value equal to the
			/// attribute is skipped on write, and the reader then keeps the initializer, so if the
			/// two differed the skipped value would read back changed. The same pairing holds for
			/// every optional field below.
			/// </summary>
			private int _assisId = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="assisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int assisId
			{
				get { return _assisId; }
				set { _assisId = value; }
			}
			private int _assisStar = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="assisStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int assisStar
			{
				get { return _assisStar; }
				set { _assisStar = value; }
			}
			private int _itemId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _itemNum1 = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="itemNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemNum1
			{
				get { return _itemNum1; }
				set { _itemNum1 = value; }
			}
			private int _itemNum2 = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="itemNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemNum2
			{
				get { return _itemNum2; }
				set { _itemNum2 = value; }
			}
			/// <summary>
			/// Strings are written as length-prefixed UTF-8. Starting at an empty string rather
			/// than null means a record read without this tag still hands callers an empty string.
			/// </summary>
			private string _property1 = "";
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="property1", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property1
			{
				get { return _property1; }
				set { _property1 = value; }
			}
			private string _property2 = "";
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="property2", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property2
			{
				get { return _property2; }
				set { _property2 = value; }
			}
			private string _property3 = "";
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="property3", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property3
			{
				get { return _property3; }
				set { _property3 = value; }
			}
			private string _property4 = "";
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="property4", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property4
			{
				get { return _property4; }
				set { _property4 = value; }
			}
			private string _property5 = "";
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="property5", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property5
			{
				get { return _property5; }
				set { _property5 = value; }
			}
			private string _property6 = "";
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="property6", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property6
			{
				get { return _property6; }
				set { _property6 = value; }
			}
			private string _property7 = "";
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="property7", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string property7
			{
				get { return _property7; }
				set { _property7 = value; }
			}
			private string _propertyS = "";
			/// <summary>
			/// Tag 14 still fits a one-byte field key, because tags 1 to 15 do; tags 16 and above
			/// need more.
			/// </summary>
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="propertyS", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string propertyS
			{
				get { return _propertyS; }
				set { _propertyS = value; }
			}
			private long _added_time_long = default(long);
			/// <summary>
			/// Tags 189 to 191 need a two-byte key. For example, tag 189 with varint wire type 0
			/// gives key 189 × 8 = 1512, which spans two varint bytes. These numbers must stay
			/// fixed, since stored or sent data is matched to fields by tag alone.
			/// </summary>
			[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long added_time_long
			{
				get { return _added_time_long; }
				set { _added_time_long = value; }
			}
			private long _lastupdated_time_long = default(long);
			[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastupdated_time_long
			{
				get { return _lastupdated_time_long; }
				set { _lastupdated_time_long = value; }
			}
			private int _del_flag = default(int);
			/// <summary>
			/// A flag left at 0 is not written at all, so a record holding 0 and one lacking the
			/// field read back the same.
			/// </summary>
			[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int del_flag
			{
				get { return _del_flag; }
				set { _del_flag = value; }
			}
			/// <summary>
			/// Holds fields whose tags this class does not declare, so they survive a
			/// read-then-write round trip. protobuf-net's Extensible helper creates this store on
			/// first use when createIfMissing is true and may return null when it is false.
			/// </summary>
			private ProtoBuf.IExtension extensionObject;
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
}
