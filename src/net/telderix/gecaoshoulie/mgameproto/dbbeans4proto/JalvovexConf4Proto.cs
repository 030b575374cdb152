/*
 * Holds one settings record as a protobuf-net message contract: an attempt count, two time values
 * kept as text, several integer parameters, a map id, reward amounts and a gift pack id. It also
 * carries the same id and bookkeeping fields at tags 189 to 191 as the award title record. Only id
 * is required. Every other field is optional with a default of 0 or "" and is left out of the
 * stream when it holds that default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"JalvovexConf4Proto")]
	public partial class JalvovexConf4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net calls before it fills fields from the
		/// stream.
		/// </summary>
		public JalvovexConf4Proto() {}
		private int _id;
		private int _freenum;
		/// <summary>
		/// Both text fields start as "", so a new record never returns null for them and omits them
		/// on write until they are set to something else.
		/// </summary>
		private string _cleartime = string.Empty;
		private string _refreshtime = string.Empty;
		private int _cd;
		private int _battletime;
		private int _mapId;
		private int _machaExp;
		private int _exp;
		private int _gold;
		private int _normalDropGiftPackId;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		/// <summary>
		/// Required, so always written, even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"freenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int freenum
		{
			get { return _freenum; }
			set { _freenum = value; }
		}
		/// <summary>
		/// Kept as text, and nothing in this class parses or validates it, so its format is settled
		/// only between whoever writes and whoever reads it. refreshtime below is handled the same
		/// way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cleartime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string cleartime
		{
			get { return _cleartime; }
			set { _cleartime = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string refreshtime
		{
			get { return _refreshtime; }
			set { _refreshtime = value; }
		}
		/// <summary>
		/// Like the other optional ints, a 0 here is not sent, so a reader sees 0 whether the
		/// sender set it or left it out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cd
		{
			get { return _cd; }
			set { _cd = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battletime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int battletime
		{
			get { return _battletime; }
			set { _battletime = value; }
		}
		/// <summary>
		/// Only an id is stored here, and nothing in this class checks it against any map data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mapId
		{
			get { return _mapId; }
			set { _mapId = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"machaExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int machaExp
		{
			get { return _machaExp; }
			set { _machaExp = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// Stored as a varint int. Values up to 127 take one byte after the key, and a negative
		/// value takes 10 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"normalDropGiftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int normalDropGiftPackId
		{
			get { return _normalDropGiftPackId; }
			set { _normalDropGiftPackId = value; }
		}
		/// <summary>
		/// These bookkeeping fields share tags 189 to 191 with the award title record. Each needs a
		/// two-byte key and is omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Unknown fields read from the stream are kept here, created on demand, and written back
		/// when the record is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
