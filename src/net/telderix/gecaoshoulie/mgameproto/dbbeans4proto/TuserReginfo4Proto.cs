/*
 * Describes one account's registration as a protocol buffer message. Ids, nickname, registration
 * time and address sit on required tags 1 to 6, optional device and contact strings on tags 7 to
 * 11, and the bookkeeping fields on tags 189 to 191. Required fields are always written, while
 * optional ones equal to their default are skipped. Tags this class does not declare are kept in
 * the extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoBuf.ProtoContract(Name = @"TuserReginfo4Proto")]
	public class TuserReginfo4Proto : IExtensible
	{
		private int _userid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// The string fields start as an empty string rather than null, so a newly built record
		/// never holds null in them.
		/// </summary>
		private string _userloginid = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"userloginid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string userloginid
		{
			get { return _userloginid; }
			set { _userloginid = value; }
		}
		private int _randcode = default(int);
		/// <summary>
		/// This field is required despite the default attribute, so randcode is written even when
		/// it is 0. When the tag is missing on read, the field keeps 0 from its initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"randcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int randcode
		{
			get { return _randcode; }
			set { _randcode = value; }
		}
		private string _usernick = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"usernick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string usernick
		{
			get { return _usernick; }
			set { _usernick = value; }
		}
		private long _regtime = default(long);
		/// <summary>
		/// This is a 64-bit varint in two's complement form, so a negative value takes the full ten
		/// bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"regtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long regtime
		{
			get { return _regtime; }
			set { _regtime = value; }
		}
		private string _regipaddr = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"regipaddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string regipaddr
		{
			get { return _regipaddr; }
			set { _regipaddr = value; }
		}
		private string _guestid = "";
		/// <summary>
		/// From here the strings are optional. An empty string matches the default and is left off
		/// the wire, and a record read without the tag keeps the empty string from its initializer,
		/// so absent and empty look the same to a reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"guestid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guestid
		{
			get { return _guestid; }
			set { _guestid = value; }
		}
		private string _bindedemail = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bindedemail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bindedemail
		{
			get { return _bindedemail; }
			set { _bindedemail = value; }
		}
		private string _macaddress = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"macaddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string macaddress
		{
			get { return _macaddress; }
			set { _macaddress = value; }
		}
		private string _idfv = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"idfv", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string idfv
		{
			get { return _idfv; }
			set { _idfv = value; }
		}
		private string _idfa = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string idfa
		{
			get { return _idfa; }
			set { _idfa = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// These use the same tags 189 to 191 as the password record and are left out of the
		/// message while they hold 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// This holds fields read from undeclared tags, so they are written back out when the same
		/// instance is serialized again. It is created only when protobuf-net asks with
		/// createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
