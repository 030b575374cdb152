/*
 * Groups registration records into one protocol buffer message. Each record is written as a nested
 * message under repeated tag 7, and two independent timestamp fields sit on tags 1 and 8.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	[Serializable, ProtoBuf.ProtoContractAttribute(Name = @"TuserReginfo4ProtoArray")]
	public class TuserReginfo4ProtoArray : IExtensible
	{
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is get-only and created with the object, so it is never null and protobuf-net
		/// fills it by adding decoded records. Merging into an existing instance keeps any earlier
		/// items ahead of the new ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TuserReginfo4Proto> _tuserReginfoItems = new global::System.Collections.Generic.List<TuserReginfo4Proto>();
		[global::ProtoBuf.ProtoMember(7, Name = @"tuserReginfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TuserReginfo4Proto> tuserReginfoItems
		{
			get { return _tuserReginfoItems; }
		}
		
		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// This field is distinct from lastUpdateTime on tag 1, and each is skipped on write while
		/// it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
