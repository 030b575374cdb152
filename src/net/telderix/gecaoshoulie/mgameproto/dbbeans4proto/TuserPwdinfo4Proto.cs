/*
 * Carries one account's salted password hash record, keyed by user id, as a protocol buffer
 * message. Tags 1 and 2 are required and always written. The bookkeeping fields sit on tags 189 to
 * 191 and are left off the wire while they hold their defaults.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoBuf.ProtoContract(Name = @"TuserPwdinfo4Proto")]
	public class TuserPwdinfo4Proto : IExtensible
	{
		private int _userid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private string _userpwdsaltmd5 = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"userpwdsaltmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string userpwdsaltmd5
		{
			get { return _userpwdsaltmd5; }
			set { _userpwdsaltmd5 = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tag 189 with the varint wire type gives the key 189 * 8 + 0 = 1512, which needs a
		/// two-byte varint, unlike the one-byte keys of tags 1 to 15.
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
		/// <summary>
		/// A value of 0 matches the declared default and is omitted, so a reader cannot tell an
		/// explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
