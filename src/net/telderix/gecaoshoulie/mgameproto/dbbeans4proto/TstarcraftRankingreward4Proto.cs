/*
 * Holds one ranking-reward row as a protobuf-net message: four table columns on tags 1 to 4, three
 * bookkeeping columns on tags 189 to 191, and an extension store that keeps unknown fields. The
 * Array type collects these rows, and the DataPage type wraps that list with paging totals.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"TstarcraftRankingreward4Proto")]
	public class TstarcraftRankingreward4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// _id has no initializer because tag 1 is required: protobuf-net always writes it, even
		/// when it is 0.
		/// </summary>
		private int _id;
		/// <summary>
		/// Optional fields with DefaultValue(0) are skipped on write when they are 0, so a reader
		/// can't tell an explicit 0 from an absent field; both leave the field at 0.
		/// </summary>
		private int _rankingDown = default(int);
		private int _rankingUp = default(int);
		private int _rewardId = default(int);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		private global::ProtoBuf.IExtension extensionObject;

		public TstarcraftRankingreward4Proto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankingDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankingDown
		{
			get { return _rankingDown; }
			set { _rankingDown = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankingUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankingUp
		{
			get { return _rankingUp; }
			set { _rankingUp = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		/// <summary>
		/// Tags 189 to 191 are the same in the replace-price record, so the shared timestamp and
		/// flag columns keep one wire layout across tables.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
