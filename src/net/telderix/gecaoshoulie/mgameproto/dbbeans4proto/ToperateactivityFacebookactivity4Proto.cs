/*
 * Defines one protobuf-net message for a Facebook activity row: an id, a follow gift and a comment
 * gift, plus timestamp and delete-flag fields shared with the growth fund row. protobuf-net
 * matches fields by the numbers in the attributes, not by member names, so each number and
 * encoding must match the peer's contract or values land in the wrong field. Lists of these rows
 * travel inside ToperateactivityFacebookactivity4ProtoArray.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToperateactivityFacebookactivity4Proto")]
		public partial class ToperateactivityFacebookactivity4Proto : global::ProtoBuf.IExtensible
		{
			public ToperateactivityFacebookactivity4Proto() {}
			private int _id;
			/// <summary>
			/// Because it is required, protobuf-net writes id on every serialization, even when it
			/// is 0. The optional fields below are skipped while they hold their default, so a zero
			/// gift never appears on the wire and reads back as 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _followGift;
			/// <summary>
			/// ZigZag keeps small negative amounts short: -1 maps to 1 and fits in one byte, where
			/// the plain varint used for id takes ten bytes. The peer must use the same signed
			/// encoding, or the values decode wrongly.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"followGift", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int followGift
			{
				get { return _followGift; }
				set { _followGift = value; }
			}
			private int _commentGift;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"commentGift", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int commentGift
			{
				get { return _commentGift; }
				set { _commentGift = value; }
			}
		private long _added_time_long;
		/// <summary>
		/// Field numbers 189 to 191 are above 15, so each of their tags takes two bytes instead of
		/// one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long;
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag;
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Holds fields this contract does not declare, so a row decoded from a newer peer keeps
		/// them and writes them back when it is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

}
