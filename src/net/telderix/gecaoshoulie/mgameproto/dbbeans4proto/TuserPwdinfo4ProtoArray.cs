/*
 * Wraps a list of password records and two timestamp fields into one protocol buffer message,
 * which the page message nests on its tag 1. Each list item is written as a nested message under
 * tag 7.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	[Serializable, ProtoBuf.ProtoContractAttribute(Name = @"TuserPwdinfo4ProtoArray")]
	public class TuserPwdinfo4ProtoArray : IExtensible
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
		/// The list is readonly and created with the object, so it is never null. When merging into
		/// an existing instance, protobuf-net adds decoded items after any earlier ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TuserPwdinfo4Proto> _tuserPwdinfoItems = new global::System.Collections.Generic.List<TuserPwdinfo4Proto>();
		[global::ProtoBuf.ProtoMember(7, Name = @"tuserPwdinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TuserPwdinfo4Proto> tuserPwdinfoItems
		{
			get { return _tuserPwdinfoItems; }
		}
		
		/// <summary>
		/// This is a separate field from lastUpdateTime on tag 1. Setting one leaves the other
		/// unchanged, and each is omitted while 0.
		/// </summary>
		private long _lastUpdatedTime = default(long);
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
