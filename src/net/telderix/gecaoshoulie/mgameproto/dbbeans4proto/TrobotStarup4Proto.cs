/*
 * Holds one robot star-level row as a protobuf-net message: a required star number, integer item
 * and money values, two long timestamps and del_flag. Every property is a plain get/set over a
 * private field, so values are stored as given, with no range checks. The fields numbered 189 to
 * 191 use the same numbers as in the ranking record. Fields that protobuf-net reads but does not
 * recognise are kept in the extension object.
 */
using System;using System.IO;using System.Collections.Generic;using System.ComponentModel;using ProtoBuf.Meta;using ProtoBuf;using System.Text.RegularExpressions;using System.Text;using System.Diagnostics;using System.Xml.Serialization;using Google.Protobuf.Collections;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TrobotStarup4Proto")]
	public partial class TrobotStarup4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets protobuf-net and callers create an empty record, with
		/// every field starting at 0.
		/// </summary>
		public TrobotStarup4Proto() {}


		private int _star;
		/// <summary>
		/// IsRequired = true makes protobuf-net write star even when it is 0. The optional tagged
		/// fields are skipped on write when they equal their DefaultValue of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}



		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}



		private int _itemNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}



		private int _returnItemId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"returnItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int returnItemId
		{
			get { return _returnItemId; }
			set { _returnItemId = value; }
		}



		private int _returnItemNum = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"returnItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int returnItemNum
		{
			get { return _returnItemNum; }
			set { _returnItemNum = value; }
		}


		private int _saleMoneyStar = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"saleMoneyStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int saleMoneyStar
		{
			get { return _saleMoneyStar; }
			set { _saleMoneyStar = value; }
		}



		private long _added_time_long = default(long);
		/// <summary>
		/// TwosComplement writes a plain varint, so a value of 1 takes one byte but any negative
		/// value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}



		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}



		private int _del_flag = default(int);
		/// <summary>
		/// The field number, not the property name, identifies the value on the wire. Renaming the
		/// C# property keeps compatibility, but changing 191 or the Name string does not.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is not visible on the class's public
		/// surface. protobuf-net calls it to store unrecognised fields, and the store is created
		/// only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
