/*
 * Holds one replace-price row as a protobuf-net message: a required id on tag 1, two currency-type
 * and cost pairs on tags 2 to 5, and the shared timestamp and flag columns on tags 189 to 191.
 * Rows travel in the replace-price Array message, and unknown tags are kept in the extension
 * store.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"TstarcraftReplaceprice4Proto")]
	public class TstarcraftReplaceprice4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// _id is required, so it is written even when 0; every other field here is skipped on
		/// write when it equals its DefaultValue of 0.
		/// </summary>
		private int _id;
		/// <summary>
		/// A zero currency type or cost isn't sent, so the reader sees 0 whether the sender wrote 0
		/// or left the field out.
		/// </summary>
		private int _resourcesCurrencyType = default(int);
		private int _resourcesReplaceCost = default(int);
		private int _plunderCurrencyType = default(int);
		private int _plunderReplaceCost = default(int);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		private global::ProtoBuf.IExtension extensionObject;

		public TstarcraftReplaceprice4Proto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// TwosComplement writes ints as plain varints: a cost of 300 takes two bytes, while any
		/// negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"resourcesCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int resourcesCurrencyType
		{
			get { return _resourcesCurrencyType; }
			set { _resourcesCurrencyType = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"resourcesReplaceCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int resourcesReplaceCost
		{
			get { return _resourcesReplaceCost; }
			set { _resourcesReplaceCost = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"plunderCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int plunderCurrencyType
		{
			get { return _plunderCurrencyType; }
			set { _plunderCurrencyType = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"plunderReplaceCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int plunderReplaceCost
		{
			get { return _plunderReplaceCost; }
			set { _plunderReplaceCost = value; }
		}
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

		/// <summary>
		/// protobuf-net calls this to read or save unknown fields; the store is created lazily,
		/// only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
