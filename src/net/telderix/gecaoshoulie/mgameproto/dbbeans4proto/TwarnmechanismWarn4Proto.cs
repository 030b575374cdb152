/*
 * Defines one protobuf-net contract for a warning rule record. It holds an id, a type code, a
 * trigger parameter, a description and a stop time, plus two timestamps and a delete flag. Members
 * are plain getters and setters. Unknown wire fields are kept in the extension object, so they are
 * written back on re-serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/// <summary>
	/// id is the only required member. The rest are optional and are skipped on the wire when they
	/// equal 0 or the empty string.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TwarnmechanismWarn4Proto")]
	[global::System.Serializable]
	public class TwarnmechanismWarn4Proto : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _warnType = default(int);
		private int _triggerParameter = default(int);
		private string _warnDescribe = string.Empty;
		private int _warnStopTime = default(int);
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag = default(int);
		private global::ProtoBuf.IExtension extensionObject;
		public TwarnmechanismWarn4Proto() {
		}

		/// <summary>
		/// Always written, even when 0, because IsRequired is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// warnType and triggerParameter are integer codes stored as sent. This class does not
		/// check them against each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"warnType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warnType
		{
			get { return _warnType; }
			set { _warnType = value; }
		}
		[global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"triggerParameter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int triggerParameter
		{
			get { return _triggerParameter; }
			set { _triggerParameter = value; }
		}
		[global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"warnDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string warnDescribe
		{
			get { return _warnDescribe; }
			set { _warnDescribe = value; }
		}
		/// <summary>
		/// warnStopTime is an int while the metadata timestamps are long, and nothing here converts
		/// between them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"warnStopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warnStopTime
		{
			get { return _warnStopTime; }
			set { _warnStopTime = value; }
		}
		/// <summary>
		/// Tags 189 to 191 are the same numbers used for the tier record's metadata members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
