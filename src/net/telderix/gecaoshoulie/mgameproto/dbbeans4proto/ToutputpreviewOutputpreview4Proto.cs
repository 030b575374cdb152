/*
 * Holds one feature-preview record for protobuf-net. It carries an id, a feature name, a
 * descriptive text, an output-item string and an integer rank, plus the creation time, last-change
 * time and deletion flag on fields 189 to 191. It has only setters and no logic, so any sorting by
 * rank or filtering on del_flag happens in the code that reads it.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToutputpreviewOutputpreview4Proto")]
	public partial class ToutputpreviewOutputpreview4Proto : global::ProtoBuf.IExtensible
	{
		public ToutputpreviewOutputpreview4Proto() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private string _functionName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"functionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string functionName
		{
			get { return _functionName; }
			set { _functionName = value; }
		}
		
		private string _functionTxt = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"functionTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string functionTxt
		{
			get { return _functionTxt; }
			set { _functionTxt = value; }
		}
		
		/// <summary>
		/// Kept as one string; this class neither parses nor checks its format, and it starts empty
		/// rather than null.
		/// </summary>
		private string _outputItem = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"outputItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string outputItem
		{
			get { return _outputItem; }
			set { _outputItem = value; }
		}

		private int _rank;
		/// <summary>
		/// The rank is not required and its default is 0, so a rank of 0 is skipped on write and
		/// reads back as 0. As a result, a missing rank and a rank of 0 cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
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
		/// <summary>
		/// Stores fields the serializer met but did not map to a property, so they survive a read
		/// followed by a write. GetExtensionObject creates this store only when createIfMissing is
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
