/*
 * Holds one scheduled event row as a protobuf-net message, with every property a plain get/set
 * over a private field and no logic between them. Field initializers match the DefaultValue
 * attributes, so a member absent from the wire reads back with the same value the serializer
 * treats as its default. Members that carry a ProtoMember tag are written under that number. The
 * extension object keeps fields the class does not declare, so they survive a read and re-write.
 * Instances are collected in the items list of the array type, which the page type wraps in turn.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

using global::System.ComponentModel;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityActivitiesschedule4Proto")]
	public  class ToperateactivityActivitiesschedule4Proto : global::ProtoBuf.IExtensible
	{
		
		private int _activitySeq;
		/// <summary>
		/// Each initializer equals its property's DefaultValue, and protobuf-net skips writing a
		/// value equal to that default. A zero or empty string therefore costs no bytes, and a
		/// field missing on read leaves the initializer in place.
		/// </summary>
		private int _zoneId = default(int);
		private int _activityTypeId = default(int);
		private string _activityIcon = "";
		private string _activityTitle = "";
		private string _activityDesc = "";
		private long _startTime = default(long);
		private long _endTime = default(long);
		private int _hot = default(int);
		private string _activityConfig = "";
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitySeq
		{
			get { return _activitySeq; }
			set { _activitySeq = value; }
		}

		/// <summary>
		/// TwosComplement writes a plain varint, so a zone id below 128 takes one byte. A negative
		/// int is sign-extended and always takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activityTypeId
		{
			get { return _activityTypeId; }
			set { _activityTypeId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activityIcon
		{
			get { return _activityIcon; }
			set { _activityIcon = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activityTitle
		{
			get { return _activityTitle; }
			set { _activityTitle = value; }
		}
		/// <summary>
		/// DataFormat.Default for a string writes a length prefix followed by UTF-8 bytes. Because
		/// the DefaultValue is empty, an empty description is not written at all.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activityDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activityDesc
		{
			get { return _activityDesc; }
			set { _activityDesc = value; }
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hot
		{
			get { return _hot; }
			set { _hot = value; }
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activityConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activityConfig
		{
			get { return _activityConfig; }
			set { _activityConfig = value; }
		}
		/// <summary>
		/// Tags from 16 to 2047 need a two-byte key, so each of tags 189 to 191 costs one byte more
		/// per value than a tag below 16.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		
		/// <summary>
		/// Stays null until Extensible.GetExtensionObject is called with createIfMissing true,
		/// which creates the object and stores it here through the ref argument.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
