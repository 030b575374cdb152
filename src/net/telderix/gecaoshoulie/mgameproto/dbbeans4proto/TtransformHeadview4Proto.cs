/*
 * Defines protobuf-net message contracts for one overhead-display record, a timestamped list of
 * those records, and a page that wraps the list with paging counts. Data nests as page, then list,
 * then records: the page holds at most one list object, and the list holds the records under wire
 * tag 2. Every class keeps its own extension slot, so fields with tags the contract does not
 * declare are kept through a read and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformHeadview4Proto")]
	public class TtransformHeadview4Proto : global::ProtoBuf.IExtensible
	{
	
		private int _id;
		/// <summary>
		/// Starts as the same empty string that its DefaultValue names, so a record whose name was
		/// never sent comes back equal to one that was sent empty.
		/// </summary>
		private string _modelName = string.Empty;
		private string _followNode = string.Empty;
		private float _modelTop = default(float);
		private float _jiantouUpOffset = default(float);
		private float _jiantouForwardOffset = default(float);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		/// <summary>
		/// Holds fields with unrecognised tags found while reading. It is created on demand by the
		/// interface method at the end of the class and written out again on serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public TtransformHeadview4Proto() {}

		
		/// <summary>
		/// Tag 1 is required, so the id is always written, even when it is 0. TwosComplement is a
		/// plain varint, so a negative id costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Optional with a default of an empty string, so an empty name is not written at all. A
		/// reader that gets no tag 2 keeps the empty initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string modelName
		{
			get { return _modelName; }
			set { _modelName = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"followNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string followNode
		{
			get { return _followNode; }
			set { _followNode = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"modelTop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(0.0f)]
		public float modelTop
		{
			get { return _modelTop; }
			set { _modelTop = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jiantouUpOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(0.0f)]
		public float jiantouUpOffset
		{
			get { return _jiantouUpOffset; }
			set { _jiantouUpOffset = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"jiantouForwardOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(0.0f)]
		public float jiantouForwardOffset
		{
			get { return _jiantouForwardOffset; }
			set { _jiantouForwardOffset = value; }
		}

		/// <summary>
		/// The audit fields sit at tags 189 to 191, far from the data tags. Each one is left out of
		/// the output while it holds 0.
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

		/// <summary>
		/// With createIfMissing false, this returns the stored extension or none. With true, it
		/// first allocates one into extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformHeadview4ProtoArray")]
	public class TtransformHeadview4ProtoArray : global::ProtoBuf.IExtensible
	{
	
		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields that nothing here
		/// keeps in step, so setting one leaves the other unchanged.
		/// </summary>
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// The list is readonly and exposed by a getter only. The serializer adds decoded records
		/// into this same list, so reading into an instance that already has items appends to them
		/// rather than replacing them.
		/// </summary>
		private readonly System.Collections.Generic.List<TtransformHeadview4Proto> _ttransformHeadviewItems = new System.Collections.Generic.List<TtransformHeadview4Proto>();
		private long _lastUpdatedTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;

		public TtransformHeadview4ProtoArray() {}

		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// A repeated field without packing: each record is written as its own length-prefixed tag
		/// 2 entry, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"TtransformHeadviewItems")]
		public List<TtransformHeadview4Proto> ttransformHeadviewItems
		{
			get { return _ttransformHeadviewItems; }
		}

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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformHeadview4ProtoDataPage")]
	public class TtransformHeadview4ProtoDataPage : global::ProtoBuf.IExtensible
	{
	
		/// <summary>
		/// Null until it is set. A null list is not written, and a page read without tag 1 leaves
		/// it null, so callers must check it before reaching its items.
		/// </summary>
		private TtransformHeadview4ProtoArray _ttransformHeadviewArray = null;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

		public TtransformHeadview4ProtoDataPage() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TtransformHeadviewArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TtransformHeadview4ProtoArray ttransformHeadviewArray
		{
			get { return _ttransformHeadviewArray; }
			set { _ttransformHeadviewArray = value; }
		}
		
		/// <summary>
		/// The three counts are required and always written, even at 0. Nothing checks them against
		/// the list: with pageSize 20, a page can carry 20 records while totalCount reports 95, or
		/// carry none at all.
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
