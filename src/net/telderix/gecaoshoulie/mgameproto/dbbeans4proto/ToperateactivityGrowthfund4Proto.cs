/*
 * Defines one protobuf-net message for a growth fund row: a level and its item reward text. It
 * also carries the same timestamp and delete-flag fields, at numbers 189 to 191, as the Facebook
 * activity row. ToperateactivityGrowthfund4ProtoArray carries lists of these rows and its DataPage
 * class pages them. The extension object keeps and re-emits unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToperateactivityGrowthfund4Proto")]
		public partial class ToperateactivityGrowthfund4Proto : global::ProtoBuf.IExtensible
		{
			public ToperateactivityGrowthfund4Proto() {}
			private int _level;
			/// <summary>
			/// Required, so the level is written even when 0. Every other field is optional and is
			/// skipped while it holds its default.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			/// <summary>
			/// Initialized to string.Empty so a new row, or one decoded without this field, never
			/// returns null. The DefaultValue("") attribute must keep matching this initializer.
			/// Otherwise a value equal to the attribute would be skipped on write and read back as
			/// the initializer's value.
			/// </summary>
			private string _itemReward = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string itemReward
			{
				get { return _itemReward; }
				set { _itemReward = value; }
			}
		private long _added_time_long;
		/// <summary>
		/// The timestamps are 64-bit varints: a value under 128 takes one byte, and larger values
		/// grow by one byte per seven bits.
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

}
