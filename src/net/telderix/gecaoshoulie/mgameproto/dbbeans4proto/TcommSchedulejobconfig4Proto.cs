/*
 * Models one scheduled job record for protobuf-net: an int id, four text fields for job class,
 * description, runtime settings and cron timing, and bookkeeping fields for added time, last
 * update time and a deletion flag. Instances start empty and are filled through the setters or by
 * the deserializer.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommSchedulejobconfig4Proto")]
	public class TcommSchedulejobconfig4Proto : global::ProtoBuf.IExtensible {
		public TcommSchedulejobconfig4Proto() {}



		private int _id;
		/// <summary>
		/// Required, so it is written even when zero; TwosComplement is a plain varint, so 300
		/// takes two bytes but any negative id takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id {
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Starting at string.Empty matches the DefaultValue below, so a missing field 2 reads back
		/// as an empty string and an empty string is not written to the wire.
		/// </summary>
		private string _scheduleJobClass = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scheduleJobClass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string scheduleJobClass {
			get { return _scheduleJobClass; }
			set { _scheduleJobClass = value; }
		}

		private string _scheduleJobDescribtion = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scheduleJobDescribtion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string scheduleJobDescribtion {
			get { return _scheduleJobDescribtion; }
			set { _scheduleJobDescribtion = value; }
		}

		private string _scheduleJobRuntimeConfig = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scheduleJobRuntimeConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string scheduleJobRuntimeConfig {
			get { return _scheduleJobRuntimeConfig; }
			set { _scheduleJobRuntimeConfig = value; }
		}

		private string _scheduleJobRuntimeConfigCron = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scheduleJobRuntimeConfigCron", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string scheduleJobRuntimeConfigCron {
			get { return _scheduleJobRuntimeConfigCron; }
			set { _scheduleJobRuntimeConfigCron = value; }
		}

		private long _added_time_long;
		/// <summary>
		/// Tags 189 to 191 sit apart from 1 to 5; the wire identifies fields by these numbers, so
		/// changing them breaks reading existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long;
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// A zero flag equals the default, so it is omitted on write and restored as zero on read.
		/// </summary>
		private int _del_flag;
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		/// <summary>
		/// Holds wire fields that have no matching member, so serializing this instance again
		/// writes them back; it is created only when asked for with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
