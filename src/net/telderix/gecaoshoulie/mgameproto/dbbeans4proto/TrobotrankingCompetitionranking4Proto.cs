/*
 * Holds one ranking-competition row as a protobuf-net message: a required id, the optional rankup,
 * rankdown and rewardid values, two long timestamps and del_flag. All properties store values as
 * given, with no check that rankup and rankdown are in any order. The optional fields are skipped
 * on write when they are 0, so a 0 and an absent value read back the same. Fields that
 * protobuf-net does not recognise are kept in the extension object.
 */
using System;using System.IO;using System.Collections.Generic;using System.ComponentModel;using ProtoBuf.Meta;using ProtoBuf;using System.Text.RegularExpressions;using System.Text;using System.Diagnostics;using System.Xml.Serialization;using Google.Protobuf.Collections;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TrobotrankingCompetitionranking4Proto")]
	public partial class TrobotrankingCompetitionranking4Proto : global::ProtoBuf.IExtensible
	{
		public TrobotrankingCompetitionranking4Proto() {}


		private int _id;
		/// <summary>
		/// IsRequired = true means id is written even when it is 0, unlike the optional fields
		/// below.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}



		private int _rankup = default(int);
		/// <summary>
		/// Example: when rankup is 0, protobuf-net omits it because it equals the DefaultValue, and
		/// the reader gets 0 from the field initializer. Only nonzero values actually travel on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rankup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankup
		{
			get { return _rankup; }
			set { _rankup = value; }
		}



		private int _rankdown = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rankdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankdown
		{
			get { return _rankdown; }
			set { _rankdown = value; }
		}



		private int _rewardid = default(int);
		/// <summary>
		/// rewardid is only a number here; this class never looks it up or validates it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardid
		{
			get { return _rewardid; }
			set { _rewardid = value; }
		}



		private long _added_time_long = default(long);
		/// <summary>
		/// TwosComplement encodes a long as a varint: small positive values take a byte or two,
		/// while negatives always take ten bytes.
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
		/// Numbers 189 to 191 match those in the star-up record. Keep them unchanged, because the
		/// wire format identifies fields by number, not by property name.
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
		/// protobuf-net uses this explicit implementation to keep unrecognised fields, creating the
		/// store lazily only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
