/*
 * Declares the same three-level protobuf-net contract as the overhead-display records, here for
 * preview-window records. A record is keyed by id and model name, the list carries the records
 * with two update timestamps, and the page adds total, size and page number. Reading goes from the
 * page to the list to the records, and each level keeps unrecognised tags in its own extension
 * slot.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformPvewin4Proto")]
	public class TtransformPvewin4Proto : global::ProtoBuf.IExtensible
	{
	
		private int _id;
		private string _modelName = string.Empty;
		private string _localTransform = string.Empty;
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		/// <summary>
		/// Filled lazily with fields whose tags this contract does not declare, so that a newer
		/// sender's data is not lost on re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public TtransformPvewin4Proto() {}

		
		/// <summary>
		/// Tag 1 is required, so an id of 0 is still written. The optional fields below are dropped
		/// from the output while they equal their declared defaults.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// An empty modelName is left out of the message. Because of the string.Empty initializer,
		/// a reader without tag 2 sees an empty string rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string modelName
		{
			get { return _modelName; }
			set { _modelName = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localTransform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string localTransform
		{
			get { return _localTransform; }
			set { _localTransform = value; }
		}

		/// <summary>
		/// Tags 189 to 191 match the audit tags of the overhead-display record, so both record
		/// types lay out these fields the same way on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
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
		
		/// <summary>
		/// Written only when it is non-zero. A record read without tag 191 keeps 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		/// <summary>
		/// Returns the stored extension, or allocates one into extensionObject first when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformPvewin4ProtoArray")]
	public class TtransformPvewin4ProtoArray : global::ProtoBuf.IExtensible
	{
	
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// The list is readonly and has no setter, so deserializing into a reused instance appends
		/// the incoming records after any already present. Clear it first when a fresh set is
		/// wanted.
		/// </summary>
		private readonly System.Collections.Generic.List<TtransformPvewin4Proto> _ttransformPvewinItems = new System.Collections.Generic.List<TtransformPvewin4Proto>();
		private long _lastUpdatedTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;

		public TtransformPvewin4ProtoArray() {}

		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"TtransformPvewinItems")]
		public List<TtransformPvewin4Proto> ttransformPvewinItems
		{
			get { return _ttransformPvewinItems; }
		}

		/// <summary>
		/// A separate field from lastUpdateTime at tag 1. Both start at 0 and are omitted while 0,
		/// so a reader cannot tell an unsent timestamp from a zero one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformPvewin4ProtoDataPage")]
	public class TtransformPvewin4ProtoDataPage : global::ProtoBuf.IExtensible
	{
	
		/// <summary>
		/// Stays null unless it is assigned or tag 1 arrives. Code that reads a page must check it
		/// before touching ttransformPvewinItems.
		/// </summary>
		private TtransformPvewin4ProtoArray _ttransformPvewinArray = null;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

		public TtransformPvewin4ProtoDataPage() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TtransformPvewinArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TtransformPvewin4ProtoArray ttransformPvewinArray
		{
			get { return _ttransformPvewinArray; }
			set { _ttransformPvewinArray = value; }
		}
		
		/// <summary>
		/// totalCount, pageSize and pageNo are required and always serialized, even when 0. Their
		/// consistency with the list length is not enforced here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
