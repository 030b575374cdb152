/*
 * Wraps a list of TbackpackItemparam4Proto records and two timestamp fields in one protobuf-net
 * message, which TbackpackItemparam4ProtoDataPage carries as its payload.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbackpackItemparam4ProtoArray")]
	public partial class TbackpackItemparam4ProtoArray : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// Each item is written as a nested length-delimited message under tag 2. The readonly list
		/// is filled in place on decode and is never null, so merging into an instance that already
		/// holds items appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TbackpackItemparam4Proto> _tbackpackItemparamItems = new global::System.Collections.Generic.List<TbackpackItemparam4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tbackpackItemparamItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TbackpackItemparam4Proto> tbackpackItemparamItems {
			get { return _tbackpackItemparamItems; }
		}
	
		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields, so a value set
		/// on one is not visible through the other.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
