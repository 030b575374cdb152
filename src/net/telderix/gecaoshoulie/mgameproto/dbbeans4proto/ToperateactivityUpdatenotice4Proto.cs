/*
 * Holds one update-notice record that protobuf-net reads and writes. The record has an integer id,
 * a notice text, creation and last-change times stored as longs, and a deletion flag. The
 * serializer or the calling code creates it with the parameterless constructor and fills it
 * through the property setters. The bookkeeping fields use numbers 189 to 191, the same numbers
 * the preview record uses.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
			
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityUpdatenotice4Proto")]
	public partial class ToperateactivityUpdatenotice4Proto : global::ProtoBuf.IExtensible
	{
		public ToperateactivityUpdatenotice4Proto() {}
		
		private int _id;
		/// <summary>
		/// This field is marked required, so protobuf-net writes id even when it is 0. It is
		/// encoded as a varint, so a negative id takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// The text starts as an empty string rather than null, which matches its DefaultValue.
		/// </summary>
		private string _updateTxt = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"updateTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string updateTxt
		{
			get { return _updateTxt; }
			set { _updateTxt = value; }
		}

		private long _added_time_long;
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long;
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		private int _del_flag;
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
